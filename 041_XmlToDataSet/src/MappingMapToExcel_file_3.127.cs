/*
 * Lazily filters and builds XML node sequences for one part of a mapping to a spreadsheet. Each
 * class is an IEnumerable whose Enumerator runs a small state machine in MoveNext, so nothing is
 * read until a caller starts iterating. Filters nest: seq1353, seq1357 and seq1361 yield ITR3
 * children of the input's first node that have a ScheduleCFL child. seq1352, seq1356 and seq1360
 * wrap one of those, and seq1355 and seq1359 wrap one level further, each adding a test along the
 * first-of-each path below ScheduleCFL. The seq..._seq_ classes yield a fixed run of attributes
 * and one converted value read along that same path; each filter enumerator opens its inner
 * enumerator on the first MoveNext and disposes it at the end or on Dispose.
 */
#pragma warning disable 1591

namespace XmlToDataSet {
	
	
	/// <summary>
	/// MapForce mapping MapToExcel_file_3
	/// </summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		// Filter
		private partial class seq1352_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// States are 1 (open the inner filter), 2 (pull and test items), 3 (dispose and
				/// finish) and 0 (finished). The outer while lets a state that returns nothing,
				/// such as 1, fall straight into the next state in the same call, so the first
				/// MoveNext both opens the inner filter and tries to find a match.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// The inner seq1353_filter gets the same input sequence, so every
								// item tested below is already an ITR3 node with at least one
								// ScheduleCFL child.
								var2_filter = new MappingMapToExcel_file_3.seq1353_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									state = 2;
									// When the inner filter runs out, state becomes 3 and the
									// break leaves only the inner loop; the switch's break then
									// lets the outer while run case 3 in this same call.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
							
