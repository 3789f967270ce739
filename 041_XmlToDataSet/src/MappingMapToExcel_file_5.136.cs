/*
 * Lazily walks an input node sequence to find ITR5 elements and keeps only those that hold one of
 * three carry-forward loss amounts under ScheduleCFL/LossCFFromPrev2ndYearFromAY. Each amount is
 * then turned into a three-item output. Every `_filter` class wraps the next one in a chain, for
 * example seq1463 → seq1464 → seq1465, and hands the same input sequence down through its
 * constructor. The innermost class finds ITR5 children that have ScheduleCFL, and each outer class
 * adds one deeper existence test. The `_seq_` classes emit an attribute they are given, a new
 * attribute whose value is "n", and the amount read from one node as a numeric string. Every
 * enumerator runs the same state field: 1 sets up, 2 yields, 3 cleans up, and 0 means finished.
 */
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Collections;
using System.Xml.Schema;
using functions = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1460_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region MOVENEXT
				/// <summary>
				/// Filters the items of a seq1461_filter chain. An item passes only if its first
				/// ScheduleCFL child has at least one LossCFFromPrev2ndYearFromAY child. Each call
				/// returns true with the next passing item in Current, or false once the inner
				/// sequence is used up.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case change state and `break` out of the switch without
					// returning, so the next case runs within the same call. State 0 ends the loop
					// and makes every later call return false.
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							// The inner enumerator is created only on the first call. Nothing is
							// evaluated until MoveNext is called.
							var2_filter = new seq1461_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							state = 2;
							// When the inner sequence is exhausted, state 3 runs on the next pass
							// of the loop in this same call, so cleanup and the false result
							// happen together.
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// A failed test breaks out of the switch while state stays 2, so the
							// loop goes straight on to the next inner item. This skips
							// non-matching items without returning to the caller.
							if ( !functions.Exists(functions.FilterElements(functions.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))) )
							break;
							// Position is incremented only for items that pass, so after the first
							// match it is 1, after the second it is 2, and so on.
							current = var2_filter.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							// The inner enumerator is released as soon as it runs out, so it need
							// not wait for Dispose. State 0 keeps this case from running twice.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					// Only reached once state is 0, that is, after the end of the sequence or
					// after Reset.
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				/// <summary>
				/// Releases the inner enumerator if iteration stops early. It is also called after
				/// a full run, when the field has already been cleared in state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion //DISPOSE
			}
		}
		/// <summary>
		/// Innermost filter of the first chain. It takes the first node of the input sequence and
		/// yields its ITR5 children that have a ScheduleCFL child. The ITR5 element name uses the
		/// ITR5 namespace, while ScheduleCFL and the deeper names use the Corpmaster namespace, so
		/// both namespaces must match for a node to be found.
		/// </summary>
		private class seq1461_filter : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			/// <summary>
			/// Stores the sequence unevaluated. It is read only when an enumerator's first MoveNext
			/// runs.
			/// </summary>
			public seq1461_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion	
			#region GENERATED ENUMERATOR
			/// <summary>
			/// Each call returns an independent enumerator that starts in state 1, so the sequence
			/// can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				/// <summary>
				/// Holds the last yielded node. It keeps its old value after MoveNext returns
				/// false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the nodes yielded so far. Position exposes it.
				/// </summary>
				private int pos;
				private seq1461_filter closure;
				/// <summary>
				/// Enumerates the ITR5 children selected in state 1. It is null before the first
				/// call and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 = not started, 2 = yielding matches, 3 = inner sequence finished and cleanup
				/// pending, 0 = finished.
				/// </summary>
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1461_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset, MoveNext returns false at once
				/// instead of starting over. A new enumerator from GetEnumerator is needed to walk
				/// the sequence again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
				/// <summary>
				/// 1-based index of the current item, and 0 before the first successful MoveNext or
				/// after Reset.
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
				#endregion
				#region MOVENEXT
				/// <summary>
				/// Yields ITR5 children of the first input node, one per call, skipping any that
				/// lack a ScheduleCFL child.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							// Only the first node of the input sequence is searched, and any later
							// nodes in that sequence are ignored.
							var2_filter_elements_qname = functions.FilterElements(functions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)(functions.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
							case 2:
							state = 2;
							// Running out of ITR5 children moves to state 3, which disposes this
							// enumerator in the same call.
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								break;
							}
							// A child without ScheduleCFL is skipped: breaking here leaves state
							// at 2 and the loop tests the next child.
							if ( !functions.Exists(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)) )
							break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				/// <summary>
				/// Releases the child enumerator when iteration stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Produces exactly three items for one source node. First comes the attribute node passed
		/// in, then a new attribute named by var2_create_qname with value "n", and then the
		/// BusLossOthThanSpecLossCF amount found under var3_current, converted to a numeric string.
		/// </summary>
		private class seq1462_seq_ : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			/// <summary>
			/// All three values are stored as given and used only while enumerating. The amount is
			/// not read until the third MoveNext.
			/// </summary>
			public seq1462_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node whose
			/// ScheduleCFL/LossCFFromPrev2ndYearFromAY/CarryFwdLossDetail/BusLossOthThanSpecLossCF
			/// path supplies the third item.
			/// </summary>
			private IMFNode var3_current;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Holds no inner enumerator, so there is nothing to release and Dispose is empty.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1462_seq_ closure;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1462_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
				/// <summary>
				/// Moves through states 1 → 2 → 3 → 0 and returns true three times. A fourth call
				/// finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							// The first item is the node passed to the constructor, returned as
							// given.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// A new attribute is built on each run of this case, so walking the
							// sequence twice creates two distinct attribute nodes.
							current = functions.CreateAttribute(closure.var2_create_qname, functions.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Reads the text of the first node at each level of the path, then
							// converts it step by step: decimal, integer, ulong, decimal again,
							// double, and finally string. For example, text "1500" becomes decimal
							// 1500, integer 1500, ulong 1500, decimal 1500 and double 1500, and
							// that double is then formatted as the result string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				/// <summary>
				/// Empty because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Outermost filter of the second chain, seq1463 → seq1464 → seq1465. It keeps only the
		/// ITR5 nodes whose path ScheduleCFL/LossCFFromPrev2ndYearFromAY/CarryFwdLossDetail has a
		/// LossFrmSpecBusCF child.
		/// </summary>
		private class seq1463_filter : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			public seq1463_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1463_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1463_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							// Nodes reaching this filter have already passed the ScheduleCFL and
							// LossCFFromPrev2ndYearFromAY tests of the inner two classes.
							var2_filter = new seq1464_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// At each level the test follows only the first matching element. A
							// node passes if the first CarryFwdLossDetail, under the first
							// LossCFFromPrev2ndYearFromAY, under the first ScheduleCFL, has any
							// LossFrmSpecBusCF child. A LossFrmSpecBusCF under a second
							// CarryFwdLossDetail would not count.
							if ( !functions.Exists(functions.FilterElements(functions.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))))))) )
							break;
							current = var2_filter.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Middle filter of the second chain. It passes on ITR5 nodes whose first ScheduleCFL has a
		/// LossCFFromPrev2ndYearFromAY child. Its logic is the same as seq1460_filter, but it wraps
		/// seq1465_filter.
		/// </summary>
		private class seq1464_filter : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			public seq1464_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1464_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1464_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							// The same input sequence is passed down unchanged. Only the innermost
							// class reads it.
							var2_filter = new seq1465_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// A node is kept when the first ScheduleCFL holds at least one
							// LossCFFromPrev2ndYearFromAY. Otherwise the loop moves to the next
							// node.
							if ( !functions.Exists(functions.FilterElements(functions.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))) )
							break;
							current = var2_filter.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Innermost filter of the second chain. It does the same work as seq1461_filter: it
		/// searches ITR5 children of the first input node and keeps those with ScheduleCFL.
		/// </summary>
		private class seq1465_filter : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			public seq1465_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1465_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1465_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							// Only the first node of the input sequence is searched.
							var2_filter_elements_qname = functions.FilterElements(functions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)(functions.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
							case 2:
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								break;
							}
							if ( !functions.Exists(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)) )
							break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Three-item output for the LossFrmSpecBusCF amount. It works the same way as
		/// seq1462_seq_, and only the element read in the third item differs.
		/// </summary>
		private class seq1466_seq_ : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			public seq1466_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1466_seq_ closure;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1466_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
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
							current = functions.CreateAttribute(closure.var2_create_qname, functions.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Third item: the text of the first LossFrmSpecBusCF on the path,
							// taken through the same decimal, integer, ulong, decimal, double and
							// string steps as in seq1462_seq_.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				public void Dispose()
				{
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Outermost filter of the third chain, seq1467 → seq1468 → seq1469. It keeps ITR5 nodes
		/// whose first CarryFwdLossDetail, under the first LossCFFromPrev2ndYearFromAY of the first
		/// ScheduleCFL, has a LossFrmSpecifiedBusCF child. This element name differs from
		/// LossFrmSpecBusCF in the second chain.
		/// </summary>
		private class seq1467_filter : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			public seq1467_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1467_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1467_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							var2_filter = new seq1468_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// Follows the first match at each level. A node with no
							// LossFrmSpecifiedBusCF there is skipped, and the loop stays in state
							// 2.
							if ( !functions.Exists(functions.FilterElements(functions.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))))))) )
							break;
							current = var2_filter.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Middle filter of the third chain. It keeps ITR5 nodes whose first ScheduleCFL has a
		/// LossCFFromPrev2ndYearFromAY child.
		/// </summary>
		private class seq1468_filter : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			public seq1468_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1468_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1468_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							var2_filter = new seq1469_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								break;
							}
							// Same test as at the middle level of the other two chains, applied to
							// the nodes yielded by seq1469_filter.
							if ( !functions.Exists(functions.FilterElements(functions.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))) )
							break;
							current = var2_filter.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Innermost filter of the third chain. It yields ITR5 children of the first input node
		/// that have a ScheduleCFL child.
		/// </summary>
		private class seq1469_filter : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			public seq1469_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1469_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1469_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							state = 2;
							// Selects ITR5 children of the first node only. The enumerator is
							// disposed in state 3 or by Dispose.
							var2_filter_elements_qname = functions.FilterElements(functions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)(functions.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
							case 2:
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								break;
							}
							if ( !functions.Exists(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)) )
							break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		/// <summary>
		/// Three-item output for the LossFrmSpecifiedBusCF amount. It yields the given attribute
		/// node, a new attribute with value "n", and the converted amount, in that order.
		/// </summary>
		private class seq1470_seq_ : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			public seq1470_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				private object current;
				private int pos;
				private seq1470_seq_ closure;
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1470_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
				#region MOVENEXT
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
							current = functions.CreateAttribute(closure.var2_create_qname, functions.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Third item: the LossFrmSpecifiedBusCF text found through the first
							// match at each path level, put through the same numeric conversion
							// chain before it is returned as a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(functions.First(functions.FilterElements(functions.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion //MOVENEXT
				#region DISPOSE
				public void Dispose()
				{
				}
				#endregion //DISPOSE
			}
			#endregion //GENERATED ENUMERATOR
		}
		private partial class seq1471_filter : System.Collections.IEnumerable
		{
			#region GENERATED CONSTRUCTOR
			/// <summary>
			/// Keeps the input sequence for its enumerators, which start in state 1 with no inner
			/// enumerator yet.
			/// </summary>
			public seq1471_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Shared by every enumerator made from this instance. It is not copied per enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#endregion	
			#region GENERATED ENUMERATOR
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				#region GENERATED FIELDS
				/// <summary>
				/// Last node yielded, with a Position that counts yields starting at 1.
				/// </summary>
				private object current;
				private int pos;
				private seq1471_filter closure;
				/// <summary>
				/// Inner enumerator owned by this enumerator once iteration starts.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, meaning set up on the first MoveNext. 0 means finished.
				/// </summary>
				private int state = 1;
				#endregion //GENERATED FIELDS
				#region GENERATED CONSTRUCTOR
				public Enumerator(seq1471_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region RESET
				/// <summary>
				/// Sets state to 0, so after Reset the enumerator reports no more items until a new
				/// one is obtained from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion //RESET
				#region IMFENUMERATOR MEMBERS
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
				#endregion
			}
			#endregion //GENERATED ENUMERATOR
		}
	}
}
