/*
 * Builds lazy sequences over an XML tree. Some filter the items in it; others produce short lists
 * of attribute nodes followed by one text value. Each filter class stores its input sequence and
 * returns a fresh Enumerator, which pulls items from an inner sequence one at a time and keeps
 * those that have a given chain of descendant elements. The filters nest: a filter built on the
 * first input item's ITR6 children, keeping those with a ScheduleCFL child, feeds one that also
 * needs a LossCFFromPrev2ndYearFromAY or LossCFFromPrev3rdYearFromAY element, and that may feed a
 * third level testing for HPLossCF. Each seq_ class yields its stored attribute node, a new
 * attribute, in one case a second fixed attribute, and then one value read down a fixed element
 * path and converted to a string. All enumerators share one integer state scheme: 1 means not
 * started, 2 means suspended inside the scan, 3 means cleanup is due and 0 means finished.
 */
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region     // function filter
		
		private partial class seq3189_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next inner item whose first ScheduleCFL child has a
				/// LossCFFromPrev3rdYearFromAY child, and returns true with that item in Current.
				/// It returns false once the inner seq3190_filter sequence runs out. Example: the
				/// inner items are A (test fails), B (passes) and C (passes). The first call skips
				/// A and yields B with Position 1. The second call resumes at l0 and yields C with
				/// Position 2. The third call exhausts the inner sequence, disposes it and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// The switch jumps back to where the last call stopped. State 1 falls through
					// to the setup below, state 2 re-enters the scan loop and state 3 goes to
					// cleanup. Once state is 0, every call skips the loop and returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto l0;
							
							case 3:
								goto l1;
							
						}
						state = 2;
						// The inner sequence is opened only on the first call, so nothing is
						// enumerated until MoveNext is first called. It is built on the same input
						// sequence this filter received.
						var2_filter = new MappingMapToExcel_file_6.seq3190_filter(
						  closure.var1_filter_elements_qname).GetEnumerator();
						l0: while (true)
						{
							// State stays 2 while the inner enumerator is open, so the next call
							// re-enters this loop and advances it, rather than opening the inner
							// sequence again.
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l1;
							}
							// Only the first ScheduleCFL child of the item is checked. A
							// LossCFFromPrev3rdYearFromAY under any later ScheduleCFL does not
							// count.
							if (Core.Exists(
							  Core.FilterElements(
							    Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							    (Altova.Mapforce.IMFNode) Core.First(
							      Core.FilterElements(
							        Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							        (Altova.Mapforce.IMFNode) var2_filter.Current))))) break;
							state = 2;
						}
						// Position counts kept items only, not the inner items that were skipped.
						this.current = var2_filter.Current;
						this.pos++;
						return true;
						// Reached when the inner sequence is exhausted. Setting state 0 first
						// makes any later call return false without touching the disposed
						// enumerator.
						l1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator and drops the reference. It can be called before
				/// the scan finishes, such as when a consumer stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		#endregion filter
		
		#region     // function filter
		
		/// <summary>
		/// Starts from the first item of its input sequence, taken as a node. It yields those of
		/// that node's ITR6 children that have at least one ScheduleCFL child, in document order.
		/// Items after the first in the input are never looked at.
		/// </summary>
		private class seq3190_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, stored unevaluated. It is read only when an enumerator makes its
			/// first MoveNext call.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3190_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_6.seq3190_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, so the first MoveNext runs the setup branch that opens the ITR6
				/// child enumeration.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3190_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and Position to 0. With state 0, MoveNext returns false at once,
				/// so this enumerator does not start a new pass.
				/// </summary>
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Number of ITR6 elements returned so far by MoveNext.
				/// </summary>
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Uses the same suspend-and-resume state scheme as the other filter enumerators.
				/// Here the scan runs directly over ITR6 child elements, not over another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto l0;
							
							case 3:
								goto l1;
							
						}
						state = 2;
						// Core.First picks one node from the input, and FilterElements lists its
						// ITR6 children. This enumeration is created once per enumerator and kept
						// across calls in var2_filter_elements_qname.
						var2_filter_elements_qname = Core.FilterElements(
						  Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
						  (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						l0: while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l1;
							}
							// An ITR6 element passes if it has any ScheduleCFL child at all; the
							// child's content is not examined here.
							if (Core.Exists(
							  Core.FilterElements(
							    Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							    (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						// Cleanup after the last ITR6 child: mark the enumerator finished and
						// release the child enumeration.
						l1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		#endregion filter
		
		#region     // function seq_
		
		/// <summary>
		/// Fixed three-item sequence. It yields the attribute node it was given, then a new
		/// attribute named by var2_create_qname holding the boxed constant string, and then one
		/// numeric value read from var3_current. No inner enumerator is held, so each item is
		/// computed only when MoveNext reaches it.
		/// </summary>
		private class seq3191_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node passed through unchanged as the first item. It is neither copied nor inspected
			/// here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context element from which the value path in the third item is resolved.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3191_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private MappingMapToExcel_file_6.seq3191_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3191_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Each case returns one item and sets state to the next case. Case 3 sets state 0,
				/// so a fourth call leaves the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							
							case 2:
								state = 3;
								// A new attribute is created on every call that reaches this step,
								// because nothing caches it.
								this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								this.pos++;
								return true;
							
							case 3:
								state = 0;
								// Reads the text of the first OthSrcLossRaceHorseCF, found under
								// the first CarryFwdLossDetail, under the first
								// LossCFFromPrev3rdYearFromAY, under the first ScheduleCFL of
								// var3_current. The text is parsed as a decimal and passed through
								// integer and unsigned long forms, then back through decimal to a
								// double, and finally formatted as a string. A fractional part
								// cannot survive the unsigned long step. A whole number such as
								// 1500 keeps its magnitude throughout.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								  (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								    Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								    (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								      Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								      (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								        Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								        (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								          Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								          closure.var3_current)))))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator opens no nested enumeration.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		#endregion seq_
		
		#region     // function filter
		
		/// <summary>
		/// Same scheme as seq3189_filter but one year back. It keeps items from seq3193_filter
		/// whose first ScheduleCFL child has a LossCFFromPrev2ndYearFromAY child.
		/// </summary>
		private class seq3192_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3192_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_6.seq3192_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3192_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Lazily scans seq3193_filter results. It yields each matching item once, in input
				/// order, with Position counting yields.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto l0;
							
							case 3:
								goto l1;
							
						}
						state = 2;
						// The inner filter is built on this filter's own input. Both levels
						// therefore start from the same first input node.
						var2_filter = new MappingMapToExcel_file_6.seq3193_filter(
						  closure.var1_filter_elements_qname).GetEnumerator();
						l0: while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l1;
							}
							// The test uses only the first ScheduleCFL child. The item itself, not
							// the matched descendant, becomes Current.
							if (Core.Exists(
							  Core.FilterElements(
							    Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							    (Altova.Mapforce.IMFNode) Core.First(
							      Core.FilterElements(
							        Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							        (Altova.Mapforce.IMFNode) var2_filter.Current))))) break;
							state = 2;
						}
						this.current = var2_filter.Current;
						this.pos++;
						return true;
						// End of the inner sequence: state 0 is set before disposal, so repeat
						// calls stay finished.
						l1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		#endregion filter
		
		#region     // function filter
		
		/// <summary>
		/// Same logic as seq3190_filter. It yields the ITR6 children of the first input node that
		/// have a ScheduleCFL child.
		/// </summary>
		private class seq3193_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3193_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_6.seq3193_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3193_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// State 1 opens the ITR6 enumeration, state 2 resumes scanning it and state 3
				/// finishes. Each true result leaves state at 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto l0;
							
							case 3:
								goto l1;
							
						}
						state = 2;
						// Only the first input item is used as the parent whose ITR6 children are
						// enumerated.
						var2_filter_elements_qname = Core.FilterElements(
						  Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
						  (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						l0: while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l1;
							}
							if (Core.Exists(
							  Core.FilterElements(
							    Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							    (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						// Runs once, after the last ITR6 child; later calls return false from the
						// outer check.
						l1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		#endregion filter
		
		#region     // function seq_
		
		/// <summary>
		/// Four-item sequence. It yields the given attribute node, an attribute named by
		/// var2_create_qname with the boxed constant, a second attribute in no namespace with
		/// another fixed value, and then a date converted to a number in text form.
		/// </summary>
		private class seq3194_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3194_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private MappingMapToExcel_file_6.seq3194_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3194_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Steps through states 1 to 4, one item per call; state 0 after the fourth item
				/// ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							
							case 2:
								state = 3;
								this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								this.pos++;
								return true;
							
							case 3:
								state = 4;
								// The empty namespace string gives this attribute a name with no
								// namespace. It is the one extra item that sets this sequence
								// apart from the numeric seq_ classes.
								this.current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
								this.pos++;
								return true;
							
							case 4:
								state = 0;
								// Takes the text of the first DateOfFiling, under the first
								// CarryFwdLossDetail, under the first LossCFFromPrev2ndYearFromAY,
								// under the first ScheduleCFL of var3_current. It parses that text
								// as a date and converts it with Xlsx.DateToXLSX to a double for
								// spreadsheet output, then formats the double as a string.
								this.current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString(
								  (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								    Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								    (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								      Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								      (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								        Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								        (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								          Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								          closure.var3_current))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// No nested enumerator exists, so disposal has no work.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		#endregion seq_
		
		#region     // function filter
		
		/// <summary>
		/// Top of a three-level filter chain. It keeps items from seq3196_filter that also have
		/// HPLossCF under the first CarryFwdLossDetail, under the first
		/// LossCFFromPrev2ndYearFromAY, under the first ScheduleCFL.
		/// </summary>
		private class seq3195_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3195_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_6.seq3195_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3195_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Pulls from seq3196_filter, which has already ensured that
				/// LossCFFromPrev2ndYearFromAY exists. This level adds only the deeper HPLossCF
				/// test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto l0;
							
							case 3:
								goto l1;
							
						}
						state = 2;
						// The whole chain (seq3196 to seq3197) is created here on the first call,
						// all from the same input sequence.
						var2_filter = new MappingMapToExcel_file_6.seq3196_filter(
						  closure.var1_filter_elements_qname).GetEnumerator();
						l0: while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l1;
							}
							// The path goes through the first element at each level. An HPLossCF
							// under a second CarryFwdLossDetail would not make the item pass.
							if (Core.Exists(
							  Core.FilterElements(
							    Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							    (Altova.Mapforce.IMFNode) Core.First(
							      Core.FilterElements(
							        Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							        (Altova.Mapforce.IMFNode) Core.First(
							          Core.FilterElements(
							            Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							            (Altova.Mapforce.IMFNode) Core.First(
							              Core.FilterElements(
							                Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							                (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) break;
							state = 2;
						}
						this.current = var2_filter.Current;
						this.pos++;
						return true;
						// Inner chain exhausted: finish and release it, which also releases the
						// deeper enumerators it holds.
						l1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		#endregion filter
		
		#region     // function filter
		
		/// <summary>
		/// Middle level of the chain. It keeps results of seq3197_filter whose first ScheduleCFL
		/// child contains LossCFFromPrev2ndYearFromAY.
		/// </summary>
		private class seq3196_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3196_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_6.seq3196_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3196_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto l0;
							
							case 3:
								goto l1;
							
						}
						state = 2;
						// Opens seq3197_filter, the ITR6 level, over the same input.
						var2_filter = new MappingMapToExcel_file_6.seq3197_filter(
						  closure.var1_filter_elements_qname).GetEnumerator();
						l0: while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l1;
							}
							// Same test as in seq3192_filter; items that fail are skipped without
							// being yielded.
							if (Core.Exists(
							  Core.FilterElements(
							    Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							    (Altova.Mapforce.IMFNode) Core.First(
							      Core.FilterElements(
							        Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							        (Altova.Mapforce.IMFNode) var2_filter.Current))))) break;
							state = 2;
						}
						this.current = var2_filter.Current;
						this.pos++;
						return true;
						l1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		#endregion filter
		
		#region     // function filter
		
		/// <summary>
		/// Bottom level of the chain. It enumerates the ITR6 children of the first input node and
		/// keeps those with a ScheduleCFL child.
		/// </summary>
		private class seq3197_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3197_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_6.seq3197_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3197_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto l0;
							
							case 3:
								goto l1;
							
						}
						state = 2;
						// The child enumeration is created once and kept in
						// var2_filter_elements_qname until cleanup or Dispose.
						var2_filter_elements_qname = Core.FilterElements(
						  Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
						  (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						l0: while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l1;
							}
							if (Core.Exists(
							  Core.FilterElements(
							    Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							    (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						l1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		#endregion filter
		
		#region     // function seq_
		
		/// <summary>
		/// Three-item sequence built like seq3191_seq_, but its value path goes through
		/// LossCFFromPrev2ndYearFromAY to HPLossCF.
		/// </summary>
		private class seq3198_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3198_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private MappingMapToExcel_file_6.seq3198_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3198_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Cases 1 to 3 each return one item. After case 3 the state is 0 and the next call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							
							case 2:
								state = 3;
								this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								this.pos++;
								return true;
							
							case 3:
								state = 0;
								// Reads the first HPLossCF at the end of the path of first
								// elements. It then converts the text with the same decimal,
								// integer, unsigned long, decimal and double chain as
								// seq3191_seq_, so only the whole-number part reaches the output
								// string.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								  (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								    Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								    (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								      Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								      (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								        Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								        (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(
								          Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								          closure.var3_current)))))))))))))));
								this.pos++;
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
		
		#endregion seq_
		
		#region     // function filter
		
		/// <summary>
		/// Keeps items from seq3200_filter that have BusLossOthThanSpecLossCF under the first
		/// CarryFwdLossDetail, under the first LossCFFromPrev2ndYearFromAY, under the first
		/// ScheduleCFL.
		/// </summary>
		private class seq3199_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3199_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_6.seq3199_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3199_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Uses the same state scheme as the other filter enumerators. Each true result
				/// yields one passing item from seq3200_filter, and Position counts them.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto l0;
							
							case 3:
								goto l1;
							
						}
						state = 2;
						// The seq3200_filter sequence is opened on the first call only and kept in
						// var2_filter across calls.
						var2_filter = new MappingMapToExcel_file_6.seq3200_filter(
						  closure.var1_filter_elements_qname).GetEnumerator();
						l0: while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l1;
							}
							// An item passes only if BusLossOthThanSpecLossCF exists along this
							// path of first elements. The item itself is what gets yielded.
							if (Core.Exists(
							  Core.FilterElements(
							    Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							    (Altova.Mapforce.IMFNode) Core.First(
							      Core.FilterElements(
							        Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							        (Altova.Mapforce.IMFNode) Core.First(
							          Core.FilterElements(
							            Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							            (Altova.Mapforce.IMFNode) Core.First(
							              Core.FilterElements(
							                Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
							                (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) break;
							state = 2;
						}
						this.current = var2_filter.Current;
						this.pos++;
						return true;
						// End of the inner sequence: mark finished, then dispose and clear it.
						l1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		#endregion filter
		
		#region     // function filter
		
		private partial class seq3200_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence passed on unchanged to whatever this filter's enumerator builds.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3200_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator, so separate passes over this sequence
			/// do not share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3200_filter closure;
				
				/// <summary>
				/// Holds the nested enumerator between MoveNext calls, like var2_filter in the
				/// other filter enumerators.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 marks an enumerator that has not yet run its setup step.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3200_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state 0 and Position 0; under the shared state scheme, state 0 is the
				/// finished state.
				/// </summary>
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far.
				/// </summary>
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
			}
		}
		
		#endregion filter
	}
}
