/*
 * Builds, from one source node, a fixed series of output elements, one per field read from that
 * node. seq2475_join holds the element name, the current source node and fourteen attribute nodes.
 * Its enumerator runs a state machine that builds one element on each MoveNext, using a three-item
 * content object. Each seq*_seq_ class yields, in order, two attribute nodes from the join and
 * then a string read from a named child of the current node. Four of the eleven possible elements
 * appear only when their child exists, and each child lookup runs only when its content sequence
 * is enumerated.
 */
using System;
using Altova;
using System.Collections.Generic;
using System.Collections; 

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
	
		private partial class seq2475_join : System.Collections.IEnumerable
		{
			#region Constructor

			/// <summary>
			/// Stores each argument in the field of the same name and evaluates nothing. Both the
			/// Exists checks and the child lookups are deferred until an enumerator reads these
			/// fields. var1_create_qname is the name given to every element the join emits.
			/// </summary>
			public seq2475_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_create_attribute_qname = var3_create_attribute_qname;
					// var4_current is the node that every row reads its value from. It is passed
					// unchanged into each content sequence and into each Exists check in MoveNext.
					this.var4_current = var4_current;
					// The leading attribute differs per row (var2, var5, var6, then var8 to
					// var15). The second attribute is var3 for the first two rows and var7 for all
					// later rows.
					this.var5_create_attribute_qname = var5_create_attribute_qname;
					this.var6_create_attribute_qname = var6_create_attribute_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_attribute_qname = var8_create_attribute_qname;
					this.var9_create_attribute_qname = var9_create_attribute_qname;
					this.var10_create_attribute_qname = var10_create_attribute_qname;
					this.var11_create_attribute_qname = var11_create_attribute_qname;
					this.var12_create_attribute_qname = var12_create_attribute_qname;
					this.var13_create_attribute_qname = var13_create_attribute_qname;
					this.var14_create_attribute_qname = var14_create_attribute_qname;
					this.var15_create_attribute_qname = var15_create_attribute_qname;
			}

			#endregion

			#region IEnumerable Members

			/// <summary>
			/// Each call returns a new enumerator that starts at the first row. Separate walks over
			/// the same join are therefore independent, and each walk re-runs the Exists checks
			/// against var4_current.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			#endregion

			#region Enumerator

			/// <summary>
			/// state names the next switch case to run. The cases are numbered 1 to 19 with gaps.
			/// State 0 matches no case, so a MoveNext in that state returns false.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor

				/// <summary>
				/// Only the reference to the join is kept. state starts at 1 from its field
				/// initializer, so no extra setup call is needed before the first MoveNext.
				/// </summary>
				public Enumerator( seq2475_join closure )
				{
					this.closure = closure;
					
				}

				#endregion

				#region IEnumerator Members

				public void Reset() 
				{  
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the elements returned so far. pos rises once per MoveNext that returns
				/// true, and a guarded row that is skipped does not raise it.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the element built by the most recent MoveNext that returned true. Before
				/// the first call it is null, because the object field has no initializer.
				/// </summary>
				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Runs the case for the current state, sets state to the next case first, then
				/// builds an element and returns true. A guarded case whose child is missing uses
				/// continue to run the next case in the same call instead of returning. Example
				/// with PrevYrConsum and PercentYld both absent: cases 1, 2, 3 and 4 return
				/// elements, 5 skips to 8, then 8, 11, 12 and 13 return, 16 skips to 19, and 19
				/// returns. That gives 9 elements with pos at 9, and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop repeats only through the continue statements in guarded cases.
					// Every other path leaves with a return.
					while( true )
					{
						switch( state )
						{
							case 1:
								state = 2;
								// Every element gets the same name from var1_create_qname; only
								// the content differs. CreateElement receives the content object
								// itself, so ItemName is read from var4_current only when that
								// object is enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2476_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2477_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2478_seq_(closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2479_seq_(closure.var8_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 5:
								state = 8;
								// state is set to 8 before the check, so both the skip path and
								// the return path go on to case 8 next. The row is built only if
								// var4_current has at least one PrevYrConsum child with the
								// namespace passed to CreateQName.
								if( !Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum","http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) )
								{
									state = 8;
									continue;
								}
								// The content sequence reads the same child that the check above
								// just found. The lookup inside seq2480_seq_ therefore has at
								// least one match to take First from.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2480_seq_(closure.var9_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 8:
								// Same guard pattern as case 5, for PrevyrManfact. The local name
								// is matched exactly as written, with a lower-case y in yr, unlike
								// PrevYrConsum.
								state = 11;
								if( !Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact","http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) )
								{
									state = 11;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2481_seq_(closure.var10_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 11:
								// Cases 11 and 12 have no Exists check. Their SaleQty and ClgStock
								// rows are emitted whenever enumeration reaches them, whether or
								// not the child is present.
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2482_seq_(closure.var11_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2483_seq_(closure.var12_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 13:
								// Guarded like cases 5 and 8. The yldFinisProd row is emitted only
								// when var4_current has that child.
								state = 16;
								if( !Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd","http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) )
								{
									state = 16;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2484_seq_(closure.var13_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 16:
								// The last guarded row. If PercentYld is absent, the loop jumps
								// straight to the final case 19.
								state = 19;
								if( !Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld","http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) )
								{
									state = 19;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2485_seq_(closure.var14_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
							case 19:
								// The final row is unguarded. Setting state to 0 makes the next
								// MoveNext match no case and return false, so a full walk yields
								// between 7 and 11 elements.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2486_seq_(closure.var15_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							
						}
						// Reached only when state matches no case, which ends the sequence. The
						// value of pos is left as it was.
						return false;
					}
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// The enumerator owns no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion

				object current;
				int pos;
				seq2475_join closure;
				/// <summary>
				/// Starts at 1, the first case. Because field initializers run on construction,
				/// each enumerator from GetEnumerator begins at the first row.
				/// </summary>
				int state = 1;
			}

			#endregion
		}
			/// <summary>
			/// Content of the first row. It yields two attribute nodes and then the text of the
			/// first ItemName child of the current node, three items in all.
			/// </summary>
			private class seq2476_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				/// <summary>
				/// Only keeps references. The ItemName child is not looked up until the third
				/// MoveNext.
				/// </summary>
				public seq2476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				/// <summary>
				/// A fresh enumerator per call, so CreateElement or any other reader can walk this
				/// content from the start more than once.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				/// <summary>
				/// Three states yield items (1, 2, 3), and state 0 ends the walk. The same layout
				/// is used by each content class in this document whose enumerator is shown.
				/// </summary>
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2476_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					/// <summary>
					/// Yields one item per call: the first attribute at state 1, the second at
					/// state 2 and the child's text at state 3. After three true results pos is 3,
					/// and the fourth call returns false.
					/// </summary>
					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
							{
								case 1:
									state = 2;
									// The attribute nodes are passed on as they are. Putting them
									// ahead of the text means the element receives its attributes
									// before its text content.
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
									// FilterElements may match several ItemName children; only the
									// first is used, turned into its string by NodeToString. First
									// returns an object, so the cast to IMFNode is needed before
									// NodeToString.
									current = Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ItemName","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					/// <summary>
					/// No resources are held.
					/// </summary>
					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2476_seq_ closure;
					/// <summary>
					/// Initialised to 1 so that a new enumerator starts with the first attribute.
					/// </summary>
					int state = 1;
				}

				#endregion

				#region Content

				/// <summary>
				/// Set once by the constructor and only read afterwards by the enumerator.
				/// </summary>
				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the second row: the two attribute nodes followed by the text of the first
			/// UnitOfMeasure child.
			/// </summary>
			private class seq2477_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				/// <summary>
				/// Stores the references; the join passes var5 and var3 here as the two attributes.
				/// </summary>
				public seq2477_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2477_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					/// <summary>
					/// Same three-step walk as the ItemName content, ending with state 0.
					/// </summary>
					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// The text is passed on as read, with no numeric parsing,
									// unlike the quantity rows that follow.
									current = Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnitOfMeasure","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2477_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the third row: two attribute nodes followed by the OpeningStock value,
			/// written out as a number string.
			/// </summary>
			private class seq2478_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				/// <summary>
				/// The join passes var6 and var7 here. var7 is the second attribute shared by this
				/// row and every later row.
				/// </summary>
				public seq2478_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2478_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					/// <summary>
					/// Same three-step walk as the other content classes; only the value step
					/// differs.
					/// </summary>
					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// Parses the text as a decimal and narrows it to an integer.
									// It then goes through an unsigned long, back to decimal, then
									// to double, then to string. Because of the integer step, the
									// resulting string always holds a whole number, so any
									// fractional part in the source text is not carried through.
									current = Altova.CoreTypes.DoubleToString ( Altova.CoreTypes.DecimalToDouble ( Altova.CoreTypes.ULongToDecimal ( Altova.CoreTypes.DecimalToULong ( Altova.CoreTypes.DecimalToInteger ( Altova.CoreTypes.ParseDecimal ( Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OpeningStock","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2478_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the fourth row: two attribute nodes followed by the PurchaseQty value.
			/// </summary>
			private class seq2479_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				public seq2479_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2479_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					/// <summary>
					/// Same three-step walk; state 3 reads the quantity child.
					/// </summary>
					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// Same conversion chain as OpeningStock, so the output is a
									// whole-number string.
									current = Altova.CoreTypes.DoubleToString ( Altova.CoreTypes.DecimalToDouble ( Altova.CoreTypes.ULongToDecimal ( Altova.CoreTypes.DecimalToULong ( Altova.CoreTypes.DecimalToInteger ( Altova.CoreTypes.ParseDecimal ( Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PurchaseQty","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2479_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the fifth row. The join builds this only after confirming that a
			/// PrevYrConsum child exists.
			/// </summary>
			private class seq2480_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				public seq2480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2480_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					/// <summary>
					/// Same three-step walk as the other numeric rows.
					/// </summary>
					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// Reads the child the join checked with Exists, then applies
									// the whole-number conversion chain.
									current = Altova.CoreTypes.DoubleToString ( Altova.CoreTypes.DecimalToDouble ( Altova.CoreTypes.ULongToDecimal ( Altova.CoreTypes.DecimalToULong ( Altova.CoreTypes.DecimalToInteger ( Altova.CoreTypes.ParseDecimal ( Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2480_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the row for PrevyrManfact, which the join likewise emits only when that
			/// child is present.
			/// </summary>
			private class seq2481_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				public seq2481_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2481_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// Whole-number conversion of the first PrevyrManfact child.
									current = Altova.CoreTypes.DoubleToString ( Altova.CoreTypes.DecimalToDouble ( Altova.CoreTypes.ULongToDecimal ( Altova.CoreTypes.DecimalToULong ( Altova.CoreTypes.DecimalToInteger ( Altova.CoreTypes.ParseDecimal ( Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2481_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the SaleQty row. The join emits this row without checking that the child
			/// exists.
			/// </summary>
			private class seq2482_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				public seq2482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2482_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// Whole-number conversion of the first SaleQty child, read
									// without a prior Exists check.
									current = Altova.CoreTypes.DoubleToString ( Altova.CoreTypes.DecimalToDouble ( Altova.CoreTypes.ULongToDecimal ( Altova.CoreTypes.DecimalToULong ( Altova.CoreTypes.DecimalToInteger ( Altova.CoreTypes.ParseDecimal ( Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SaleQty","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2482_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the ClgStock row, also emitted without an Exists check.
			/// </summary>
			private class seq2483_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				public seq2483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2483_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// Whole-number conversion of the first ClgStock child.
									current = Altova.CoreTypes.DoubleToString ( Altova.CoreTypes.DecimalToDouble ( Altova.CoreTypes.ULongToDecimal ( Altova.CoreTypes.DecimalToULong ( Altova.CoreTypes.DecimalToInteger ( Altova.CoreTypes.ParseDecimal ( Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ClgStock","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2483_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the yldFinisProd row, emitted only when that child exists.
			/// </summary>
			private class seq2484_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				public seq2484_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2484_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// Whole-number conversion, applied to the child that case 13
									// of the join confirmed.
									current = Altova.CoreTypes.DoubleToString ( Altova.CoreTypes.DecimalToDouble ( Altova.CoreTypes.ULongToDecimal ( Altova.CoreTypes.DecimalToULong ( Altova.CoreTypes.DecimalToInteger ( Altova.CoreTypes.ParseDecimal ( Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2484_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			/// <summary>
			/// Content of the PercentYld row, emitted only when that child exists.
			/// </summary>
			private class seq2485_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				public seq2485_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Enumerator

				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					#region Constructor

					public Enumerator( seq2485_seq_ closure )
					{
						this.closure = closure;
						
					}

					#endregion

					#region IEnumerator Members

					public void Reset() 
					{  
						state = 0;
						pos = 0;
					}

					public int Position
					{
						get { return pos; }
					}

					public Object Current
					{
						get { return current; }
					}

					public bool MoveNext()
					{
						while( true )
						{
							switch( state )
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
									// Skips the integer and unsigned long steps that the other
									// numeric rows use. A fractional value such as 12.5 therefore
									// stays fractional through decimal and double before it
									// becomes text.
									current = Altova.CoreTypes.DoubleToString ( Altova.CoreTypes.DecimalToDouble ( Altova.CoreTypes.ParseDecimal ( Altova.CoreTypes.NodeToString ( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))));
								pos++;
								return true;
								
							}
							return false;
						}
					}

					#endregion

					#region IDisposable Members

					public void Dispose()
					{
					}

					#endregion

					object current;
					int pos;
					seq2485_seq_ closure;
					int state = 1;
				}

				#endregion

				#region Content

				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}
			private partial class seq2486_seq_ : System.Collections.IEnumerable
			{
				#region Constructor

				/// <summary>
				/// Content of the final row, which is always emitted. The join passes var15 and
				/// var7 as the two attributes, along with the current node.
				/// </summary>
				public seq2486_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
				}

				#endregion

				#region IEnumerable Members

				/// <summary>
				/// Returns a new Enumerator over this object on every call, as the other content
				/// classes do.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator( this );
				}

				#endregion

				#region Content

				/// <summary>
				/// Set once in the constructor; Enumerator reads them through the reference it is
				/// given.
				/// </summary>
				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;

				#endregion
			}	}}
