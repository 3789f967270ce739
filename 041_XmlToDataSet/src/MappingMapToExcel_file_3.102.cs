/*
 * Builds lazily evaluated sequences over an XML tree for a mapping. Filter sequences pick the ITR3
 * elements under the first node of an input sequence whose first ScheduleBFLA child has an HP
 * child, and outer filters narrow those to elements whose ScheduleBFLA/HP/IncBFLA path holds one
 * named child. The seq_ sequences each yield three values for one record: a node handed in, an
 * attribute with value "n", and the text of one IncBFLA child converted through decimal, integer
 * and unsigned long to a double string. Each sequence class stores its inputs and returns a new
 * Enumerator from GetEnumerator, and that Enumerator keeps a state number so MoveNext can resume
 * where it last returned. Inner enumerators are created on the first MoveNext and released when
 * the sequence ends or Dispose is called.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region Join Helper Classes

		#region seq* Functions and Helpers
		private partial class seq1089_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Releases every filter enumerator this join enumerator holds and clears each
				/// field, so nothing stays reachable through it once it is disposed.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter);
					// Each field is set to null right after its Dispose call, and every pair below
					// follows the same pattern.
					var2_filter = null ;
					MFEnumerator.Dispose( var6_filter);
					var6_filter = null ;
					MFEnumerator.Dispose( var8_filter);
					var8_filter = null ;
					MFEnumerator.Dispose( var10_filter);
					var10_filter = null ;
					MFEnumerator.Dispose( var12_filter);
					var12_filter = null ;
					MFEnumerator.Dispose( var14_filter);
					var14_filter = null ;
					MFEnumerator.Dispose( var16_filter);
					var16_filter = null ;
					MFEnumerator.Dispose( var18_filter);
					var18_filter = null ;
					MFEnumerator.Dispose( var20_filter);
					var20_filter = null ;
					MFEnumerator.Dispose( var22_filter);
					var22_filter = null ;
					MFEnumerator.Dispose( var24_filter);
					var24_filter = null ;
					MFEnumerator.Dispose( var26_filter);
					var26_filter = null ;
					MFEnumerator.Dispose( var28_filter);
					var28_filter = null ;
					MFEnumerator.Dispose( var30_filter);
					var30_filter = null ;
					MFEnumerator.Dispose( var32_filter);
					var32_filter = null ;
					MFEnumerator.Dispose( var34_filter);
					var34_filter = null ;
					MFEnumerator.Dispose( var36_filter);
					var36_filter = null ;
					MFEnumerator.Dispose( var38_filter);
					var38_filter = null ;
					MFEnumerator.Dispose( var40_filter);
					var40_filter = null ;
					MFEnumerator.Dispose( var42_filter);
					var42_filter = null ;
					MFEnumerator.Dispose( var44_filter);
					var44_filter = null ;
					MFEnumerator.Dispose( var46_filter);
					var46_filter = null ;
					MFEnumerator.Dispose( var48_filter);
					var48_filter = null ;
					MFEnumerator.Dispose( var50_filter);
					var50_filter = null ;
					MFEnumerator.Dispose( var52_filter);
					var52_filter = null ;
					MFEnumerator.Dispose( var54_filter);
					var54_filter = null ;
					MFEnumerator.Dispose( var56_filter);
					var56_filter = null ;
					MFEnumerator.Dispose( var58_filter);
					var58_filter = null ;
					MFEnumerator.Dispose( var60_filter);
					var60_filter = null ;
					MFEnumerator.Dispose( var62_filter);
					var62_filter = null ;
					MFEnumerator.Dispose( var64_filter);
					var64_filter = null ;
					MFEnumerator.Dispose( var66_filter);
					var66_filter = null ;
					MFEnumerator.Dispose( var68_filter);
					var68_filter = null ;
					MFEnumerator.Dispose( var70_filter);
					var70_filter = null ;
					MFEnumerator.Dispose( var72_filter);
					var72_filter = null ;
					MFEnumerator.Dispose( var74_filter);
					var74_filter = null ;
					MFEnumerator.Dispose( var76_filter);
					var76_filter = null ;
					MFEnumerator.Dispose( var78_filter);
					var78_filter = null ;
					MFEnumerator.Dispose( var80_filter);
					var80_filter = null ;
					MFEnumerator.Dispose( var82_filter);
					var82_filter = null ;
					MFEnumerator.Dispose( var84_filter_elements_qname);
					var84_filter_elements_qname = null ;
				}
			}
		}

		/// <summary>
		/// Yields the ITR3 elements directly under the first node of the input sequence, keeping
		/// only those whose first ScheduleBFLA child contains at least one HP element. Nothing is
		/// read from the input until MoveNext is first called.
		/// </summary>
		private class seq1090_filter : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			/// <summary>
			/// Source sequence. Only its first item is used as the parent to search, so any further
			/// items are ignored.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the sequence without reading it; evaluation waits until an enumerator's
			/// MoveNext runs.
			/// </summary>
			public seq1090_filter(
				global::System.Collections.IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion

			/// <summary>
			/// Each call returns a separate enumerator with its own state and position, so the
			/// sequence can be walked more than once.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				/// <summary>
				/// The closure gives the enumerator access to the stored input sequence.
				/// </summary>
				public Enumerator(seq1090_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Item returned by the last successful MoveNext; it keeps that value after the
				/// sequence ends and after Reset.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far: 0 before the first MoveNext, 1 after the first
				/// match, and so on.
				/// </summary>
				private int pos;
				/// <summary>
				/// Resume point for MoveNext: 1 means not started, 2 means inside the scan of ITR3
				/// candidates, 3 means candidates are exhausted but cleanup is pending, 0 means
				/// done.
				/// </summary>
				private int state = 1;
				private seq1090_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 candidates, created in step 1 and released in step 3 or
				/// in Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion

				/// <summary>
				/// Sets state to 0 rather than 1, so a later MoveNext returns false at once instead
				/// of starting over; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Not reduced when the sequence ends, so after the last match it equals the number
				/// of matches.
				/// </summary>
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
				/// Resumes at the step recorded in state. A call that returns true leaves state at
				/// 2, so the next call jumps back into the for loop and advances the inner
				/// enumerator past the element it just yielded.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							// The switch only dispatches to a label; the code after the labels
							// runs in order from the chosen one.
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						// Step 1: builds the ITR3 enumerator from the first node of the input,
						// then falls straight through into step 2.
						cp_1:;
						state = 2;
						// The ITR3 name uses a different namespace string from the ScheduleBFLA
						// and HP names below; both parts of each QName must match for
						// FilterElements to find the elements.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						// Re-entry point: calls after a yielded element start here, skipping the
						// enumerator creation above.
						cp_2:;

						// Skips candidates until one passes the test; running out of candidates
						// sends control to step 3.
						for ( ; ; )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto cp_3;
							}

							// Takes the first ScheduleBFLA child of the candidate and checks that
							// it has any HP child. Example: an ITR3 element whose ScheduleBFLA
							// holds HP passes; one with no ScheduleBFLA, or whose first
							// ScheduleBFLA lacks HP, is skipped even if a later ScheduleBFLA has
							// HP.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(
									@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;

							state = 2;
						}

						// Yields the matching ITR3 element and counts it; state stays 2 for the
						// next call.
						current = var2_filter_elements_qname.Current;
						pos += 1;
						return true;
						// Step 3: marks the enumerator finished and releases the ITR3 enumerator;
						// every later call returns false through the while condition.
						cp_3:;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null ;
							return false;
						}

						// Reached when MoveNext is called with state already 0.
						return false;
					}

					/// <summary>
					/// Releases the inner enumerator when the caller stops before the end; after a
					/// normal end the field is already null.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null ;
					}
				}}

		/// <summary>
		/// Yields exactly three items in fixed order: the node given as
		/// var1_create_attribute_qname, an attribute named var2_create_qname whose value is the
		/// boxed string "n", and the IncOfCurYrUndHeadFromCYLA value found under var3_current, as a
		/// string. Each item is computed only when MoveNext reaches it.
		/// </summary>
		private class seq1091_seq_ : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute produced as the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element whose ScheduleBFLA/HP/IncBFLA path supplies the third item's value; it is
			/// only read when the third item is requested.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;

			public seq1091_seq_(
				global::Altova.Mapforce.IMFNode  var1_create_attribute_qname,
				global::Altova.Types.QName  var2_create_qname,
				global::Altova.Mapforce.IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				public Enumerator(seq1091_seq_ closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				/// <summary>
				/// Values 1, 2 and 3 select which of the three items the next MoveNext returns; 0
				/// means all three have been returned.
				/// </summary>
				private int state = 1;
				private seq1091_seq_ closure;
				#endregion

				/// <summary>
				/// As with the filters, a reset enumerator reports no further items.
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
				/// Each call returns one item and moves state on by one, from 1 to 2 to 3 to 0; the
				/// fourth call finds state 0 and returns false. Position reads 1, 2 and 3 after the
				/// three calls.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						cp_1:;
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos += 1;
						return true;

						cp_2:;
						state = 3;
						// Built when the second item is requested, from the stored name and the
						// string "n".
						current = Altova.Functions.Core.CreateAttribute(
							closure.var2_create_qname,
							Altova.Functions.Core.Box(
								@"n" ) );
						pos += 1;
						return true;

						cp_3:;
						state = 0;
						// Walks from var3_current through the first ScheduleBFLA, its first HP,
						// that HP's first IncBFLA and its first IncOfCurYrUndHeadFromCYLA, then
						// converts the text: string to decimal, to integer, to unsigned long, back
						// to decimal, to double and finally to a string. Because of the integer
						// step, text such as "1500.40" ends as a whole number.
						current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"IncOfCurYrUndHeadFromCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						pos += 1;
						return true;
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Narrows seq1093_filter: of the ITR3 elements that pass that filter, yields only those
		/// where the first IncBFLA under the first HP under the first ScheduleBFLA has at least one
		/// BFlossPrevYrUndSameHeadSetoff child.
		/// </summary>
		private class seq1092_filter : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			/// <summary>
			/// Passed unchanged to seq1093_filter, which reads its first node.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1092_filter(
				global::System.Collections.IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				public Enumerator(seq1092_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private int state = 1;
				private seq1092_filter closure;
				/// <summary>
				/// Enumerator over the output of seq1093_filter, created in step 1.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;
				#endregion

				public void Reset()
				{
					state = 0;
					pos = 0;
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
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						// Step 1 builds a new seq1093_filter over the same input, so the HP check
						// happens there and only the deeper check happens here.
						cp_1:;
						state = 2;
						var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_3.seq1093_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						cp_2:;

						for ( ; ; )
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto cp_3;
							}

							// Applies only to elements that already have HP under their first
							// ScheduleBFLA: the element passes if the first IncBFLA under that HP
							// has any BFlossPrevYrUndSameHeadSetoff child. Example: an HP whose
							// IncBFLA holds only IncOfCurYrUndHeadFromCYLA is skipped.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(
									@"BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ) ) ) )
								break;

							state = 2;
						}

						// Yields the element from the wrapped filter unchanged; only the selection
						// differs.
						current = var2_filter.Current;
						pos += 1;
						return true;
						// Step 3 disposes the wrapped seq1093_filter enumerator and clears the
						// field, so a second cleanup in Dispose gets null.
						cp_3:;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null ;
							return false;
						}

						return false;
					}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null ;
					}
				}}

		/// <summary>
		/// Same selection as seq1090_filter: ITR3 elements under the first input node whose first
		/// ScheduleBFLA has an HP child. Here it serves as the source of seq1092_filter.
		/// </summary>
		private class seq1093_filter : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1093_filter(
				global::System.Collections.IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				public Enumerator(seq1093_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private int state = 1;
				private seq1093_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion

				public void Reset()
				{
					state = 0;
					pos = 0;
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
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						cp_1:;
						state = 2;
						// Only the first node of the stored sequence is searched, just as in
						// seq1090_filter.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						cp_2:;

						for ( ; ; )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto cp_3;
							}

							// The HP test checks only the first ScheduleBFLA child of each
							// candidate.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(
									@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;

							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos += 1;
						return true;
						cp_3:;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null ;
							return false;
						}

						return false;
					}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null ;
					}
				}}

		/// <summary>
		/// Three-item record like seq1091_seq_, but the third item comes from
		/// BFlossPrevYrUndSameHeadSetoff, the child whose presence seq1092_filter requires.
		/// </summary>
		private class seq1094_seq_ : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;

			public seq1094_seq_(
				global::Altova.Mapforce.IMFNode  var1_create_attribute_qname,
				global::Altova.Types.QName  var2_create_qname,
				global::Altova.Mapforce.IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				public Enumerator(seq1094_seq_ closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				/// <summary>
				/// Drives the same three-step sequence of node, attribute and value as in
				/// seq1091_seq_.
				/// </summary>
				private int state = 1;
				private seq1094_seq_ closure;
				#endregion

				public void Reset()
				{
					state = 0;
					pos = 0;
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
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						cp_1:;
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos += 1;
						return true;

						cp_2:;
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(
							closure.var2_create_qname,
							Altova.Functions.Core.Box(
								@"n" ) );
						pos += 1;
						return true;

						cp_3:;
						state = 0;
						// Same path and conversion chain as in seq1091_seq_; only the last element
						// name differs, and the integer step again drops any fractional part.
						current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						pos += 1;
						return true;
					}

					return false;
				}

				/// <summary>
				/// No inner enumerators are opened, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Like seq1092_filter, but the extra test requires a BFUnabsorbedDeprSetoff child, and the
		/// source is seq1096_filter.
		/// </summary>
		private class seq1095_filter : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1095_filter(
				global::System.Collections.IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				public Enumerator(seq1095_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private int state = 1;
				private seq1095_filter closure;
				private global::System.Collections.IEnumerator var2_filter;
				#endregion

				public void Reset()
				{
					state = 0;
					pos = 0;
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
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						cp_1:;
						state = 2;
						// Step 1 builds a new seq1096_filter over the same input; that filter has
						// already applied the HP check.
						var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_3.seq1096_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						cp_2:;

						for ( ; ; )
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto cp_3;
							}

							// Passes only elements whose first IncBFLA under the first HP under
							// the first ScheduleBFLA holds any BFUnabsorbedDeprSetoff child.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(
									@"BFUnabsorbedDeprSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ) ) ) )
								break;

							state = 2;
						}

						current = var2_filter.Current;
						pos += 1;
						return true;
						// Step 3 releases the wrapped enumerator and clears the field; later calls
						// return false.
						cp_3:;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null ;
							return false;
						}

						return false;
					}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null ;
					}
				}}

		/// <summary>
		/// Same HP check as seq1090_filter and seq1093_filter; here it feeds seq1095_filter.
		/// </summary>
		private class seq1096_filter : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1096_filter(
				global::System.Collections.IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				public Enumerator(seq1096_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private int state = 1;
				private seq1096_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion

				public void Reset()
				{
					state = 0;
					pos = 0;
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
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						cp_1:;
						state = 2;
						// Only the ITR3 children of the first node in the stored sequence are
						// candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						cp_2:;

						for ( ; ; )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto cp_3;
							}

							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(
									@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;

							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos += 1;
						return true;
						cp_3:;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null ;
							return false;
						}

						return false;
					}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null ;
					}
				}}

		/// <summary>
		/// Three-item record like seq1091_seq_, with the third item taken from
		/// BFUnabsorbedDeprSetoff, the child whose presence seq1095_filter requires.
		/// </summary>
		private class seq1097_seq_ : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;

			public seq1097_seq_(
				global::Altova.Mapforce.IMFNode  var1_create_attribute_qname,
				global::Altova.Types.QName  var2_create_qname,
				global::Altova.Mapforce.IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				public Enumerator(seq1097_seq_ closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private int state = 1;
				private seq1097_seq_ closure;
				#endregion

				public void Reset()
				{
					state = 0;
					pos = 0;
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
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						cp_1:;
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos += 1;
						return true;

						cp_2:;
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(
							closure.var2_create_qname,
							Altova.Functions.Core.Box(
								@"n" ) );
						pos += 1;
						return true;

						cp_3:;
						state = 0;
						// Same walk and conversion as in seq1091_seq_, ending at
						// BFUnabsorbedDeprSetoff; the result is a string with no fractional part.
						current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"BFUnabsorbedDeprSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(
								@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						pos += 1;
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
		/// Like seq1092_filter, but the extra test requires a BFAllUs35Cl4Setoff child, and the
		/// source is seq1099_filter.
		/// </summary>
		private class seq1098_filter : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1098_filter(
				global::System.Collections.IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				public Enumerator(seq1098_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private int state = 1;
				private seq1098_filter closure;
				private global::System.Collections.IEnumerator var2_filter;
				#endregion

				public void Reset()
				{
					state = 0;
					pos = 0;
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
							case 1: goto cp_1;
							case 2: goto cp_2;
							case 3: goto cp_3;
							default: continue;
						}

						cp_1:;
						state = 2;
						// Step 1 builds a new seq1099_filter over the stored input and walks its
						// output.
						var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_3.seq1099_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						cp_2:;

						for ( ; ; )
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto cp_3;
							}

							// Passes only elements whose first IncBFLA under the first HP under
							// the first ScheduleBFLA has any BFAllUs35Cl4Setoff child; all other
							// candidates are skipped without being counted.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(
									@"BFAllUs35Cl4Setoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"IncBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"HP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(
										@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ) ) ) )
								break;

							state = 2;
						}

						current = var2_filter.Current;
						pos += 1;
						return true;
						// Step 3 releases the wrapped enumerator once the source runs out.
						cp_3:;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null ;
							return false;
						}

						return false;
					}

					/// <summary>
					/// Releases the wrapped enumerator when enumeration stops early.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null ;
					}
				}}

		private partial class seq1099_filter : System.Collections.IEnumerable
		{
			#region Constructor and Fields
			/// <summary>
			/// Source sequence; as in the other ITR3 filters, its first node is the parent searched
			/// for ITR3 elements.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1099_filter(
				global::System.Collections.IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion

			/// <summary>
			/// Returns a new enumerator each time, so repeated walks do not share position.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private partial class Enumerator : IMFEnumerator
			{
				#region Constructor and Fields
				private object current;
				private int pos;
				/// <summary>
				/// Link back to the sequence object, giving the enumerator access to the stored
				/// input.
				/// </summary>
				private seq1099_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 candidates of the first input node.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion
			}
		}
		#endregion
		#endregion
	}
}
