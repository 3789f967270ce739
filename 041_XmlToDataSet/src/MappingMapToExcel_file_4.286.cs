/*
 * Lazily walks XML nodes with the Altova mapping runtime and yields either filtered elements or
 * three-item sequences. Each filter class stores an input sequence. Its Enumerator pulls items
 * from an inner source and passes an item on only when a nested child path exists under it.
 * Filters are stacked: seq3236 wraps seq3237, which wraps seq3238, and seq3240 over seq3241 over
 * seq3242 follows the same pattern, as does seq3244 over seq3245. The seq_ classes yield two nodes
 * given to their constructor, then a number read from below
 * ScheduleDOA/FurnitureFittings/Rate10/DepreciationDetail and returned as text. The enumerators
 * are state machines, so Current is only meaningful after a MoveNext that returned true.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::Altova.Mapforce;
	using global::System.Data;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Function seq3234_filter
		
		private partial class seq3234_filter : global::System.Collections.IEnumerable // filter
		{
		
			private partial class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator interface
		
				/// <summary>
				/// States: 1 builds the child enumerator once, 2 scans for the next match, 3
				/// releases the source and ends, and 0 means finished, so the outer while exits at
				/// once and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{						
						switch (state) 
						{
							case 1:
								// The state is set before the work, so the break below re-enters
								// the while loop and case 2 runs in this same call; the first
								// MoveNext therefore already returns the first match.
								state = 2;
								// Only the first item of the input sequence is consulted. The
								// enumerator over its ITR4 children is kept in a field across
								// calls, so each later MoveNext resumes scanning after the last
								// match.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
								break;

							case 2:
							{
								while (true) 
								{
									state = 2;
									// When the children run out, goto case 3 leaves the inner loop
									// and the case block together, so cleanup and the false result
									// happen in this same call.
									if ( !var2_filter_elements_qname.MoveNext() )
									{
										state = 3;
										goto case 3;
									}
									
									// An element passes if it has any ScheduleDOA child; others
									// are skipped without output, so an input whose ITR4 children
									// all lack ScheduleDOA yields an empty sequence.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter_elements_qname.Current) ) ))
									{
										break;
									}
									state = 2;
								}
								
								
								// The ITR4 element itself, not its ScheduleDOA child, becomes
								// Current. pos counts the items returned, so it is 1 after the
								// first match and 2 after the second.
								current = var2_filter_elements_qname.Current; pos++;
								
								return true;
							}
							
							case 3:
								// Going to 0 before returning means any later call skips the
								// switch entirely and never touches the released enumerator.
								state = 0;
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				/// <summary>
				/// Lets a caller stop before the end by releasing the inner enumerator. state is
				/// left unchanged, so if this runs while state is 2, a later MoveNext would call
				/// MoveNext on a null field.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
		
				#endregion 
		
				#endregion 
			}
		}
		#endregion 
		
		#region Function seq3235_seq_
		
		/// <summary>
		/// Yields exactly three items in a fixed order: the first constructor node, the second
		/// constructor node, then a text value computed from the third node.
		/// </summary>
		private class seq3235_seq_ : global::System.Collections.IEnumerable // concat
		{
		/// <summary>
		/// The constructor stores its three arguments as given. Each enumerator reads them through
		/// its closure reference, and var3_current is the node under which the computed value is
		/// looked up.
		/// </summary>
		private IMFNode var1_create_attribute_qname; private IMFNode var2_create_attribute_qname; private IMFNode var3_current; public seq3235_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current; }

			/// <summary>
			/// Each call returns a new enumerator starting in state 1, so the sequence can be
			/// walked more than once, and each walk recomputes the third item.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				/// <summary>
				/// The owning sequence object, which gives this enumerator access to the
				/// constructor arguments.
				/// </summary>
				private seq3235_seq_ closure;
		
				
				/// <summary>
				/// 1 yields the first node, 2 the second, 3 the computed text, and 0 means the
				/// sequence is exhausted.
				/// </summary>
				int state = 1;
		
				public Enumerator( seq3235_seq_ closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				/// <summary>
				/// With state 0, the next MoveNext returns false immediately instead of starting
				/// the three items over.
				/// </summary>
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				/// <summary>
				/// The count of items handed out through MoveNext so far.
				/// </summary>
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				/// <summary>
				/// Each call produces one item and moves on to the next state. Nothing for the
				/// third item is evaluated until the third call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// The stored node is handed out as it is, with no check or
								// conversion.
								current = closure.var1_create_attribute_qname; pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;

							case 3:
								state = 0;
								// Takes the first ScheduleDOA, FurnitureFittings, Rate10,
								// DepreciationDetail and HalfRateDeprAmt elements in turn below
								// var3_current. The text of the last one is parsed as a decimal,
								// then passed through integer, unsigned long, decimal and double
								// before becoming a string again. For text 2500 the chain yields
								// decimal 2500, integer 2500, unsigned 2500, double 2500, and then
								// DoubleToString's text for it. Missing elements or non-numeric
								// text are handled by these Altova calls.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
								
								return true;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				/// <summary>
				/// There is nothing to release: this enumerator holds no inner enumerator, only
				/// node references it was given.
				/// </summary>
				public void Dispose()
				{
				}
		
				#endregion 
		
				#endregion 
			}
		}
		#endregion 
		
		#region Function seq3236_filter
		
		/// <summary>
		/// Outermost of three stacked filters. It yields those items from seq3237_filter, over the
		/// same input, whose first ScheduleDOA and then first FurnitureFittings contain a Rate10
		/// child.
		/// </summary>
		private class seq3236_filter : global::System.Collections.IEnumerable // filter
		{
		/// <summary>
		/// The raw input is passed down unchanged to seq3237_filter; only the bottom filter,
		/// seq3238_filter, reads its first node.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq3236_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3236_filter closure;
		
				/// <summary>
				/// The enumerator over seq3237_filter's output. It is null until the first
				/// MoveNext, and null again after the end or after Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				int state = 1;
		
				public Enumerator( seq3236_filter closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				public bool MoveNext()
				{
					while (state != 0)
					{						
						switch (state) 
						{
							case 1:
								state = 2;
								// The whole chain below is built here on the first MoveNext, and
								// items are pulled through it one at a time as this filter asks
								// for them.
								var2_filter = new seq3237_filter( closure.var1_filter_elements_qname  ).GetEnumerator();
								break;

							case 2:
							{
								while (true) 
								{
									state = 2;
									if ( !var2_filter.MoveNext() )
									{
										state = 3;
										goto case 3;
									}
									
									// Only the first ScheduleDOA, and the first FurnitureFittings
									// under it, are examined, so a Rate10 below a second
									// FurnitureFittings does not make the item pass.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter.Current) ) ) ) ) ) ))
									{
										break;
									}
									state = 2;
								}
								
								
								// Items arriving here have already passed the ScheduleDOA and
								// FurnitureFittings tests of the inner filters; each layer checks
								// one more level of the same path.
								current = var2_filter.Current; pos++;
								
								return true;
							}
							
							case 3:
								state = 0;
								// The inner chain is released once exhausted and the field is
								// nulled, so a later Dispose has nothing left to release.
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								return false;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				/// <summary>
				/// Releases the inner chain even if enumeration stopped early; a caller leaving a
				/// walk partway through should call this.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				#endregion 
		
				#endregion 
			}
		}
		/// <summary>
		/// Middle filter: keeps the items from seq3238_filter whose first ScheduleDOA child has a
		/// FurnitureFittings child.
		/// </summary>
		private class seq3237_filter : global::System.Collections.IEnumerable // filter
		{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq3237_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3237_filter closure;
		
				private System.Collections.IEnumerator var2_filter = null;
				
				int state = 1;
		
				public Enumerator( seq3237_filter closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				public bool MoveNext()
				{
					while (state != 0)
					{						
						switch (state) 
						{
							case 1:
								state = 2;
								// A new bottom filter over the same input is created per
								// enumeration, so separate walks never share position.
								var2_filter = new seq3238_filter( closure.var1_filter_elements_qname  ).GetEnumerator();
								break;

							case 2:
							{
								while (true) 
								{
									state = 2;
									if ( !var2_filter.MoveNext() )
									{
										state = 3;
										goto case 3;
									}
									
									// Since seq3238_filter only passes elements with a ScheduleDOA
									// child, this test only has to look one level further down.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter.Current) ) ) ) ))
									{
										break;
									}
									state = 2;
								}
								
								
								// The element itself is passed on, not its FurnitureFittings
								// child, so the outer filter can again start its path at
								// ScheduleDOA.
								current = var2_filter.Current; pos++;
								
								return true;
							}
							
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								return false;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				public void Dispose()
				{
					// Releases the seq3238_filter enumerator and everything it holds.
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				#endregion 
		
				#endregion 
			}
		}
		/// <summary>
		/// Bottom filter, with the same logic as seq3234_filter: from the first input node, it
		/// yields the ITR4 children that have a ScheduleDOA child.
		/// </summary>
		private class seq3238_filter : global::System.Collections.IEnumerable // filter
		{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq3238_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3238_filter closure;
		
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				int state = 1;
		
				public Enumerator( seq3238_filter closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				public bool MoveNext()
				{
					while (state != 0)
					{						
						switch (state) 
						{
							case 1:
								state = 2;
								// If the input sequence has several nodes, only the first one is
								// searched for ITR4 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
								break;

							case 2:
							{
								while (true) 
								{
									state = 2;
									if ( !var2_filter_elements_qname.MoveNext() )
									{
										state = 3;
										goto case 3;
									}
									
									// This existence test is what lets the layers above assume a
									// ScheduleDOA child is present.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter_elements_qname.Current) ) ))
									{
										break;
									}
									state = 2;
								}
								
								
								current = var2_filter_elements_qname.Current; pos++;
								
								return true;
							}
							
							case 3:
								state = 0;
								// The child enumerator is released here at the natural end; the
								// Dispose below covers callers that stop early.
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
		
				#endregion 
		
				#endregion 
			}
		}
		#endregion 
		
		#region Function seq3239_seq_
		
		/// <summary>
		/// Same three-item shape as seq3235_seq_, but the third item is read from
		/// DepreciationAtFullRate instead of HalfRateDeprAmt.
		/// </summary>
		private class seq3239_seq_ : global::System.Collections.IEnumerable // concat
		{
		/// <summary>
		/// Holds the two leading nodes and the node under which the amount is looked up.
		/// </summary>
		private IMFNode var1_create_attribute_qname; private IMFNode var2_create_attribute_qname; private IMFNode var3_current; public seq3239_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current; }

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3239_seq_ closure;
		
				
				int state = 1;
		
				public Enumerator( seq3239_seq_ closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion												
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// The first two items come straight from the constructor
								// arguments, in argument order.
								current = closure.var1_create_attribute_qname; pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;

							case 3:
								state = 0;
								// Same conversion chain as in seq3235_seq_, ending at
								// DepreciationAtFullRate under the first DepreciationDetail. Text
								// 700 therefore comes out as DoubleToString's form of 700 after
								// the integer and unsigned steps.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
								
								return true;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		/// <summary>
		/// Empty, because this enumerator owns no inner enumerator.
		/// </summary>
		public void Dispose()
				{
				}
		
				#endregion 
		
				#endregion 
			}
		}
		#endregion 
		
		#region Function seq3240_filter
		
		/// <summary>
		/// Repeats the seq3236_filter test, Rate10 under ScheduleDOA/FurnitureFittings, over its
		/// own chain of seq3241_filter and seq3242_filter, so each consumer drives its own
		/// enumerators.
		/// </summary>
		private class seq3240_filter : global::System.Collections.IEnumerable // filter
		{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq3240_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3240_filter closure;
		
				private System.Collections.IEnumerator var2_filter = null;
				
				int state = 1;
		
				public Enumerator( seq3240_filter closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				public bool MoveNext()
				{
					while (state != 0)
					{						
						switch (state) 
						{
							case 1:
								state = 2;
								// The inner chain is created lazily, on the first MoveNext of this
								// enumerator.
								var2_filter = new seq3241_filter( closure.var1_filter_elements_qname  ).GetEnumerator();
								break;

							case 2:
							{
								while (true) 
								{
									state = 2;
									if ( !var2_filter.MoveNext() )
									{
										state = 3;
										goto case 3;
									}
									
									// Only the first FurnitureFittings under the first ScheduleDOA
									// is checked for a Rate10 child.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter.Current) ) ) ) ) ) ))
									{
										break;
									}
									state = 2;
								}
								
								
								current = var2_filter.Current; pos++;
								
								return true;
							}
							
							case 3:
								state = 0;
								// The exhausted inner enumerator is released before the final
								// false.
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								return false;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				#endregion 
		
				#endregion 
			}
		}
		/// <summary>
		/// Middle layer of this chain: passes on the items from seq3242_filter whose first
		/// ScheduleDOA has a FurnitureFittings child.
		/// </summary>
		private class seq3241_filter : global::System.Collections.IEnumerable // filter
		{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq3241_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3241_filter closure;
		
				private System.Collections.IEnumerator var2_filter = null;
				
				int state = 1;
		
				public Enumerator( seq3241_filter closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				public bool MoveNext()
				{
					while (state != 0)
					{						
						switch (state) 
						{
							case 1:
								state = 2;
								var2_filter = new seq3242_filter( closure.var1_filter_elements_qname  ).GetEnumerator();
								break;

							case 2:
							{
								while (true) 
								{
									state = 2;
									if ( !var2_filter.MoveNext() )
									{
										state = 3;
										goto case 3;
									}
									
									// Items without FurnitureFittings are dropped here and never
									// reach seq3240_filter.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter.Current) ) ) ) ))
									{
										break;
									}
									state = 2;
								}
								
								
								current = var2_filter.Current; pos++;
								
								return true;
							}
							
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								return false;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				#endregion 
		
				#endregion 
			}
		}
		/// <summary>
		/// Bottom layer of this chain, with the same logic as seq3238_filter: yields ITR4 children
		/// of the first input node that have a ScheduleDOA child.
		/// </summary>
		private class seq3242_filter : global::System.Collections.IEnumerable // filter
		{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq3242_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3242_filter closure;
		
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				int state = 1;
		
				public Enumerator( seq3242_filter closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				public bool MoveNext()
				{
					while (state != 0)
					{						
						switch (state) 
						{
							case 1:
								state = 2;
								// The first node of the input sequence is the only one whose ITR4
								// children are enumerated.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
								break;

							case 2:
							{
								while (true) 
								{
									state = 2;
									if ( !var2_filter_elements_qname.MoveNext() )
									{
										state = 3;
										goto case 3;
									}
									
									// Any ScheduleDOA child is enough; how many there are does not
									// matter.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter_elements_qname.Current) ) ))
									{
										break;
									}
									state = 2;
								}
								
								
								current = var2_filter_elements_qname.Current; pos++;
								
								return true;
							}
							
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
		
				#endregion 
		
				#endregion 
			}
		}
		#endregion 
		
		#region Function seq3243_seq_
		
		/// <summary>
		/// Same three-item shape as seq3235_seq_, but the third item is read from
		/// DepreciationAtHalfRate.
		/// </summary>
		private class seq3243_seq_ : global::System.Collections.IEnumerable // concat
		{
		private IMFNode var1_create_attribute_qname; private IMFNode var2_create_attribute_qname; private IMFNode var3_current; public seq3243_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current; }

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3243_seq_ closure;
		
				
				int state = 1;
		
				public Enumerator( seq3243_seq_ closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;

							case 3:
								state = 0;
								// Follows the first ScheduleDOA, FurnitureFittings, Rate10 and
								// DepreciationDetail elements down to DepreciationAtHalfRate, then
								// runs the same decimal, integer, unsigned, decimal, double and
								// string chain. Text 120 comes back as DoubleToString's form of
								// 120.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
								
								return true;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		/// <summary>
		/// No inner enumerator is held, so there is nothing to release.
		/// </summary>
		public void Dispose()
				{
				}
		
				#endregion 
		
				#endregion 
			}
		}
		#endregion 
		
		#region Function seq3244_filter
		
		/// <summary>
		/// Outer filter over seq3245_filter: keeps the items whose first ScheduleDOA and first
		/// FurnitureFittings contain a Rate10 child.
		/// </summary>
		private class seq3244_filter : global::System.Collections.IEnumerable // filter
		{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq3244_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private seq3244_filter closure;
		
				private System.Collections.IEnumerator var2_filter = null;
				
				int state = 1;
		
				public Enumerator( seq3244_filter closure )
				{
					this.closure = closure;
				}
		
		
				#region IMFEnumerator interface
		
				#region IEnumerator interface
		
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
		
		
				public bool MoveNext()
				{
					while (state != 0)
					{						
						switch (state) 
						{
							case 1:
								state = 2;
								// The seq3245_filter enumerator is created on the first MoveNext,
								// and each item is drawn from it on demand.
								var2_filter = new seq3245_filter( closure.var1_filter_elements_qname  ).GetEnumerator();
								break;

							case 2:
							{
								while (true) 
								{
									state = 2;
									if ( !var2_filter.MoveNext() )
									{
										state = 3;
										goto case 3;
									}
									
									// The path test uses only first matches at each level, so only
									// the first branch of each element is inspected.
									if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter.Current) ) ) ) ) ) ))
									{
										break;
									}
									state = 2;
								}
								
								
								// pos counts only the items that passed the test, not the items
								// examined.
								current = var2_filter.Current; pos++;
								
								return true;
							}
							
							case 3:
								state = 0;
								// After this, state 0 keeps later calls from touching the nulled
								// field.
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								return false;
							default:
								break;
						}
					} // while (state != 0)
					return false;
				}
		
				#region IDisposable interface
		
				/// <summary>
				/// Releases the seq3245_filter enumerator when a walk ends early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				#endregion 
		
				#endregion 
			}
		}
		private partial class seq3245_filter : global::System.Collections.IEnumerable // filter
		{
		/// <summary>
		/// The input sequence, read by this class's enumerator through its closure reference.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq3245_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

			/// <summary>
			/// A new enumerator per call, starting in state 1, so walks do not share position.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				/// <summary>
				/// Reference back to the owning filter, giving the enumerator access to its input.
				/// </summary>
				private seq3245_filter closure;
		
				/// <summary>
				/// The inner enumerator field, initialised to null when the enumerator is created.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				int state = 1;
		
				public Enumerator( seq3245_filter closure )
				{
					this.closure = closure;
				}
		
		
				#region IEnumerator interface
		
				/// <summary>
				/// Clears the state and position counters; with state 0, the state loops seen
				/// elsewhere in this file return false without restarting.
				/// </summary>
				public void Reset()
				{	
				  state = 0;
				  pos = 0;
				}
		
				public int Position
				{
				  get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
		
				#endregion
			}
		}
		#endregion 

	}
}
