/*
 * Lazy filter and sequence enumerables that walk an XML node tree by qualified-name lookups. Three
 * filter chains share one shape. The innermost stage takes the first node of its input, lists its
 * ITR4 children and keeps those with a ScheduleDOA child. The middle stage keeps those whose first
 * ScheduleDOA has a FurnitureFittings child, and the outer stage keeps those whose first
 * FurnitureFittings also has a Rate10 child. seq3259_seq_ and seq3263_seq_ yield two caller-given
 * attribute nodes followed by one number-as-text read from under a context node.
 */
using System.Collections;
using System.Xml.Serialization;
using Altova.Mapforce;
using Altova.Functions;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

		private partial class seq3256_filter : System.Collections.IEnumerable
		{

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Outer stage of the first chain. It wraps seq3257_filter, so each node has
				/// already passed the ITR4/ScheduleDOA and FurnitureFittings tests; here it must
				/// also have a Rate10 child.
				/// </summary>
				public bool MoveNext(  )
				{
					// State 1 builds the inner source, 2 pulls and tests items, 3 releases the
					// source and 0 means finished. A break only leaves the switch, so state
					// changes and rejected items go round the loop again without returning to the
					// caller.
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// The inner chain is built on the first MoveNext, not in the
							// constructor, so nothing is read from the input until enumeration
							// begins.
							var2_filter = new seq3257_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							state = 2;
							// When the inner source is exhausted, state 3 makes the next pass
							// through the loop release it and report the end.
							if( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// A rejected node breaks with state still 2, so the loop pulls the
							// next inner item. Only the first ScheduleDOA and the first
							// FurnitureFittings under it are checked, so a Rate10 under a later
							// sibling does not count.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current ) ) ) ) ) ) ) break;
							current = var2_filter.Current;
							// pos counts accepted nodes only. Position is 1 after the first
							// yielded node and 2 after the second, and rejected nodes never raise
							// it.
							pos++;
							return true;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as it runs dry. The field
							// is then cleared so Dispose is not given the same enumerator a second
							// time.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					// This is reached only once state is 0, so every call after the end keeps
					// returning false.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the sequence reaches
				/// state 3.
				/// </summary>
				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the first chain. It keeps nodes from seq3258_filter whose first
		/// ScheduleDOA child has at least one FurnitureFittings child.
		/// </summary>
		private class seq3257_filter : System.Collections.IEnumerable
		{

			/// <summary>
			/// The input sequence is stored here, not read; it is handed down to seq3258_filter
			/// only when enumeration starts.
			/// </summary>
			public seq3257_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				// Each call returns a fresh enumerator in state 1, so every enumeration rebuilds
				// the inner chain and reads the input again.
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3257_filter closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Created lazily on the first MoveNext, as in the outer stage.
							var2_filter = new seq3258_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							state = 2;
							if( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// This is the outer stage's test one level shallower. A node passing
							// here can still be dropped by seq3256_filter if Rate10 is absent.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current ) ) ) ) ) break;
							// The accepted item is passed through unchanged; the filter only drops
							// items and never transforms them.
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the inner enumerator and clears the field once the inner
							// source is exhausted.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos = 0;

				private seq3257_filter closure;
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// 1 = not started, 2 = pulling from var2_filter, 3 = releasing it, 0 = finished.
				/// </summary>
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Innermost stage of the first chain. It turns the input sequence into those ITR4 children
		/// of its first node that own a ScheduleDOA child.
		/// </summary>
		private class seq3258_filter : System.Collections.IEnumerable
		{

			public seq3258_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3258_filter closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Only the first item of the input is consulted. With input [a, b],
							// the ITR4 children of b are never visited.
							var2_filter_elements_qname = Core.FilterElements( Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
							break;
						case 2:
							state = 2;
							if( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								break;
							}
							// ITR4 children without a ScheduleDOA child are skipped here, so every
							// node reaching the outer stages has at least one ScheduleDOA for
							// their first-match lookups.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current ) ) ) break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the child-element enumerator once every ITR4 child has been
							// tested.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos = 0;

				private seq3258_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Fixed three-item sequence: the two attribute nodes given to the constructor, then a text
		/// value derived from the ExpdrOnTrforSaleAsset element under the context node.
		/// </summary>
		private class seq3259_seq_ : System.Collections.IEnumerable
		{

			public seq3259_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3259_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Items come out in constructor order: var1, then var2, then the
							// computed value. Position reads 1, 2 and 3 after each.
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
							// Takes the first match at each step ScheduleDOA, FurnitureFittings,
							// Rate10, DepreciationDetail and ExpdrOnTrforSaleAsset under
							// var3_current, then reads that element's text and parses it as a
							// decimal. The number is reduced to an integer and passed through
							// unsigned long, decimal and double before being formatted as a
							// string. For text 2500 the value stays 2500 at every step and ends as
							// the double 2500 in string form. This runs only when the third item
							// is requested.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
					}
					// After the third item state is 0 and the loop is skipped, so the sequence
					// ends after exactly three items.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose(  )
				{
				}

				private object current;
				private int pos = 0;

				private seq3259_seq_ closure;

				private int state = 1;
			}

			/// <summary>
			/// First item yielded, before the computed value.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node whose ScheduleDOA subtree supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer stage of the second chain, with the same Rate10 test as seq3256_filter but built
		/// over seq3261_filter.
		/// </summary>
		private class seq3260_filter : System.Collections.IEnumerable
		{

			public seq3260_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3260_filter closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Lazily builds the middle stage of the second chain on the first
							// MoveNext.
							var2_filter = new seq3261_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							state = 2;
							if( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// Rejected nodes keep state 2 and the loop continues. Only the first
							// ScheduleDOA and first FurnitureFittings are examined.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current ) ) ) ) ) ) ) break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the inner enumerator and clears the field at the end of the
							// inner sequence.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos = 0;

				private seq3260_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Middle stage of the second chain. It keeps nodes from seq3262_filter whose first
		/// ScheduleDOA has a FurnitureFittings child.
		/// </summary>
		private class seq3261_filter : System.Collections.IEnumerable
		{

			public seq3261_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3261_filter closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Builds the innermost stage only when enumeration starts.
							var2_filter = new seq3262_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							state = 2;
							if( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// A node without FurnitureFittings under its first ScheduleDOA is
							// skipped, and the loop pulls the next one.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current ) ) ) ) ) break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos = 0;

				private seq3261_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Innermost stage of the second chain, identical in behaviour to seq3258_filter.
		/// </summary>
		private class seq3262_filter : System.Collections.IEnumerable
		{

			public seq3262_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3262_filter closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Lists the ITR4 children of the first input item only; any later
							// input items are ignored.
							var2_filter_elements_qname = Core.FilterElements( Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
							break;
						case 2:
							state = 2;
							if( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								break;
							}
							// Keeps only ITR4 children that have a ScheduleDOA child.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current ) ) ) break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos = 0;

				private seq3262_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Same shape as seq3259_seq_, but the third item comes from CapGainUs50, and the integer
		/// passes through signed long instead of unsigned long.
		/// </summary>
		private class seq3263_seq_ : System.Collections.IEnumerable
		{

			public seq3263_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3263_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// The first two items are the stored attribute nodes, returned as
							// given.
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
							// Follows the same first-match path down to DepreciationDetail, then
							// takes CapGainUs50, parses its text as a decimal and reduces it to an
							// integer. The integer goes through long, decimal and double and is
							// then formatted. Text 1200 stays 1200 throughout and leaves as the
							// double 1200 in string form. A signed long also has room for negative
							// integers.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.LongToDecimal( CoreTypes.DecimalToLong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
					}
					// Reached once state is 0 after the third item, so the sequence always has
					// exactly three items.
					return false;
				}

				/// <summary>
				/// No inner enumerator is opened, so there is nothing to release.
				/// </summary>
				public void Dispose(  )
				{
				}

				private object current;
				private int pos = 0;

				private seq3263_seq_ closure;

				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer stage of the third chain. It applies the same Rate10 test over seq3265_filter.
		/// </summary>
		private class seq3264_filter : System.Collections.IEnumerable
		{

			public seq3264_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3264_filter closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Creates the middle stage only on the first MoveNext.
							var2_filter = new seq3265_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							state = 2;
							if( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// Rate10 must exist under the first FurnitureFittings of the first
							// ScheduleDOA, or the node is skipped.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current ) ) ) ) ) ) ) break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the exhausted inner enumerator before reporting the end.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos = 0;

				private seq3264_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Middle stage of the third chain. It keeps nodes from seq3266_filter whose first
		/// ScheduleDOA has a FurnitureFittings child.
		/// </summary>
		private class seq3265_filter : System.Collections.IEnumerable
		{

			public seq3265_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3265_filter closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Builds the innermost stage lazily.
							var2_filter = new seq3266_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							state = 2;
							if( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// Failing nodes break with state 2, so the loop moves on to the next
							// inner item.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current ) ) ) ) ) break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos = 0;

				private seq3265_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Innermost stage of the third chain. It yields the ITR4 children of the first input node
		/// that own a ScheduleDOA child.
		/// </summary>
		private class seq3266_filter : System.Collections.IEnumerable
		{

			public seq3266_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3266_filter closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				public bool MoveNext(  )
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Only the first item of the input sequence is used as the parent.
							var2_filter_elements_qname = Core.FilterElements( Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
							break;
						case 2:
							state = 2;
							if( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								break;
							}
							// ITR4 children without a ScheduleDOA child are dropped here.
							if( !Core.Exists( Core.FilterElements( Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current ) ) ) break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the child enumerator once every ITR4 child has been
							// examined.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				public void Dispose(  )
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos = 0;

				private seq3266_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		private partial class seq3267_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Stores the two attribute nodes and the context node; they are read only by this
			/// class's enumerator.
			/// </summary>
			public seq3267_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator(  )
			{
				// Each call starts a new enumerator at state 1, so the sequence can be enumerated
				// more than once.
				return new Enumerator( this );
			}

			private partial class Enumerator : IMFEnumerator
			{
				public Enumerator( seq3267_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset(  )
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

				private object current;
				private int pos = 0;

				private seq3267_seq_ closure;

				/// <summary>
				/// Starts at 1, so the first MoveNext begins with the first item.
				/// </summary>
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node, passed in alongside the two attribute nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
