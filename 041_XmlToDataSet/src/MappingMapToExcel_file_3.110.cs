/*
 * Builds lazy sequences that pick ITR3 elements out of an XML tree and turn figures found under
 * ScheduleBFLA into three-item sequences of node, attribute and number text. Each filter class is
 * an IEnumerable whose nested Enumerator is a hand-written state machine: state 1 builds an inner
 * enumerator, state 2 resumes the filtering loop, state 3 releases the inner enumerator, and state
 * 0 means finished. The ITR3-level filters take the first item of their source and keep the ITR3
 * children whose first ScheduleBFLA has a given income-source child. Outer filters wrap one of
 * those and also require a given value element under IncBFLA. The seq classes yield a given node,
 * an attribute whose value is "n", and a number read along one ScheduleBFLA path, in that order.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting.Messaging;
using Altova;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields, in source order, the ITR3 elements produced by seq1174_filter for which the
		/// first ScheduleBFLA, then its first OthSrcExclRaceHorse, then that element's first
		/// IncBFLA lead to at least one BFUnabsorbedDeprSetoff element.
		/// </summary>
		private class seq1173_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source passed unchanged to seq1174_filter, which uses only its first item as the
			/// root whose ITR3 children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1173_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator with its own state and inner enumerator, so
			/// separate passes over the same source do not interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// 1 means not started, 2 means inside the filtering loop, 3 means the inner
				/// sequence has run out and must be released, 0 means finished; starting at 1 makes
				/// the first MoveNext build the inner enumerator.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position; it is 1 right after
				/// the first match is returned.
				/// </summary>
				private int pos;
				private seq1173_filter closure;
				/// <summary>
				/// Enumerator over the seq1174_filter results; created on the first MoveNext and
				/// set back to null once it is released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator( seq1173_filter closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// State becomes 0 rather than 1, so a later MoveNext returns false at once without
				/// yielding anything; a fresh pass needs a new enumerator from GetEnumerator. The
				/// inner enumerator is left as it is.
				/// </summary>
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
				/// Resumes where the previous call stopped by jumping on state: 1 falls through to
				/// set up, 2 re-enters the loop at L0 to step past the last match, 3 goes to
				/// cleanup at L1. With inner items A, B, C where only B passes the test, the first
				/// call skips A and returns B with pos 1; the second call skips C, disposes the
				/// inner enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}

						// State is set to 2 before the inner enumerator is built, so any later
						// call resumes in the loop instead of building it again.
						state = 2;
						var2_filter = new seq1174_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
						L0: 
						while ( true )
						{
							state = 2;
							// When the inner sequence runs out, state 3 sends this call, and any
							// call made after it, to the cleanup at L1.
							if ( !var2_filter.MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							// Takes the first match at each level, ScheduleBFLA,
							// OthSrcExclRaceHorse, IncBFLA, and keeps the item only if at least
							// one BFUnabsorbedDeprSetoff child exists under that IncBFLA; items
							// that fail are skipped and the loop advances.
							if ( Core.Exists( Core.FilterElements( Core.CreateQName( "BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "IncBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						// State stays 2 here, so the next call jumps back to L0 and continues with
						// the item after this one.
						current = var2_filter.Current;
						pos++;
						return true;

						L1: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end; after a normal
				/// end it was already disposed and set to null at L1.
				/// </summary>
				public void Dispose( )
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR3 children (in the ITR3 namespace) of the first item of its source whose
		/// first ScheduleBFLA has at least one OthSrcExclRaceHorse child; seq1173_filter narrows
		/// this result further.
		/// </summary>
		private class seq1174_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read, when the enumerator starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1174_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1174_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children of the source's first item; built on the first
				/// MoveNext and set back to null after release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator( seq1174_filter closure )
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
				/// Same resume-by-state scheme as seq1173_filter, except that the inner sequence
				/// comes straight from the element tree rather than from another filter class.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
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
						// Any items after the first in the source are not looked at; every ITR3
						// element scanned is a child of that one root.
						var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (Altova.Mapforce.IMFNode) Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator( );
						L0: 
						while ( true )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							// An ITR3 element with no ScheduleBFLA, or whose first ScheduleBFLA
							// has no OthSrcExclRaceHorse child, is skipped.
							if ( Core.Exists( Core.FilterElements( Core.CreateQName( "OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: 
						state = 0;
						// The inner enumerator is released as soon as the sequence ends, so the
						// Dispose method below has nothing left to do after a full pass.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose( )
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: the node given as first argument, then a new attribute named
		/// by the given QName with value "n", then the BFUnabsorbedDeprSetoff figure under
		/// var3_current as text.
		/// </summary>
		private class seq1175_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node the ScheduleBFLA path is read from; nothing is read from it until the third
			/// item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1175_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1175_seq_ closure;

				public Enumerator( seq1175_seq_ closure )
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
				/// Each call produces one item and moves state from 1 to 2, 3 and then 0; a fourth
				/// call finds state 0 and returns false. Items are built only when reached, so
				/// every pass creates its own attribute and number.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
							case 1:
							state = 2;
							// The first item is the stored node itself, passed through as it was
							// given.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// Core.Box wraps the literal so it can serve as the attribute's value.
							current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( "n" ) );
							pos++;
							return true;
							case 3:
							state = 0;
							// Reads the text of the first BFUnabsorbedDeprSetoff found along
							// ScheduleBFLA, OthSrcExclRaceHorse and IncBFLA, parses it as a
							// decimal and passes it through integer, ulong, decimal and double
							// before formatting; the ulong step holds whole numbers only, so any
							// fraction is gone by then. For text 2500 every step carries 2500.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "IncBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Like seq1173_filter, but fed by seq1177_filter and keeping the ITR3 elements whose first
		/// IncBFLA under OthSrcExclRaceHorse has a BFAllUs35Cl4Setoff child.
		/// </summary>
		private class seq1176_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1176_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1176_filter closure;
				/// <summary>
				/// Enumerator over the seq1177_filter results, created on the first MoveNext and
				/// released when they run out.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator( seq1176_filter closure )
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
				/// Same state jumps as seq1173_filter: set up once, then each call advances until
				/// one item passes the BFAllUs35Cl4Setoff test or the inner sequence ends.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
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
						// A new seq1177_filter is built per pass, so its own first-item lookup on
						// the source runs again each time.
						var2_filter = new seq1177_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
						L0: 
						while ( true )
						{
							state = 2;
							if ( !var2_filter.MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							// The item passes only if every step, ScheduleBFLA,
							// OthSrcExclRaceHorse, IncBFLA, finds a first element and
							// BFAllUs35Cl4Setoff exists below the last one.
							if ( Core.Exists( Core.FilterElements( Core.CreateQName( "BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "IncBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;

						L1: 
						state = 0;
						// Releasing here as well as in Dispose keeps the inner enumerator from
						// staying open after a full pass.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose( )
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same ITR3 test as seq1174_filter, on the first item of its source; it is the inner
		/// sequence for seq1176_filter.
		/// </summary>
		private class seq1177_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1177_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1177_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator( seq1177_filter closure )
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
					while ( state != 0 )
					{
						switch ( state ) {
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
						// Scans the ITR3 children of the source's first item only.
						var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (Altova.Mapforce.IMFNode) Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator( );
						L0: 
						while ( true )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							// Keeps an ITR3 element only if its first ScheduleBFLA has an
							// OthSrcExclRaceHorse child.
							if ( Core.Exists( Core.FilterElements( Core.CreateQName( "OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose( )
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1175_seq_, with the number taken from BFAllUs35Cl4Setoff
		/// instead.
		/// </summary>
		private class seq1178_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1178_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1178_seq_ closure;

				public Enumerator( seq1178_seq_ closure )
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
				/// Three calls yield node, attribute and number text in that order; state 0 after
				/// the third makes the next call return false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// Attribute named by the stored QName with the boxed literal "n" as
							// its value.
							current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( "n" ) );
							pos++;
							return true;
							case 3:
							state = 0;
							// Same parse and conversion chain as in seq1175_seq_, with
							// BFAllUs35Cl4Setoff read under ScheduleBFLA, OthSrcExclRaceHorse and
							// IncBFLA; a value of 800 comes out as the text form of 800.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "IncBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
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
		/// Yields the ITR3 children of the source's first item whose first ScheduleBFLA has an
		/// OthSrcExclRaceHorse child, the same test as seq1174_filter and seq1177_filter.
		/// </summary>
		private class seq1179_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1179_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1179_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator( seq1179_filter closure )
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
				/// Advances the ITR3 children one per call until one passes the test, then returns
				/// it; when they run out it releases the enumerator and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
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
						// Built once per pass on the first MoveNext; later calls reuse it through
						// the jump to L0.
						var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (Altova.Mapforce.IMFNode) Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator( );
						L0: 
						while ( true )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							// Elements lacking ScheduleBFLA or its OthSrcExclRaceHorse child are
							// skipped.
							if ( Core.Exists( Core.FilterElements( Core.CreateQName( "OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose( )
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose number is IncOfCurYrAfterSetOffBFLosses under ScheduleBFLA,
		/// OthSrcExclRaceHorse and IncBFLA of the stored node.
		/// </summary>
		private class seq1180_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1180_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1180_seq_ closure;

				public Enumerator( seq1180_seq_ closure )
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
				/// Steps through its three states, one item per call, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( "n" ) );
							pos++;
							return true;
							case 3:
							state = 0;
							// Same conversion chain as the other seq classes; the fraction is
							// dropped by the ulong step, so text 1200 yields the text form of
							// 1200.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "IncBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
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
		/// Same scheme as seq1174_filter, but the required child of ScheduleBFLA is OthSrcRaceHorse
		/// rather than OthSrcExclRaceHorse.
		/// </summary>
		private class seq1181_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1181_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1181_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator( seq1181_filter closure )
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
				/// Uses the same state jumps as the other filters: set up on the first call, resume
				/// in the loop, release and finish when the ITR3 children run out.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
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
						var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (Altova.Mapforce.IMFNode) Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator( );
						L0: 
						while ( true )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							// Keeps an ITR3 element only if its first ScheduleBFLA has an
							// OthSrcRaceHorse child.
							if ( Core.Exists( Core.FilterElements( Core.CreateQName( "OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose( )
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose number is IncOfCurYrUndHeadFromCYLA read under ScheduleBFLA,
		/// OthSrcRaceHorse and IncBFLA of the stored node.
		/// </summary>
		private class seq1182_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1182_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1182_seq_ closure;

				public Enumerator( seq1182_seq_ closure )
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
				/// Same three-step state machine as seq1175_seq_: node, attribute, number text,
				/// then false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state ) {
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( "n" ) );
							pos++;
							return true;
							case 3:
							state = 0;
							// Takes the first element at each step of ScheduleBFLA,
							// OthSrcRaceHorse, IncBFLA and IncOfCurYrUndHeadFromCYLA, then applies
							// the same decimal, integer, ulong, decimal, double and string chain.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "IncBFLA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Core.First( Core.FilterElements( Core.CreateQName( "ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		private partial class seq1183_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence captured for the enumerator, in the same role as in the other filter
			/// classes.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1183_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call hands out a new enumerator bound to this instance, so passes stay
			/// independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, the not-started state, as in the other filter enumerators.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1183_filter closure;
				/// <summary>
				/// Inner enumerator slot; null until assigned.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator( seq1183_filter closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 marks the enumerator as finished, and pos goes back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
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
