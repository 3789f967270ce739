/*
 * Builds lazily evaluated node sequences for an XML mapping. Each seq class yields the two nodes
 * it was given, then a text value read from a fixed element path under a third node. Each filter
 * class yields those ITR4 children of the first item of its input that contain a PARTA_OI child.
 * GetEnumerator hands out a fresh nested Enumerator that keeps its progress in an integer state
 * field, and MoveNext advances that field in a switch. Nothing is read from the input until
 * MoveNext runs, and the seq classes differ only in the leaf element name they read.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
	#region "Mapping(map26)"
		#region "Mapping(f169)#1"
		private partial class seq2339_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor only stores the three nodes. The element lookup on var3_current is
			/// deferred until the enumerator reaches its third item.
			/// </summary>
			public seq2339_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new Enumerator, so the sequence can be walked more than once,
			/// and every walk reads the element path from var3_current again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// A three-step state machine. The first two steps hand back the stored nodes
			/// unchanged, and the third computes a string from the input tree.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Counts the items returned so far. After the third item Position is 3, and it
				/// stays there once MoveNext starts returning false.
				/// </summary>
				private int pos;
				private seq2339_seq_ closure;
				
				public Enumerator(seq2339_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves straight to state 0, the same finished state MoveNext leaves after its
				/// last item, and restarts the count at 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				/// <summary>
				/// The state values are 1 = nothing returned yet, 2 = first node returned, 3 =
				/// second node returned, and 0 = finished. It starts at 1, so the first MoveNext
				/// yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
		
				/// <summary>
				/// Every case sets the next state before returning true, so the loop body runs once
				/// per call. For example, with nodes A and B, successive calls give A (Position 1),
				/// B (Position 2), the computed string (Position 3), and then false, because state
				/// 0 skips the loop.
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the text of EmpHealthInsurPrem under AmtDisallUs36 under
							// PARTA_OI below var3_current, taking the first match at each level.
							// It parses that text as a decimal, passes it through integer and
							// unsigned long conversions, then back through decimal and double to a
							// string. How fractions or negative amounts come out depends on those
							// CoreTypes conversions. This item is a string, not a node, so
							// consumers must not cast every item to IMFNode.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"EmpHealthInsurPrem", @"http://incometaxindiaefiling.gov.in/master"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(
																					@"PARTA_OI",
																					@"http://incometaxindiaefiling.gov.in/master"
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
							);
							// Counted like the two node items, so Position reaches 3 here.
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields each ITR4 child of the first item of the source sequence, but only children that
		/// have at least one PARTA_OI child element. Matching children come out in their
		/// enumeration order.
		/// </summary>
		private class seq2340_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence. Only its first item is ever used, and the rest are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2340_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2340_filter closure;
				/// <summary>
				/// The enumerator over the ITR4 children. It is created on the first MoveNext, then
				/// released and set to null when exhausted or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator	var2_filter_elements_qname;
				
				public Enumerator(seq2340_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				/// <summary>
				/// At 1 the enumerator has not started. At 2 it is scanning ITR4 children, at 3 the
				/// children are exhausted and need cleanup, and at 0 it is finished.
				/// </summary>
				private int state = 1;
		
				/// <summary>
				/// One call may read several ITR4 children, because children without PARTA_OI are
				/// skipped inside the same call. For example, if the children are X, Y and Z and
				/// only X and Z contain PARTA_OI, the calls return X (Position 1), then skip Y and
				/// return Z (Position 2), then dispose the child enumerator and return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The child enumerator is built once, from the first item of the
							// source. A C# switch section cannot fall through, so the goto moves
							// into the scanning case within the same call.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)
							).GetEnumerator();
									goto case 2;
						case 2:
							// Scans until a child passes the PARTA_OI existence test or the
							// children run out. State is kept at 2 so a later call resumes with
							// the next child instead of rebuilding the enumerator.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									// With no children left, control jumps to cleanup in the same
									// call, so the caller sees false at once rather than on
									// another call.
									state = 3;
									goto case 3;
								}
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
									)
								))
								{
									break;
								}
								state = 2;
							}
							// The matching child itself is yielded, not its PARTA_OI element.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							// State is set to 0 before the child enumerator is released. Any
							// further MoveNext then returns false without touching the released
							// enumerator.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when enumeration stops early. Nulling the field
				/// keeps the released enumerator from being used again.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// The same three-item shape as the other seq classes. Here the computed item comes from
		/// the EmpBonusCommSum element.
		/// </summary>
		private class seq2341_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the nodes only. The third item's lookup runs when the enumerator reaches
			/// state 3.
			/// </summary>
			public seq2341_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2341_seq_ closure;
				
				public Enumerator(seq2341_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				/// <summary>
				/// Starts at 1, so the stored nodes come first, then the computed string, and then
				/// false.
				/// </summary>
				private int state = 1;
		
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows PARTA_OI, then AmtDisallUs36, then EmpBonusCommSum from
							// var3_current, taking the first match at each step. The text goes
							// through the same decimal, integer, unsigned long, decimal and double
							// conversion chain before being turned into a string.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"EmpBonusCommSum", @"http://incometaxindiaefiling.gov.in/master"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(
																					@"PARTA_OI",
																					@"http://incometaxindiaefiling.gov.in/master"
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
			}
		}
		/// <summary>
		/// Selects ITR4 children of the source's first item that contain PARTA_OI. It pairs with
		/// seq2341_seq_ in this mapping region.
		/// </summary>
		private class seq2342_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2342_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2342_filter closure;
				private System.Collections.IEnumerator	var2_filter_elements_qname;
				
				public Enumerator(seq2342_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				private int state = 1;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Built only on the first call. Later calls continue scanning the same
							// child enumerator.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)
							).GetEnumerator();
									goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The test needs only one PARTA_OI child to exist. Its content is
								// not looked at here.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
									)
								))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							// Finishing sets state 0 first, so repeated calls after the end return
							// false without touching the enumerator.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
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
		/// Yields two stored nodes and then the converted text of IntOnBorrCap found under
		/// PARTA_OI/AmtDisallUs36 of var3_current.
		/// </summary>
		private class seq2343_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2343_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2343_seq_ closure;
				
				public Enumerator(seq2343_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				/// <summary>
				/// State 1 means no item has been returned. Each step then sets the next state
				/// before returning, so three calls yield three items.
				/// </summary>
				private int state = 1;
		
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Only the first PARTA_OI, the first AmtDisallUs36 inside it and the
							// first IntOnBorrCap inside that are used. Later siblings with the
							// same names never affect the value.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"IntOnBorrCap", @"http://incometaxindiaefiling.gov.in/master"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(
																					@"PARTA_OI",
																					@"http://incometaxindiaefiling.gov.in/master"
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
			}
		}
		/// <summary>
		/// Yields each ITR4 child of the first source item that has a PARTA_OI child, and skips the
		/// rest.
		/// </summary>
		private class seq2344_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2344_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2344_filter closure;
				private System.Collections.IEnumerator	var2_filter_elements_qname;
				
				public Enumerator(seq2344_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				private int state = 1;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The child enumerator is created lazily here, so building the
							// sequence reads nothing from the source.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)
							).GetEnumerator();
									goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A child that fails this test is passed over and the loop reads
								// the next one in the same call.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
									)
								))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Safe to rely on for early exit. It releases whatever child enumerator is still
				/// open and clears the reference.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields two stored nodes and then the converted text of ZeroCoupBondDisc under
		/// PARTA_OI/AmtDisallUs36 of var3_current.
		/// </summary>
		private class seq2345_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2345_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2345_seq_ closure;
				
				public Enumerator(seq2345_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				/// <summary>
				/// Begins at 1. After the computed third item it is 0, and MoveNext returns false
				/// from then on.
				/// </summary>
				private int state = 1;
		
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The leaf element is ZeroCoupBondDisc. The rest of the path and the
							// conversion chain to a string match the other seq classes.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"ZeroCoupBondDisc", @"http://incometaxindiaefiling.gov.in/master"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(
																					@"PARTA_OI",
																					@"http://incometaxindiaefiling.gov.in/master"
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
			}
		}
		/// <summary>
		/// Keeps only ITR4 children of the first source item that contain PARTA_OI. Each call
		/// returns the next such child.
		/// </summary>
		private class seq2346_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2346_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2346_filter closure;
				private System.Collections.IEnumerator	var2_filter_elements_qname;
				
				public Enumerator(seq2346_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				private int state = 1;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Runs once per enumerator. The goto starts the scan in the same call,
							// so the first MoveNext can already return a child.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)
							).GetEnumerator();
									goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
									)
								))
								{
									break;
								}
								state = 2;
							}
							// State remains 2 here, so the next call picks up the scan after this
							// child.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator if it is still held, for instance when a caller
				/// stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields two stored nodes and then the converted text of RecogPFContribAmt under
		/// PARTA_OI/AmtDisallUs36 of var3_current.
		/// </summary>
		private class seq2347_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2347_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2347_seq_ closure;
				
				public Enumerator(seq2347_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				/// <summary>
				/// At 1, 2 and 3 it selects which of the three items comes next. At 0 the loop in
				/// MoveNext is skipped and false is returned.
				/// </summary>
				private int state = 1;
		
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads RecogPFContribAmt via the first PARTA_OI and its first
							// AmtDisallUs36. The text becomes a decimal, then an integer and
							// unsigned long, and then goes back through decimal and double to a
							// string.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"RecogPFContribAmt", @"http://incometaxindiaefiling.gov.in/master"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(
																					@"PARTA_OI",
																					@"http://incometaxindiaefiling.gov.in/master"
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
			}
		}
		/// <summary>
		/// Filters the ITR4 children of the source's first item down to those with a PARTA_OI
		/// child.
		/// </summary>
		private class seq2348_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2348_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2348_filter closure;
				private System.Collections.IEnumerator	var2_filter_elements_qname;
				
				public Enumerator(seq2348_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				private int state = 1;
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the source sequence is taken. Any further
							// items in it are never read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)
							).GetEnumerator();
									goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
									)
								))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							// Cleanup moves to state 0 and drops the child enumerator, so this
							// case runs at most once per enumerator.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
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
		/// Yields two stored nodes and then the converted text of AppSuperAnnFundAmt under
		/// PARTA_OI/AmtDisallUs36 of var3_current.
		/// </summary>
		private class seq2349_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2349_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2349_seq_ closure;
				
				public Enumerator(seq2349_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				/// <summary>
				/// The initial value 1 makes the first call return var1_create_attribute_qname.
				/// After three calls the enumerator is finished.
				/// </summary>
				private int state = 1;
		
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The leaf element is AppSuperAnnFundAmt. It is reached by taking the
							// first match at each of the three levels below var3_current, and then
							// converted to text as in the other seq classes.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"AppSuperAnnFundAmt", @"http://incometaxindiaefiling.gov.in/master"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(
																					@"PARTA_OI",
																					@"http://incometaxindiaefiling.gov.in/master"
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
			}
		}
		private partial class seq2350_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence whose first item supplies the ITR4 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the source only. Its first item is not read until enumeration starts.
			/// </summary>
			public seq2350_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a separate enumerator with its own child enumerator and
				// counters.
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2350_filter closure;
				/// <summary>
				/// The enumerator over ITR4 children. It is null until the first step creates it.
				/// </summary>
				private System.Collections.IEnumerator	var2_filter_elements_qname;
				
				public Enumerator(seq2350_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state 0 and clears the count. The child enumerator field is not touched
				/// here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int Position {get {return pos;} }
	
				public object Current {get {return current;} }
		
				/// <summary>
				/// Starts at 1, so the first step of the state machine is still to come.
				/// </summary>
				private int state = 1;
			}
		}
		#endregion //Mapping(f169)#1
		
	#endregion
	}
}
