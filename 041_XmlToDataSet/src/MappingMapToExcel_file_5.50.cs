/*
 * Lazily walks a parsed XML return tree to pick out capital-gains nodes and values, using
 * hand-written enumerators that run as small state machines over the Core and CoreTypes helpers.
 * Each filter pair works the same way: the inner filter takes the first item of its source, walks
 * that item's ITR5 children and keeps those with a ScheduleCG child. The outer filter then keeps
 * only the nodes whose first ScheduleCG holds a ShortTermCapGain. Each seq_ class yields three
 * values for one node: a given attribute, a new attribute whose value is "n", and a number read
 * from the ScheduleCG, ShortTermCapGain and CapGainSlumpSale path, passed through numeric
 * conversions and turned back to text. The enumerators keep their constructor arguments in a
 * closure object, build any inner enumerator only on the first MoveNext, and dispose it when it
 * runs out or when Dispose is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using Altova;
using Altova.Functions;
using Altova.Types;
using Altova.Mapforce;
using System.Data.OleDb;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq521_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Releases each filter enumerator held by the join and clears its field, so an
				/// enumerator abandoned part-way does not keep its inner sequences alive; the
				/// fields are released one after another with no dependency between them.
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
					MFEnumerator.Dispose( var18_filter );
					var18_filter = null;
					MFEnumerator.Dispose( var20_filter );
					var20_filter = null;
					MFEnumerator.Dispose( var22_filter );
					var22_filter = null;
					MFEnumerator.Dispose( var24_filter );
					var24_filter = null;
					MFEnumerator.Dispose( var26_filter );
					var26_filter = null;
					MFEnumerator.Dispose( var28_filter );
					var28_filter = null;
					MFEnumerator.Dispose( var30_filter );
					var30_filter = null;
					MFEnumerator.Dispose( var32_filter );
					var32_filter = null;
					MFEnumerator.Dispose( var34_filter );
					var34_filter = null;
					MFEnumerator.Dispose( var36_filter );
					var36_filter = null;
					MFEnumerator.Dispose( var38_filter );
					var38_filter = null;
					MFEnumerator.Dispose( var40_filter );
					var40_filter = null;
					MFEnumerator.Dispose( var42_filter );
					var42_filter = null;
					MFEnumerator.Dispose( var44_filter );
					var44_filter = null;
					MFEnumerator.Dispose( var46_filter );
					var46_filter = null;
					MFEnumerator.Dispose( var48_filter );
					var48_filter = null;
					MFEnumerator.Dispose( var50_filter );
					var50_filter = null;
					MFEnumerator.Dispose( var52_filter );
					var52_filter = null;
					MFEnumerator.Dispose( var54_filter );
					var54_filter = null;
					MFEnumerator.Dispose( var56_filter );
					var56_filter = null;
					MFEnumerator.Dispose( var58_filter );
					var58_filter = null;
					MFEnumerator.Dispose( var60_filter );
					var60_filter = null;
					MFEnumerator.Dispose( var62_filter );
					var62_filter = null;
				}
			}
		}

		/// <summary>
		/// Outer half of a filter pair: it enumerates seq523_filter over the same source and keeps
		/// only the ITR5 nodes whose first ScheduleCG contains a ShortTermCapGain.
		/// </summary>
		private class seq522_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed through unchanged to seq523_filter, which reads only the first item of it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq522_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state, so the sequence can be walked
			/// more than once; no XML is touched until the first MoveNext.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last accepted node, returned by Current until the next successful MoveNext.
				/// </summary>
				private Object current;
				/// <summary>
				/// Number of items yielded so far; it is incremented only on a successful MoveNext.
				/// </summary>
				private Int32 pos;
				/// <summary>
				/// Holds the constructor arguments shared by every enumerator made from the same
				/// sequence object.
				/// </summary>
				private seq522_filter closure;
				/// <summary>
				/// Inner seq523 enumerator; null before the first MoveNext and again after it is
				/// disposed.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from var2_filter, 3 means the inner
				/// sequence ran out and cleanup is due, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq522_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// The switch resumes where the previous call stopped: state 1 falls through to
				/// build the inner enumerator, state 2 jumps back into the filter loop, and state 3
				/// jumps to cleanup; once state is 0 the outer while is skipped and the call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
					{
						// Breaking out of the switch on the first call leads into the one-time
						// setup below.
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
					}
					// State is set to 2 before the inner enumerator is built, so the next call
					// jumps straight to L0 and does not rebuild it.
					state = 2;

					// The inner filter already restricts candidates to ITR5 nodes that have a
					// ScheduleCG, so the test below can rely on at least one ScheduleCG being
					// present.
					var2_filter = new seq523_filter( closure.var1_filter_elements_qname ).GetEnumerator();

					L0:
					while (true)
					{
						state = 2;
						// When the inner sequence is used up, control jumps to L1 so that it is
						// disposed exactly here rather than waiting for Dispose.
						if ( ! var2_filter.MoveNext() )
						{
							state = 3; goto L1;
						}
						// Only the first ScheduleCG is checked; for example, if a node has two
						// ScheduleCG children and only the second holds a ShortTermCapGain, the
						// node is skipped.
						if ( Core.Exists( Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current) ) ) ))
							break;
						state = 2;
					}

					// The candidate node itself is yielded, not the ShortTermCapGain it was tested
					// on.
					this.current = var2_filter.Current;
					pos++;
					return true;

					// Final exit: state 0 makes every later MoveNext return false at once.
					L1:
					state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;

					}
					return false;
				}

				/// <summary>
				/// Frees the inner enumerator when a caller stops before the end; after a full run
				/// the field is already null here.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Inner half of a filter pair: it reads the ITR5 children of the first source item and
		/// keeps those that have at least one ScheduleCG.
		/// </summary>
		private class seq523_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item is used; any further items in this sequence are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq523_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh enumerator per call, so two loops over the same instance do not share
				// position.
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq523_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children of the first source item; it is created on the
				/// first MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Same encoding as the outer filter: 1 not started, 2 scanning, 3 cleanup due, 0
				/// done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq523_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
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

					// Example: with a source holding two root nodes, only the ITR5 children of the
					// first are scanned, so ITR5 nodes under the second root never appear.
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();

					L0:
					while (true)
					{
						state = 2;
						// An empty child list goes straight to cleanup, making the whole sequence
						// empty.
						if ( ! var2_filter_elements_qname.MoveNext() )
						{
							state = 3; goto L1;
						}
						// Any ScheduleCG child is enough here; the outer filter is the one that
						// looks for ShortTermCapGain.
						if ( Core.Exists( Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ))
							break;
						state = 2;
					}

					// The ITR5 node is yielded as it is, for the outer filter to test.
					this.current = var2_filter_elements_qname.Current;
					pos++;
					return true;

					L1:
					state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;

					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if enumeration ends early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Yields exactly three items for one node, in a fixed order, using state to know which
		/// item comes next.
		/// </summary>
		private class seq524_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node that is yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute built as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCG path supplies the FullConsideration value.
			/// </summary>
			private IMFNode var3_current;
			public seq524_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq524_seq_ closure;
				private int state = 1;

				public Enumerator(seq524_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Each case sets the state for the next call before returning, so the three items
				/// are produced one per call: 1, then 2, then 3, then 0 to stop.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
					{
						case 1:
						state = 2;

							// First item: the attribute passed to the constructor.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
						state = 3;

							// Second item: a new attribute on each enumeration, so two walks
							// produce two distinct attribute objects.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n") );
							pos++;
							return true;
						case 3:
						state = 0;

							// Third item: the text of the first FullConsideration reached by
							// taking the first match at each level, parsed as a decimal and moved
							// through integer, unsigned long, decimal and double before
							// DoubleToString; for example, a text of 1500 stays the value 1500
							// through every step. Because of the unsigned step, negative amounts
							// depend on how DecimalToULong handles them.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
					}
					}
					// Reached once state is 0, after the third item.
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator builds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Same filter as seq522_filter, but over seq526_filter; it keeps ITR5 nodes whose first
		/// ScheduleCG has a ShortTermCapGain.
		/// </summary>
		private class seq525_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq525_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq525_filter closure;
				/// <summary>
				/// Inner seq526 enumerator, created lazily and disposed either at the end of the
				/// sequence or in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq525_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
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

					// Built only once per enumeration, because state is already 2 when later calls
					// arrive.
					var2_filter = new seq526_filter( closure.var1_filter_elements_qname ).GetEnumerator();

					L0:
					while (true)
					{
						state = 2;
						if ( ! var2_filter.MoveNext() )
						{
							state = 3; goto L1;
						}
						// A node with ShortTermCapGain under a ScheduleCG other than the first one
						// fails this test.
						if ( Core.Exists( Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current) ) ) ))
							break;
						state = 2;
					}

					this.current = var2_filter.Current;
					pos++;
					return true;

					L1:
					state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;

					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter when the caller abandons the walk.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Same as seq523_filter: first source item, its ITR5 children, and only those that have a
		/// ScheduleCG.
		/// </summary>
		private class seq526_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq526_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq526_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq526_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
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

					// Core.First limits the scan to the first source item.
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();

					L0:
					while (true)
					{
						state = 2;
						if ( ! var2_filter_elements_qname.MoveNext() )
						{
							state = 3; goto L1;
						}
						// Keeps any ITR5 child with at least one ScheduleCG.
						if ( Core.Exists( Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ))
							break;
						state = 2;
					}

					this.current = var2_filter_elements_qname.Current;
					pos++;
					return true;

					L1:
					state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Three-item sequence like seq524_seq_, but its number comes from NetWorthOfUTDivn.
		/// </summary>
		private class seq527_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the NetWorthOfUTDivn value is read.
			/// </summary>
			private IMFNode var3_current;
			public seq527_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq527_seq_ closure;
				private int state = 1;

				public Enumerator(seq527_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// The three cases run in order 1, 2, 3 across successive calls; state 0 ends the
				/// sequence.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
					{
						case 1:
						state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
						state = 3;

							// The attribute value "n" is boxed so it can be stored as an attribute
							// value.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n") );
							pos++;
							return true;
						case 3:
						state = 0;

							// Reads the first NetWorthOfUTDivn under the first CapGainSlumpSale,
							// ShortTermCapGain and ScheduleCG, then applies the same unsigned
							// conversion chain as seq524_seq_; for example, a text of 250 yields
							// the double 250 before it is turned to text.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetWorthOfUTDivn", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
					}
					}
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Filter over seq529_filter with the same ShortTermCapGain test as seq522_filter.
		/// </summary>
		private class seq528_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq528_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq528_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq528_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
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

					// Lazily builds the inner filter on the first call.
					var2_filter = new seq529_filter( closure.var1_filter_elements_qname ).GetEnumerator();

					L0:
					while (true)
					{
						state = 2;
						if ( ! var2_filter.MoveNext() )
						{
							state = 3; goto L1;
						}
						// Only the first ScheduleCG of each candidate is checked for a
						// ShortTermCapGain.
						if ( Core.Exists( Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current) ) ) ))
							break;
						state = 2;
					}

					this.current = var2_filter.Current;
					pos++;
					return true;

					L1:
					state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Inner filter of its pair: the ITR5 children of the first source item that carry a
		/// ScheduleCG.
		/// </summary>
		private class seq529_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq529_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq529_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq529_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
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

					// Items after the first in the source never contribute children.
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();

					L0:
					while (true)
					{
						state = 2;
						if ( ! var2_filter_elements_qname.MoveNext() )
						{
							state = 3; goto L1;
						}
						// Children without any ScheduleCG are skipped, and the loop continues
						// until one matches or the children run out.
						if ( Core.Exists( Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ))
							break;
						state = 2;
					}

					this.current = var2_filter_elements_qname.Current;
					pos++;
					return true;

					L1:
					state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Three-item sequence whose number comes from CGSlumpSale; unlike the other seq_ classes,
		/// it converts through signed long.
		/// </summary>
		private class seq530_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the CGSlumpSale value is read.
			/// </summary>
			private IMFNode var3_current;
			public seq530_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq530_seq_ closure;
				private int state = 1;

				public Enumerator(seq530_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
					{
						case 1:
						state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
						state = 3;

							// Second item: a new attribute named by var2_create_qname with value
							// "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n") );
							pos++;
							return true;
						case 3:
						state = 0;

							// Uses DecimalToLong and LongToDecimal instead of the unsigned pair,
							// so a negative amount such as -300 can pass through as -300 before it
							// becomes a double and then text.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.LongToDecimal( CoreTypes.DecimalToLong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CGSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
					}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because the three items are computed directly.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Filter over seq532_filter, keeping nodes whose first ScheduleCG contains a
		/// ShortTermCapGain.
		/// </summary>
		private class seq531_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq531_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq531_filter closure;
				/// <summary>
				/// Inner seq532 enumerator; null until the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq531_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
					switch ( state )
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

					// Created once; later calls resume at L0 with the same inner enumerator.
					var2_filter = new seq532_filter( closure.var1_filter_elements_qname ).GetEnumerator();

					L0:
					while (true)
					{
						state = 2;
						if ( ! var2_filter.MoveNext() )
						{
							state = 3; goto L1;
						}
						// Rejects candidates whose first ScheduleCG lacks a ShortTermCapGain and
						// keeps looping until one passes.
						if ( Core.Exists( Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current) ) ) ))
							break;
						state = 2;
					}

					this.current = var2_filter.Current;
					pos++;
					return true;

					L1:
					state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;

					}
					return false;
				}

				/// <summary>
				/// Early-exit release of the inner filter.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}

		}

		private partial class seq532_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; as in the other inner filters, it is held for the enumerator
			/// through the closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq532_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A new enumerator per call, so walks over this sequence stay independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private partial class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				/// <summary>
				/// Back-reference to the sequence object that holds the source.
				/// </summary>
				private seq532_filter closure;
				/// <summary>
				/// Enumerator over ITR5 children, kept between MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, meaning the enumeration has not begun.
				/// </summary>
				private int state = 1;

				public Enumerator(seq532_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}

		}
	}
}