									// Only the first ScheduleCFL child is examined, so a
									// LossCFFromPrev6thYearFromAY under a later ScheduleCFL
									// sibling does not make the item pass. Items that fail are
									// skipped without returning, so one call can consume many
									// inner items.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))
										)
									{
										// Current and pos change only on a match, so pos counts
										// yielded items: after three matches Position is 3,
										// whatever number of items was skipped.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							
							case 3:
								// State goes to 0 before the inner enumerator is released, so any
								// later MoveNext skips the loop and returns false at once.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached only when state is already 0 on entry, that is after the end or
					// after Reset.
					return false;
				}
				public void Dispose() {
					// Can run in any state: before the first MoveNext var2_filter is still unset,
					// and after case 3 it is already null; whatever it holds is passed to
					// MFEnumerator.Dispose and then cleared.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		// Filter
		private class seq1353_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, as the parent node whose ITR3 children
			/// are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Only stores the input; nothing is enumerated until an enumerator's first MoveNext.
			/// </summary>
			public seq1353_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			/// <summary>
			/// Every call returns a new enumerator starting in state 1, so the sequence can be
			/// walked again by calling this once more.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Last ITR3 node yielded; keeps its old value after MoveNext returns false.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1353_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// 1 means not started; MoveNext moves it through 2 and 3 to 0.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1353_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 does not restart the walk: a following MoveNext returns false
				/// at once, and a fresh walk needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// Takes just the first item of the input and lists its ITR3
								// children in the ITR3 namespace. If the input yields nodes R and
								// S, only R's children are scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
							
									// An ITR3 node passes if it has any ScheduleCFL child. With
									// three ITR3 children of which only the second has one, the
									// first call skips the first child and yields the second, and
									// the next call skips the third and returns false; Position
									// ends at 1.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))
										)
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							
							case 3:
								// Marks the end before releasing the ITR3 child enumerator, so
								// repeated calls after the end stay cheap and return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					// Releases the child enumerator even if the walk stopped early, then clears
					// the field so a later call does not hand the same enumerator over again.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		// Sequence
		private class seq1354_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node below which ScheduleCFL is looked up for the date value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1354_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1354_seq_ closure;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1354_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;  } }
				public object Current { get { return current; }}
				/// <summary>
				/// Yields exactly four items, each in its own call, then stops. Traced: call 1
				/// gives the stored node, call 2 the attribute named var2_create_qname with value
				/// "n", call 3 attribute f="d", call 4 the date string, and call 5 returns false
				/// with Position at 4.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                                pos++;
								return true;
							case 3:
								state = 4;
								// The attribute name f has an empty namespace, so it is created
								// without a namespace.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName(@"f", @""), Altova.Functions.Core.Box(@"d"));
                                pos++;
								return true;
							case 4:
								state = 0;
								// Follows the first ScheduleCFL, then the first
								// LossCFFromPrev6thYearFromAY, the first CarryFwdLossDetail and
								// the first DateOfFiling, all below var3_current. The text is
								// parsed as a date, turned into a spreadsheet date number by
								// DateToXLSX and written out as a string. Only
								// LossCFFromPrev6thYearFromAY is tested by seq1352_filter; nothing
								// here checks that CarryFwdLossDetail or DateOfFiling is present.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateOfFiling", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
                                pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		// Filter
		private class seq1355_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1355_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1355_filter closure;
				/// <summary>
				/// Enumerator over seq1356_filter's output; opened in state 1 and released in state
				/// 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1355_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				/// <summary>
				/// Same state scheme as the other filters: open the inner filter, test and yield
				/// matches, then dispose and finish.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// The wrapped seq1356_filter already guarantees that each item's
								// first ScheduleCFL has a LossCFFromPrev6thYearFromAY child, so
								// this test adds only the two lower levels.
								var2_filter = new MappingMapToExcel_file_3.seq1356_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
							
									// Keeps an item if the first CarryFwdLossDetail under its
									// first LossCFFromPrev6thYearFromAY under its first
									// ScheduleCFL has an HPLossCF child. seq1358_seq_ reads the
									// value along this same path.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))
										)
									{
										// Yields the ITR3 node itself, not the HPLossCF element,
										// so later steps walk the path again from here.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							
							case 3:
								state = 0;
								// Releasing the inner enumerator here also releases, through its
								// own end state, the seq1357_filter enumerator it holds.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					// Clears the field so a second Dispose does not pass the released enumerator
					// again.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		// Filter
		private class seq1356_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1356_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1356_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1356_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				/// <summary>
				/// Same logic as seq1352_filter's MoveNext, but built on seq1357_filter; it serves
				/// as the inner step of seq1355_filter.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// A fresh seq1357_filter over the same input, so only ITR3 nodes
								// with a ScheduleCFL child reach the test below.
								var2_filter = new MappingMapToExcel_file_3.seq1357_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
							
									// Passes an item if its first ScheduleCFL child has a
									// LossCFFromPrev6thYearFromAY child; failing items are skipped
									// within the same call.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))
										)
									{
										// Position counts only the items that passed, not the ones
										// tested.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							
							case 3:
								state = 0;
								// After this the enumerator cannot be reused; a new one from
								// GetEnumerator is needed.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		// Filter
		private class seq1357_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1357_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1357_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1357_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext() {
					// Same as seq1353_filter's MoveNext: scans the ITR3 children of the input's
					// first node and keeps those with a ScheduleCFL child.
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// Only the input's first item is used; any later items in the
								// input are never read.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
							
									// Any ScheduleCFL child is enough here; the filters above
									// inspect only the first one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))
										)
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							
							case 3:
								// State 0 first, then release, so a repeated call returns false
								// without touching the released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		// Sequence
		private class seq1358_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1358_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1358_seq_ closure;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1358_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;  } }
				public object Current { get { return current; }}
				/// <summary>
				/// Yields exactly three items, then stops: the stored node, the attribute named
				/// var2_create_qname with value "n", and the numeric string. A fourth call returns
				/// false with Position at 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							case 2:
								state = 3;
								// The value "n" is boxed so it can be passed to CreateAttribute as
								// an object.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                                pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first HPLossCF along ScheduleCFL,
								// LossCFFromPrev6thYearFromAY and CarryFwdLossDetail, taking the
								// first match at each level. Its text goes through decimal,
								// integer, unsigned long, back to decimal, then double, and
								// finally to a string. For example, text "1234" becomes decimal
								// 1234, integer 1234, unsigned 1234 and double 1234, and is
								// returned as that number's string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		// Filter
		private class seq1359_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1359_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1359_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1359_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				/// <summary>
				/// Same state scheme as seq1355_filter's MoveNext, with a different leaf element in
				/// the test.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// seq1360_filter supplies ITR3 nodes whose first ScheduleCFL
								// already has a LossCFFromPrev6thYearFromAY child.
								var2_filter = new MappingMapToExcel_file_3.seq1360_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
							
									// Keeps an item if the first CarryFwdLossDetail on the
									// first-of-each path has a BusLossOthThanSpecLossCF child;
									// seq1362_seq_ reads the value along the same path.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))
										)
									{
										// The ITR3 node itself is yielded; its
										// BusLossOthThanSpecLossCF value is read again later.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							
							case 3:
								state = 0;
								// Ends the walk and releases the nested seq1360_filter enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		// Filter
		private class seq1360_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1360_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1360_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1360_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				/// <summary>
				/// Same logic as seq1356_filter's MoveNext, built on seq1361_filter; it is the
				/// inner step of seq1359_filter.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// Each enumerator builds its own seq1361_filter, so two walks over
								// this sequence do not share state.
								var2_filter = new MappingMapToExcel_file_3.seq1361_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
							
									// The test requires LossCFFromPrev6thYearFromAY under the
									// first ScheduleCFL, not under any of them.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))
										)
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							
							case 3:
								state = 0;
								// Release happens once; Dispose later sees null.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		// Filter
		private class seq1361_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1361_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1361_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1361_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext() {
					// Same as seq1353_filter's MoveNext: the ITR3 children of the input's first
					// node that have any ScheduleCFL child.
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// Only the input's first node is scanned, and the ITR3 name is
								// matched in its own namespace, not the one used by the other
								// elements.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
							
									// A node with several ScheduleCFL children passes once; it is
									// yielded a single time.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))
										)
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							
							case 3:
								state = 0;
								// Released here when the children run out, or in Dispose if the
								// walk stops early.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		// Sequence
		private class seq1362_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1362_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1362_seq_ closure;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1362_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;  } }
				public object Current { get { return current; }}
				/// <summary>
				/// Three items, one per call, as in seq1358_seq_: the stored node, the attribute
				/// with value "n", and the numeric string; a fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                                pos++;
								return true;
							case 3:
								state = 0;
								// The same conversion as seq1358_seq_, applied to the first
								// BusLossOthThanSpecLossCF: text "500" is parsed as decimal 500
								// and passes through integer, unsigned long, decimal and double
								// 500 before it becomes that number's string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Filter
		private partial class seq1363_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed on unchanged to the enumerator's inner filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1363_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			/// <summary>
			/// Returns a new enumerator in state 1 on every call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1363_filter closure;
				/// <summary>
				/// Inner enumerator the filter pulls candidate items from; null until it is opened.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1 so the first MoveNext opens the inner enumerator before testing any
				/// item.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1363_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset puts the enumerator in the finished state, so it does not restart the
				/// walk.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
			}
		}
	}
}

#pragma warning restore 1591
