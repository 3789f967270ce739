/*
 * Lazy sequences that pick ITR4 elements out of an input node set and turn their carried-forward
 * loss details into spreadsheet cell content. Each loss field has a chain of three filters, with
 * the outer one enumerating the middle one and the middle one enumerating the innermost one, all
 * built from the same input set. The innermost filter takes the ITR4 children of the first input
 * item that have a ScheduleCFL child. The middle filter keeps those whose first ScheduleCFL has a
 * LossCFFromPrev5thYearFromAY child, and the outer filter keeps those whose CarryFwdLossDetail
 * holds the wanted loss element. The seq_ classes yield two given attribute nodes followed by a
 * value read from the var3_current node. Every enumerator is a state machine where state 1 means
 * not started and 0 means finished, and all work happens inside MoveNext.
 */
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1452_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields four items, one per call: the two attribute nodes held by the closure,
				/// then a new attribute named f with the value d, then the filing date as text. The
				/// state always names the item the next call returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3: state = 4; current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d")); pos++; return true;
						// The date is the text of the first DateOfFiling under the first
						// CarryFwdLossDetail, LossCFFromPrev5thYearFromAY and ScheduleCFL of
						// var3_current, taking the first match at each step. It is parsed as a
						// date, converted to a spreadsheet date number and written as text.
						// Setting state to 0 first makes this the last item.
						case 4: state = 0; current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(
							(string) CoreTypes.NodeToString( (IMFNode) 
							Core.First( 
								Core.FilterElements(Core.CreateQName( "DateOfFiling", "http://incometaxindiaefiling.gov.in/master") , 
								(IMFNode) Core.First( 
									Core.FilterElements(Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master") , 
									(IMFNode) Core.First( 
										Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
											closure.var3_current) ) ) ) ) ) ) ) ) ) ) ); pos++; return true;
						}
					}
					// Reached only once state is 0, so every call after the last item returns
					// false without reading the XML again.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
	
		/// <summary>
		/// Outer HPLossCF filter. Passes on, in source order, only the items of seq1454_filter
		/// whose ScheduleCFL, LossCFFromPrev5thYearFromAY and CarryFwdLossDetail path ends in at
		/// least one HPLossCF element, taking the first match at each step.
		/// </summary>
		private class seq1453_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input node set, handed unchanged down to the innermost filter, which reads only its
			/// first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only stores the input, so no XML is read until enumeration starts.
			/// </summary>
			public seq1453_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator, so the whole filter chain is rebuilt and rerun
			/// for every enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded; it has meaning only after MoveNext has returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; the first match gives 1.
				/// </summary>
				private int pos;
				
				private seq1453_filter closure;
				/// <summary>
				/// Enumerator over seq1454_filter. It is created on the first MoveNext and released
				/// when the source runs out or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means the source enumerator is not yet created, 2 means scanning, 3 means the
				/// source is exhausted, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1453_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// The source is created here rather than in the constructor, so an
							// enumerator that is never advanced costs no traversal.
							var2_filter = new seq1454_filter(closure.var1_filter_elements_qname).GetEnumerator();
							// Falls straight into scanning so that the first call can already
							// return a match.
							goto case 2;
						// Jumps back to case 2 until an item passes the test or the source ends.
						// After a match the state stays 2, so the next call resumes with the
						// following source item.
						case 2: state = 2; if (!var2_filter.MoveNext()) { state = 3; goto case 3; } if (Core.Exists( Core.FilterElements(Core.CreateQName( "HPLossCF", "http://incometaxindiaefiling.gov.in/master") , 
									(IMFNode) Core.First( 
										Core.FilterElements(Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
											(IMFNode) Core.First( 
												Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
												(IMFNode) var2_filter.Current) ) ) ) ) ) ) ) ) { current = var2_filter.Current; pos++; return true; } else goto case 2;
						// Releases the source as soon as it is exhausted instead of waiting for
						// Dispose. Clearing the field means a later Dispose passes null rather
						// than the spent enumerator.
						case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					// Reached once state is 0, so calls after the end keep returning false.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the nested enumerator chain.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Middle filter. Keeps the items of seq1455_filter whose first ScheduleCFL child has at
		/// least one LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq1454_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1454_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1454_filter closure;
				/// <summary>
				/// Enumerator over seq1455_filter, owned by this enumerator and disposed by it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1454_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// The inner filter receives the same input set this filter was given.
							var2_filter = new seq1455_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						// Only the first ScheduleCFL is examined, so a later ScheduleCFL sibling
						// that has the wanted child does not make the item pass.
						case 2: state = 2; if (!var2_filter.MoveNext()) { state = 3; goto case 3; } if (Core.Exists( Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
											(IMFNode) var2_filter.Current) ) ) ) ) { current = var2_filter.Current; pos++; return true; } else goto case 2;
						// Ends the sequence and frees the source; state 0 stops the loop on any
						// later call.
						case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Innermost filter. Lists the ITR4 children of the first item of the input set and keeps
		/// those with at least one ScheduleCFL child.
		/// </summary>
		private class seq1455_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1455_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1455_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input item.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1455_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// Only the first input item is searched, and any further items in the
							// input set are ignored.
							var2_filter_elements_qname = 
								Core.FilterElements(Core.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4") , (IMFNode) Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
							goto case 2;
						// Example: the first input item has three ITR4 children and only the
						// second holds a ScheduleCFL. The first call skips the first child and
						// returns the second with Position 1. The next call skips the third child,
						// reaches the end and returns false.
						case 2: state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; } if (Core.Exists( 
										Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) var2_filter_elements_qname.Current) ) ) { current = var2_filter_elements_qname.Current; pos++; return true; } else goto case 2;
						// Frees the child enumerator once every ITR4 child has been tested.
						case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Three-item sequence for one cell: the two given attribute nodes followed by the HPLossCF
		/// amount of var3_current as text.
		/// </summary>
		private class seq1456_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleCFL path supplies the amount. It is read only when the third item
			/// is requested.
			/// </summary>
			private IMFNode var3_current;
			public seq1456_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1456_seq_ closure;
				private int state = 1;
				public Enumerator(seq1456_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// Items are yielded one per call in fixed order, and pos tracks how many
						// have been returned.
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						// The amount is the text of the first HPLossCF on the first-match path,
						// parsed as a decimal. It passes through integer and unsigned long
						// conversions before becoming a double and then text, so the output
						// carries no fractional part.
						case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(
							(string) CoreTypes.NodeToString( (IMFNode) 
							Core.First( 
								Core.FilterElements(Core.CreateQName( "HPLossCF", "http://incometaxindiaefiling.gov.in/master") , 
								(IMFNode) Core.First( 
									Core.FilterElements(Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master") , 
									(IMFNode) Core.First( 
										Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
											closure.var3_current) ) ) ) ) ) ) ) ) ) ) ) ) ) ); pos++; return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Owns no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	
		/// <summary>
		/// Outer BusLossOthThanSpecLossCF filter. Keeps the items of seq1458_filter whose
		/// first-match CarryFwdLossDetail contains at least one BusLossOthThanSpecLossCF element.
		/// </summary>
		private class seq1457_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1457_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1457_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1457_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// Creates the middle filter from the same input set on the first call
							// only.
							var2_filter = new seq1458_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						// Repeats the test for each source item until one passes or the source
						// ends, with the same resume-at-state-2 behaviour as the other filters.
						case 2: state = 2; if (!var2_filter.MoveNext()) { state = 3; goto case 3; } if (Core.Exists( Core.FilterElements(Core.CreateQName( "BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master") , 
									(IMFNode) Core.First( 
										Core.FilterElements(Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
											(IMFNode) Core.First( 
												Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
												(IMFNode) var2_filter.Current) ) ) ) ) ) ) ) ) { current = var2_filter.Current; pos++; return true; } else goto case 2;
						// Disposes the source and marks the enumerator finished.
						case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Middle filter for the BusLossOthThanSpecLossCF chain. Keeps the items of seq1459_filter
		/// whose first ScheduleCFL has a LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq1458_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1458_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1458_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1458_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							var2_filter = new seq1459_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						// Only the first ScheduleCFL of each ITR4 item decides whether the item
						// passes.
						case 2: state = 2; if (!var2_filter.MoveNext()) { state = 3; goto case 3; } if (Core.Exists( Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
											(IMFNode) var2_filter.Current) ) ) ) ) { current = var2_filter.Current; pos++; return true; } else goto case 2;
						case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Innermost filter for the BusLossOthThanSpecLossCF chain. Keeps the ITR4 children of the
		/// first input item that have a ScheduleCFL child.
		/// </summary>
		private class seq1459_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1459_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1459_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1459_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// Reads only the first item of the input set; an empty set leaves the
							// result to the library's first-item and filter functions.
							var2_filter_elements_qname = 
								Core.FilterElements(Core.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4") , (IMFNode) Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
							goto case 2;
						// Each ITR4 child is tested once, in document order, before the next one
						// is fetched.
						case 2: state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; } if (Core.Exists( 
										Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) var2_filter_elements_qname.Current) ) ) { current = var2_filter_elements_qname.Current; pos++; return true; } else goto case 2;
						case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Three-item sequence for one cell: the two given attribute nodes followed by the
		/// BusLossOthThanSpecLossCF amount of var3_current as text.
		/// </summary>
		private class seq1460_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleCFL path supplies the amount, read lazily when the third item is
			/// requested.
			/// </summary>
			private IMFNode var3_current;
			public seq1460_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1460_seq_ closure;
				private int state = 1;
				public Enumerator(seq1460_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// The first two calls return the stored attribute nodes unchanged.
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						// The amount follows the first-match path down to
						// BusLossOthThanSpecLossCF. It is then converted exactly as the HPLossCF
						// amount is, decimal through integer and unsigned long to double and then
						// text.
						case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(
							(string) CoreTypes.NodeToString( (IMFNode) 
							Core.First( 
								Core.FilterElements(Core.CreateQName( "BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master") , 
								(IMFNode) Core.First( 
									Core.FilterElements(Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master") , 
									(IMFNode) Core.First( 
										Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
											closure.var3_current) ) ) ) ) ) ) ) ) ) ) ) ) ) ); pos++; return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Owns no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	
		/// <summary>
		/// Outer LossFrmSpecBusCF filter. Keeps the items of seq1462_filter whose first-match
		/// CarryFwdLossDetail contains at least one LossFrmSpecBusCF element.
		/// </summary>
		private class seq1461_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1461_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1461_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1461_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							var2_filter = new seq1462_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						// Scans the middle filter's items one at a time and yields each one that
						// has the loss element, resuming after it on the next call.
						case 2: state = 2; if (!var2_filter.MoveNext()) { state = 3; goto case 3; } if (Core.Exists( Core.FilterElements(Core.CreateQName( "LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master") , 
									(IMFNode) Core.First( 
										Core.FilterElements(Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
											(IMFNode) Core.First( 
												Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
												(IMFNode) var2_filter.Current) ) ) ) ) ) ) ) ) { current = var2_filter.Current; pos++; return true; } else goto case 2;
						case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Middle filter for the LossFrmSpecBusCF chain. Keeps the items of seq1463_filter whose
		/// first ScheduleCFL has a LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq1462_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1462_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1462_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1462_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// Builds the innermost filter from the same input set this filter was
							// given.
							var2_filter = new seq1463_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						// Only the first ScheduleCFL of each item is examined.
						case 2: state = 2; if (!var2_filter.MoveNext()) { state = 3; goto case 3; } if (Core.Exists( Core.FilterElements(Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master") , 
										(IMFNode) Core.First( 
											Core.FilterElements(Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master") , 
											(IMFNode) var2_filter.Current) ) ) ) ) { current = var2_filter.Current; pos++; return true; } else goto case 2;
						case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	
		private partial class seq1463_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input node set for the innermost filter of the LossFrmSpecBusCF chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1463_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call keeps separate enumerations independent.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1463_filter closure;
				/// <summary>
				/// Child enumerator this enumerator owns and must release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the child enumerator.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1463_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
