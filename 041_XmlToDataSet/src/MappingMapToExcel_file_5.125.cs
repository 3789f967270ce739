/*
 * Walks an XML document through chained lazy filters and builds short sequences of attribute nodes
 * and text values for one worksheet cell each. The filter chain starts from the first item of a
 * supplied sequence and selects its ITR5 children that contain ScheduleCFL. Outer filters wrap
 * that chain and keep only elements deeper inside which a LossCFFromPrev6thYearFromAY entry
 * exists, and then an HPLossCF or BusLossOthThanSpecLossCF entry under CarryFwdLossDetail. Each
 * seq_ class yields an attribute node, a created attribute and a value read from that same path.
 * Every enumerator is a small state machine that resumes across MoveNext calls and releases any
 * inner enumerator once it is exhausted or disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using FW = XmlToDataSet;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region Helper types
	
		#region  filter closure for sequence 1328
		
		private partial class seq1328_filter : IEnumerable
		{
			#region Enumerator implementation
				
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				/// <summary>
				/// Yields, one per call, the items of the seq1329_filter sequence whose first
				/// ScheduleCFL child holds a LossCFFromPrev6thYearFromAY element. State 1 means not
				/// started, 2 means inside the inner loop, 3 means the inner sequence is exhausted
				/// and cleanup is due, and 0 means finished. Returning from inside the loop and
				/// jumping back to label2 on the next call lets the method resume where it stopped,
				/// so the inner sequence is walked only once however many matches it yields.
				/// </summary>
				public bool MoveNext()
				{
					// Once state is 0 the body is skipped and every later call returns false.
					while (state != 0)
					{
						// A jump into label2 resumes the inner loop where the last match was
						// returned, and label3 runs only the cleanup. State 1 falls through to
						// create the inner enumerator.
						switch (state)
						{
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
	
						// The state is set to 2 before the inner enumerator is built, so a later
						// call that resumes through case 2 never builds it a second time.
						state = 2;
						// The inner filter gets the same input sequence this filter was built
						// with, so the two stages stay in step over one input.
						var2_filter = new seq1329_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						label2:
						while (true)
						{
							state = 2;
							// When the inner sequence runs out, state 3 sends control to the
							// cleanup, which disposes the inner enumerator and ends this sequence.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Takes the first ScheduleCFL child of the candidate and checks
							// whether it has any LossCFFromPrev6thYearFromAY child. A candidate
							// that fails is skipped by going round the loop again, and a match
							// breaks out to be yielded.
							if (
								Core.Exists( // fn:exists
									Core.FilterElements( // MapForce:FilterElements
										Core.CreateQName( // MapForce:FnCreateQName
											"LossCFFromPrev6thYearFromAY", 
											"http://incometaxindiaefiling.gov.in/Corpmaster"
										),
										(IMFNode)Core.First( // MapForce:FnFirst
											Core.FilterElements( // MapForce:FilterElements
												Core.CreateQName( // MapForce:FnCreateQName
													"ScheduleCFL", 
													"http://incometaxindiaefiling.gov.in/Corpmaster"
												),
												(IMFNode)var2_filter.Current
											)
										)
									)
								)
							) { break; }
							state = 2;
						}
						// The match is yielded as the inner enumerator's current item, and pos
						// counts items yielded so far, so it is 1 after the first match.
						current = var2_filter.Current;
						pos++;
						return true;
						// Cleanup is reached only by the goto from the exhausted inner loop or by
						// a call made in state 3. It sets state 0 first so that later calls return
						// false without touching the released enumerator.
						label3:
						state = 0;
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if the caller stops before the end. Setting the
				/// field to null lets a later Dispose or cleanup pass null to MFEnumerator.Dispose
				/// instead of the same enumerator again.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
			#endregion
		}
		#endregion
			
		#region  filter closure for sequence 1329
		
		/// <summary>
		/// The innermost filter stage: from the first item of the given sequence it selects ITR5
		/// children (ITR5 namespace) that contain at least one ScheduleCFL element (Corpmaster
		/// namespace).
		/// </summary>
		private class seq1329_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the sequence. Nothing is read until an enumerator's first MoveNext, so
			/// the input is evaluated lazily.
			/// </summary>
			public seq1329_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			/// <summary>
			/// Each call returns a new enumerator in state 1, so one filter object can be walked
			/// several times, each pass with its own inner state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1329_filter closure )
				{
				this.closure = closure;
				}
	
				/// <summary>
				/// 1 means not started, 2 means iterating the ITR5 children, 3 means those children
				/// are exhausted, and 0 means finished.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Resumes its scan over the ITR5 children with the same state and goto pattern as
				/// the outer filters, returning each child that passes the ScheduleCFL test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label6;
							case 3: goto label7;
							default: continue;
						}
	
						state = 2;
						// Only the first item of the input sequence is looked at. For example, if
						// the sequence holds two nodes, ITR5 children of the second are never
						// considered.
						var2_filter_elements_qname = Core.FilterElements( // MapForce:FilterElements
							Core.CreateQName( // MapForce:FnCreateQName
								"ITR5", 
								"http://incometaxindiaefiling.gov.in/ITR5"
							),
							(IMFNode)Core.First( // MapForce:FnFirst
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();
						label6:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label7;
							}
							// Elements without any ScheduleCFL child make Exists false and are
							// passed over, so every yielded element has at least one.
							if (
								Core.Exists( // fn:exists
									Core.FilterElements( // MapForce:FilterElements
										Core.CreateQName( // MapForce:FnCreateQName
											"ScheduleCFL", 
											"http://incometaxindiaefiling.gov.in/Corpmaster"
										),
										(IMFNode)var2_filter_elements_qname.Current
									)
								)
							) { break; }
							state = 2;
						}
						// The same element object is handed on, so later stages read from the
						// original node rather than from a copy made here.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Reached after the ITR5 children run out. The enumerator is disposed and
						// nulled so Dispose afterwards does not release it twice.
						label7:
						state = 0;
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Frees the ITR5 child enumerator when enumeration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				private seq1329_filter closure;
				/// <summary>
				/// Lazily created in the first MoveNext and null before that and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname; /* element sequence */
			}
			#endregion
			/// <summary>
			/// The input sequence whose first item is the starting node for the ITR5 lookup.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion

		#region  filter closure for sequence 1330
		
		/// <summary>
		/// A fixed four-item sequence: the given attribute node, an attribute named by the given
		/// QName with value "n", an attribute f with value "d", and the DateOfFiling value turned
		/// into a spreadsheet date number in text form.
		/// </summary>
		private class seq1330_seq_ : IEnumerable
		{
			/// <summary>
			/// var3_current is the node the date is read from. The QName names the second
			/// attribute, and the node is yielded unchanged as the first item.
			/// </summary>
			public seq1330_seq_( IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1330_seq_ closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call yields the next fixed item. Trace: the first call runs case 1, yields
				/// the node and leaves state 2 with pos 1. The second and third calls yield the two
				/// attributes with pos 2 and 3. The fourth yields the date text and sets state 0. A
				/// fifth call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute node is yielded as passed in. It is not created or
								// copied here.
								current = closure.var1_create_attribute_qname;

								pos++;
								return true;
							case 2:
								state = 3;
								// The value is boxed because CreateAttribute takes an object
								// value. This attribute is built afresh on each pass.
								current = Core.CreateAttribute( // MapForce:FnCreateAttribute
									closure.var2_create_qname,
									Core.Box( "n" )
								);

								pos++;
								return true;
							case 3:
								state = 4;
								// The attribute name has an empty namespace URI, so it is created
								// without a namespace.
								current = Core.CreateAttribute( // MapForce:FnCreateAttribute
									Core.CreateQName( // MapForce:FnCreateQName
										"f", 
										""
									),
									Core.Box( "d" )
								);

								pos++;
								return true;
							case 4:
								// State 0 is set before the last item is returned, so the call
								// that follows ends the sequence.
								state = 0;
								// Reads the text of the first DateOfFiling under the first
								// CarryFwdLossDetail, under the first LossCFFromPrev6thYearFromAY,
								// under the first ScheduleCFL of var3_current. It parses that text
								// as a date, converts the date to the spreadsheet's numeric date
								// form and turns the number into a string.
								current = CoreTypes.DoubleToString( // fn:string
									Xlsx.DateToXLSX( // MapForce:FnDateToXLSX
										CoreTypes.ParseDate( // fn:date
											CoreTypes.NodeToString( // fn:string
												(IMFNode)Core.First( // MapForce:FnFirst
													Core.FilterElements( // MapForce:FilterElements
														Core.CreateQName( // MapForce:FnCreateQName
															"DateOfFiling", 
															"http://incometaxindiaefiling.gov.in/Corpmaster"
														),
														(IMFNode)Core.First( // MapForce:FnFirst
															Core.FilterElements( // MapForce:FilterElements
																Core.CreateQName( // MapForce:FnCreateQName
																	"CarryFwdLossDetail", 
																	"http://incometaxindiaefiling.gov.in/Corpmaster"
																),
																(IMFNode)Core.First( // MapForce:FnFirst
																	Core.FilterElements( // MapForce:FilterElements
																		Core.CreateQName( // MapForce:FnCreateQName
																			"LossCFFromPrev6thYearFromAY", 
																			"http://incometaxindiaefiling.gov.in/Corpmaster"
																		),
																		(IMFNode)Core.First( // MapForce:FnFirst
																			Core.FilterElements( // MapForce:FilterElements
																				Core.CreateQName( // MapForce:FnCreateQName
																					"ScheduleCFL", 
																					"http://incometaxindiaefiling.gov.in/Corpmaster"
																				),
																				closure.var3_current
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								);
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				private seq1330_seq_ closure;
			}
			#endregion
			/// <summary>
			/// Yielded as the first item of the sequence.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the "n" attribute.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the ScheduleCFL path the date is read from.
			/// </summary>
			private IMFNode var3_current;
		}
		#endregion

		#region  filter closure for sequence 1331
		
		/// <summary>
		/// Outermost filter of the HPLossCF chain. It yields elements from seq1332_filter whose
		/// nested path ScheduleCFL, LossCFFromPrev6thYearFromAY, CarryFwdLossDetail has at least
		/// one HPLossCF element.
		/// </summary>
		private class seq1331_filter : IEnumerable
		{
			public seq1331_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1331_filter closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label18;
							case 3: goto label19;
							default: continue;
						}
	
						state = 2;
						// Wraps the next stage, which has already required ScheduleCFL and
						// LossCFFromPrev6thYearFromAY, so the test below only decides on the
						// HPLossCF level.
						var2_filter = new seq1332_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						label18:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label19;
							}
							// Each step takes only the first match of its name. An HPLossCF under
							// a second CarryFwdLossDetail, for example, does not count.
							if (
								Core.Exists( // fn:exists
									Core.FilterElements( // MapForce:FilterElements
										Core.CreateQName( // MapForce:FnCreateQName
											"HPLossCF", 
											"http://incometaxindiaefiling.gov.in/Corpmaster"
										),
										(IMFNode)Core.First( // MapForce:FnFirst
											Core.FilterElements( // MapForce:FilterElements
												Core.CreateQName( // MapForce:FnCreateQName
													"CarryFwdLossDetail", 
													"http://incometaxindiaefiling.gov.in/Corpmaster"
												),
												(IMFNode)Core.First( // MapForce:FnFirst
													Core.FilterElements( // MapForce:FilterElements
														Core.CreateQName( // MapForce:FnCreateQName
															"LossCFFromPrev6thYearFromAY", 
															"http://incometaxindiaefiling.gov.in/Corpmaster"
														),
														(IMFNode)Core.First( // MapForce:FnFirst
															Core.FilterElements( // MapForce:FilterElements
																Core.CreateQName( // MapForce:FnCreateQName
																	"ScheduleCFL", 
																	"http://incometaxindiaefiling.gov.in/Corpmaster"
																),
																(IMFNode)var2_filter.Current
															)
														)
													)
												)
											)
										)
									)
								)
							) { break; }
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						label19:
						state = 0;
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				private seq1331_filter closure;
				private System.Collections.IEnumerator var2_filter; /* element sequence */
			}
			#endregion
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion
			
		#region  filter closure for sequence 1332
		
		/// <summary>
		/// Middle stage of the HPLossCF chain. It keeps elements from seq1333_filter whose first
		/// ScheduleCFL has a LossCFFromPrev6thYearFromAY child, the same test seq1328_filter makes.
		/// </summary>
		private class seq1332_filter : IEnumerable
		{
			public seq1332_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1332_filter closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label22;
							case 3: goto label23;
							default: continue;
						}
	
						state = 2;
						// Gets its candidates from the ITR5 stage built on the same input
						// sequence.
						var2_filter = new seq1333_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						label22:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label23;
							}
							// Candidates failing this test never reach seq1331_filter.
							if (
								Core.Exists( // fn:exists
									Core.FilterElements( // MapForce:FilterElements
										Core.CreateQName( // MapForce:FnCreateQName
											"LossCFFromPrev6thYearFromAY", 
											"http://incometaxindiaefiling.gov.in/Corpmaster"
										),
										(IMFNode)Core.First( // MapForce:FnFirst
											Core.FilterElements( // MapForce:FilterElements
												Core.CreateQName( // MapForce:FnCreateQName
													"ScheduleCFL", 
													"http://incometaxindiaefiling.gov.in/Corpmaster"
												),
												(IMFNode)var2_filter.Current
											)
										)
									)
								)
							) { break; }
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						label23:
						state = 0;
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				private seq1332_filter closure;
				private System.Collections.IEnumerator var2_filter; /* element sequence */
			}
			#endregion
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion
			
		#region  filter closure for sequence 1333
		
		/// <summary>
		/// Innermost stage of the HPLossCF chain: ITR5 children of the input's first item that hold
		/// a ScheduleCFL element, selected the same way as in seq1329_filter.
		/// </summary>
		private class seq1333_filter : IEnumerable
		{
			public seq1333_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1333_filter closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label26;
							case 3: goto label27;
							default: continue;
						}
	
						state = 2;
						// Built on the first MoveNext from the first item of the stored sequence,
						// so items after the first are ignored.
						var2_filter_elements_qname = Core.FilterElements( // MapForce:FilterElements
							Core.CreateQName( // MapForce:FnCreateQName
								"ITR5", 
								"http://incometaxindiaefiling.gov.in/ITR5"
							),
							(IMFNode)Core.First( // MapForce:FnFirst
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();
						label26:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label27;
							}
							// An ITR5 element without ScheduleCFL is skipped here, and later
							// stages depend on this to always find one.
							if (
								Core.Exists( // fn:exists
									Core.FilterElements( // MapForce:FilterElements
										Core.CreateQName( // MapForce:FnCreateQName
											"ScheduleCFL", 
											"http://incometaxindiaefiling.gov.in/Corpmaster"
										),
										(IMFNode)var2_filter_elements_qname.Current
									)
								)
							) { break; }
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label27:
						state = 0;
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				private seq1333_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname; /* element sequence */
			}
			#endregion
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion

		#region  filter closure for sequence 1334
		
		/// <summary>
		/// A three-item sequence: the given attribute node, an attribute named by the given QName
		/// with value "n", and the HPLossCF amount found under var3_current as number text.
		/// </summary>
		private class seq1334_seq_ : IEnumerable
		{
			public seq1334_seq_( IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1334_seq_ closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Works like the four-step version but with three cases. The third call sets state
				/// 0 and yields the amount, so the fourth call returns false. pos ends at 3.
				/// </summary>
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
								current = Core.CreateAttribute( // MapForce:FnCreateAttribute
									closure.var2_create_qname,
									Core.Box( "n" )
								);

								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first HPLossCF along the ScheduleCFL,
								// LossCFFromPrev6thYearFromAY, CarryFwdLossDetail path, parses its
								// text as a decimal, casts it to an integer and an unsigned long,
								// and then goes back through decimal to double before producing
								// the string. Text such as 125000, for example, ends as the double
								// 125000 written as a string.
								current = CoreTypes.DoubleToString( // fn:string
									CoreTypes.DecimalToDouble( // fn:number
										CoreTypes.ULongToDecimal( // fn:decimal
											CoreTypes.DecimalToULong( // MapForce:DecimalToUnsignedLong
												CoreTypes.DecimalToInteger( // xs:integer
													CoreTypes.ParseDecimal( // fn:number
														CoreTypes.NodeToString( // fn:string
															(IMFNode)Core.First( // MapForce:FnFirst
																Core.FilterElements( // MapForce:FilterElements
																	Core.CreateQName( // MapForce:FnCreateQName
																		"HPLossCF", 
																		"http://incometaxindiaefiling.gov.in/Corpmaster"
																	),
																	(IMFNode)Core.First( // MapForce:FnFirst
																		Core.FilterElements( // MapForce:FilterElements
																			Core.CreateQName( // MapForce:FnCreateQName
																				"CarryFwdLossDetail", 
																				"http://incometaxindiaefiling.gov.in/Corpmaster"
																			),
																			(IMFNode)Core.First( // MapForce:FnFirst
																				Core.FilterElements( // MapForce:FilterElements
																					Core.CreateQName( // MapForce:FnCreateQName
																						"LossCFFromPrev6thYearFromAY", 
																						"http://incometaxindiaefiling.gov.in/Corpmaster"
																					),
																					(IMFNode)Core.First( // MapForce:FnFirst
																						Core.FilterElements( // MapForce:FilterElements
																							Core.CreateQName( // MapForce:FnCreateQName
																								"ScheduleCFL", 
																								"http://incometaxindiaefiling.gov.in/Corpmaster"
																							),
																							closure.var3_current
																						)
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								);
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: the values are computed on demand and no enumerator is kept.
				/// </summary>
				public void Dispose()
				{
				}
				private seq1334_seq_ closure;
			}
			#endregion
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		}
		#endregion

		#region  filter closure for sequence 1335
		
		/// <summary>
		/// Outermost filter of the BusLossOthThanSpecLossCF chain, with the same shape as
		/// seq1331_filter but a different final element.
		/// </summary>
		private class seq1335_filter : IEnumerable
		{
			public seq1335_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1335_filter closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label35;
							case 3: goto label36;
							default: continue;
						}
	
						state = 2;
						// Candidates come from seq1336_filter over the same input, already checked
						// for ScheduleCFL and LossCFFromPrev6thYearFromAY.
						var2_filter = new seq1336_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						label35:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label36;
							}
							// Follows the first ScheduleCFL, LossCFFromPrev6thYearFromAY and
							// CarryFwdLossDetail and asks whether any BusLossOthThanSpecLossCF
							// element is there.
							if (
								Core.Exists( // fn:exists
									Core.FilterElements( // MapForce:FilterElements
										Core.CreateQName( // MapForce:FnCreateQName
											"BusLossOthThanSpecLossCF", 
											"http://incometaxindiaefiling.gov.in/Corpmaster"
										),
										(IMFNode)Core.First( // MapForce:FnFirst
											Core.FilterElements( // MapForce:FilterElements
												Core.CreateQName( // MapForce:FnCreateQName
													"CarryFwdLossDetail", 
													"http://incometaxindiaefiling.gov.in/Corpmaster"
												),
												(IMFNode)Core.First( // MapForce:FnFirst
													Core.FilterElements( // MapForce:FilterElements
														Core.CreateQName( // MapForce:FnCreateQName
															"LossCFFromPrev6thYearFromAY", 
															"http://incometaxindiaefiling.gov.in/Corpmaster"
														),
														(IMFNode)Core.First( // MapForce:FnFirst
															Core.FilterElements( // MapForce:FilterElements
																Core.CreateQName( // MapForce:FnCreateQName
																	"ScheduleCFL", 
																	"http://incometaxindiaefiling.gov.in/Corpmaster"
																),
																(IMFNode)var2_filter.Current
															)
														)
													)
												)
											)
										)
									)
								)
							) { break; }
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						label36:
						state = 0;
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				private seq1335_filter closure;
				private System.Collections.IEnumerator var2_filter; /* element sequence */
			}
			#endregion
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion
			
		#region  filter closure for sequence 1336
		
		/// <summary>
		/// Middle stage of the BusLossOthThanSpecLossCF chain. It passes on elements whose first
		/// ScheduleCFL contains LossCFFromPrev6thYearFromAY.
		/// </summary>
		private class seq1336_filter : IEnumerable
		{
			public seq1336_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1336_filter closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label39;
							case 3: goto label40;
							default: continue;
						}
	
						state = 2;
						// The ITR5 stage below is created here, once per enumeration.
						var2_filter = new seq1337_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						label39:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label40;
							}
							// Only the first ScheduleCFL is examined, even when an element has
							// several.
							if (
								Core.Exists( // fn:exists
									Core.FilterElements( // MapForce:FilterElements
										Core.CreateQName( // MapForce:FnCreateQName
											"LossCFFromPrev6thYearFromAY", 
											"http://incometaxindiaefiling.gov.in/Corpmaster"
										),
										(IMFNode)Core.First( // MapForce:FnFirst
											Core.FilterElements( // MapForce:FilterElements
												Core.CreateQName( // MapForce:FnCreateQName
													"ScheduleCFL", 
													"http://incometaxindiaefiling.gov.in/Corpmaster"
												),
												(IMFNode)var2_filter.Current
											)
										)
									)
								)
							) { break; }
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						label40:
						state = 0;
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				private seq1336_filter closure;
				private System.Collections.IEnumerator var2_filter; /* element sequence */
			}
			#endregion
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion
			
		#region  filter closure for sequence 1337
		
		/// <summary>
		/// Innermost stage of the BusLossOthThanSpecLossCF chain, selecting ITR5 children with a
		/// ScheduleCFL, as seq1329_filter and seq1333_filter do.
		/// </summary>
		private class seq1337_filter : IEnumerable
		{
			public seq1337_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1337_filter closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label43;
							case 3: goto label44;
							default: continue;
						}
	
						state = 2;
						// Uses only the first item of the stored sequence as the parent whose ITR5
						// children are scanned.
						var2_filter_elements_qname = Core.FilterElements( // MapForce:FilterElements
							Core.CreateQName( // MapForce:FnCreateQName
								"ITR5", 
								"http://incometaxindiaefiling.gov.in/ITR5"
							),
							(IMFNode)Core.First( // MapForce:FnFirst
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();
						label43:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label44;
							}
							// Keeps the element only when it has a ScheduleCFL child.
							if (
								Core.Exists( // fn:exists
									Core.FilterElements( // MapForce:FilterElements
										Core.CreateQName( // MapForce:FnCreateQName
											"ScheduleCFL", 
											"http://incometaxindiaefiling.gov.in/Corpmaster"
										),
										(IMFNode)var2_filter_elements_qname.Current
									)
								)
							) { break; }
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label44:
						state = 0;
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				private seq1337_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname; /* element sequence */
			}
			#endregion
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion
			
		#region  filter closure for sequence 1338
		
		/// <summary>
		/// A three-item sequence like seq1334_seq_, but its value comes from
		/// BusLossOthThanSpecLossCF instead of HPLossCF.
		/// </summary>
		private class seq1338_seq_ : IEnumerable
		{
			public seq1338_seq_( IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1338_seq_ closure )
				{
				this.closure = closure;
				}
	
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields the node, then the "n" attribute, then the amount text, and the call
				/// after that returns false because state is already 0.
				/// </summary>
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
								current = Core.CreateAttribute( // MapForce:FnCreateAttribute
									closure.var2_create_qname,
									Core.Box( "n" )
								);

								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first ScheduleCFL, LossCFFromPrev6thYearFromAY,
								// CarryFwdLossDetail and BusLossOthThanSpecLossCF under
								// var3_current. The element text then goes through the same
								// decimal, integer, unsigned long, decimal and double steps before
								// becoming a string.
								current = CoreTypes.DoubleToString( // fn:string
									CoreTypes.DecimalToDouble( // fn:number
										CoreTypes.ULongToDecimal( // fn:decimal
											CoreTypes.DecimalToULong( // MapForce:DecimalToUnsignedLong
												CoreTypes.DecimalToInteger( // xs:integer
													CoreTypes.ParseDecimal( // fn:number
														CoreTypes.NodeToString( // fn:string
															(IMFNode)Core.First( // MapForce:FnFirst
																Core.FilterElements( // MapForce:FilterElements
																	Core.CreateQName( // MapForce:FnCreateQName
																		"BusLossOthThanSpecLossCF", 
																		"http://incometaxindiaefiling.gov.in/Corpmaster"
																	),
																	(IMFNode)Core.First( // MapForce:FnFirst
																		Core.FilterElements( // MapForce:FilterElements
																			Core.CreateQName( // MapForce:FnCreateQName
																				"CarryFwdLossDetail", 
																				"http://incometaxindiaefiling.gov.in/Corpmaster"
																			),
																			(IMFNode)Core.First( // MapForce:FnFirst
																				Core.FilterElements( // MapForce:FilterElements
																					Core.CreateQName( // MapForce:FnCreateQName
																						"LossCFFromPrev6thYearFromAY", 
																						"http://incometaxindiaefiling.gov.in/Corpmaster"
																					),
																					(IMFNode)Core.First( // MapForce:FnFirst
																						Core.FilterElements( // MapForce:FilterElements
																							Core.CreateQName( // MapForce:FnCreateQName
																								"ScheduleCFL", 
																								"http://incometaxindiaefiling.gov.in/Corpmaster"
																							),
																							closure.var3_current
																						)
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								);
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private seq1338_seq_ closure;
			}
			#endregion
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		}
		#endregion
		#region  filter closure for sequence 1339
		
		private partial class seq1339_filter : IEnumerable
		{
			/// <summary>
			/// Keeps the sequence for its enumerators to read. It is not evaluated at construction.
			/// </summary>
			public seq1339_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			/// <summary>
			/// A fresh enumerator per call, so each walk starts from state 1 with pos 0.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
	
			#region Enumerator implementation
				
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator( seq1339_filter closure )
				{
				this.closure = closure;
				}
	
				/// <summary>
				/// Starts at 1 so that the first MoveNext begins the scan, and 0 marks the finished
				/// state.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				private int pos;
				public int Position
				{
					get { return pos; }
				}
					
				private object current;
				public object Current
				{
					get { return current; }
				}

				private seq1339_filter closure;
				/// <summary>
				/// Holds the element sequence being filtered, between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter; /* element sequence */
			}
			#endregion
			/// <summary>
			/// Source sequence passed on to the filter stages this one builds on.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
		#endregion
	
	#endregion
		

}
}
