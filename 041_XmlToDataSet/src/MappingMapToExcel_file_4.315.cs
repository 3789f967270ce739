/*
 * Builds output XML nodes lazily from an input XML tree. The nested classes are IEnumerable types
 * whose enumerators run as small integer state machines, so no node is made until a consumer calls
 * MoveNext. The filter classes take the first input node and keep its ITR4 children that hold a
 * ScheduleESR child. The join class walks that filtered set three times and wraps each match in a
 * new element. The content of those elements comes from seq_ classes, which yield two attribute
 * nodes followed by one amount read from a fixed element path and written out as a numeric string.
 * seq3532_seq_ yields an attribute, two prebuilt elements and then an element that wraps the join.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Mapping constants and methods

		/// <summary>
		/// Three-item sequence: the two attribute nodes it was given, then the AmtUs35Allowable
		/// amount found under ScheduleESR/DeductionUs35/Section35_1_iv/DeductUs35 of var3_current.
		/// </summary>
		private class seq3529_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captured values set once by the constructor. Every enumerator from GetEnumerator
			/// reads them, and nothing here writes to them again.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3529_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call starts a separate enumerator at state 1 with its own cursor. The sequence
			/// can therefore be walked more than once, and the attribute nodes are handed out again
			/// on each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A hand-rolled iterator. The state field records which item comes next, and MoveNext
			/// returns as soon as it has set current.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Stays null until the first MoveNext that succeeds. After that it keeps the last
				/// yielded item, even once MoveNext has returned false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first item and 3
				/// after the last one.
				/// </summary>
				private int pos;
				
				private MappingMapToExcel_file_4.seq3529_seq_ closure;
				
				/// <summary>
				/// State 1 yields the first attribute, 2 the second, 3 the computed amount, and 0
				/// means the sequence is finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3529_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Sets state to 0 rather than 1, so a MoveNext call after Reset leaves the
					// loop at once and returns false.
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The loop only repeats when a case breaks without returning. Here every case
				/// returns, so each call produces one item, or false once state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The attribute node is yielded exactly as it was passed in; no
								// new node is built here.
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
								// Each step takes the first match only: five nested FilterElements
								// plus First calls walk one child level at a time, and the node's
								// text is converted at the end. Trace for the text "2500":
								// ParseDecimal gives 2500, which goes to an integer, then to
								// ulong, back to decimal and to double, and DoubleToString gives
								// the item. The amount is computed only when this third MoveNext
								// call runs, not when the sequence is constructed.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iv", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Takes the first item of the captured sequence as the parent and yields those of its ITR4
		/// children (ITR4 namespace) that contain at least one ScheduleESR child (master
		/// namespace). Example: a parent with two ITR4 children, only the second of which has
		/// ScheduleESR, yields one node and leaves pos at 1.
		/// </summary>
		private class seq3530_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used; any further items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3530_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				
				private MappingMapToExcel_file_4.seq3530_filter closure;
				
				/// <summary>
				/// The inner enumerator over the ITR4 children. It is created on the first MoveNext
				/// and set back to null once it has been disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// State 1 opens the child enumerator, 2 scans the children, 3 disposes the
				/// enumerator and ends, and 0 means done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3530_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Falls through to state 2 on the next loop pass in the same
								// MoveNext call, so the first call already returns a matching
								// child if there is one.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Stays in state 2 across calls, so each later MoveNext resumes
								// the scan right after the child it last yielded.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// A child without ScheduleESR is skipped by breaking back into the
								// loop, which then advances to the next child without returning.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Runs once, when the children are exhausted. Nulling the field
								// keeps Dispose from handling the same enumerator again after a
								// complete walk.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Lets a consumer that stops early release the inner enumerator, which the
					// state 3 cleanup would otherwise reach only at the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same shape as seq3529_seq_: two given attribute nodes, then an amount. The only
		/// difference is that the last path step reads ExcessAmtOverDebPL instead of
		/// AmtUs35Allowable under Section35_1_iv.
		/// </summary>
		private class seq3531_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3531_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				
				private MappingMapToExcel_file_4.seq3531_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3531_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// The same first-match path walk and the same
								// decimal-to-integer-to-double-to-string chain as in seq3529_seq_;
								// a value such as "120" comes out as the string for 120.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iv", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Four-item sequence: a new attribute, two element nodes it was given, and one new element
		/// whose children are produced by seq3533_join.
		/// </summary>
		private class seq3532_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only var1, var4 and var6 are QNames used to build new nodes. The remaining fields
			/// are handed through unchanged, either as items or to seq3533_join.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private System.Collections.IEnumerable var5_filter_elements_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			
			/// <summary>
			/// The parameter order matters: var5 to var10 go on to seq3533_join as its input
			/// sequence, the element name and four attributes, in this exact order.
			/// </summary>
			public seq3532_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_4.seq3532_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3532_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Built fresh on each walk, with the literal string Section35_2AA
								// as its value, so every enumeration creates a new attribute node.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_2AA"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								current = closure.var3_create_element_qname;
								pos++;
								return true;
							case 4:
								state = 0;
								// The join is only constructed here, and its own MoveNext runs
								// later, when CreateElement or a consumer enumerates the content;
								// none of its filtering happens before this fourth step.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new MappingMapToExcel_file_4.seq3533_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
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
		/// Runs three passes over the same input. Each pass, if the input is not empty, filters it
		/// for ITR4 nodes with ScheduleESR and wraps every match in an element named
		/// var3_create_qname. Pass one uses seq3535_seq_ with var4, pass two seq3537_seq_ with
		/// var7, and pass three seq3539_seq_ with var9; var5 is the second attribute in all three.
		/// </summary>
		private class seq3533_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Enumerated once by Exists and again by a filter in each pass, so it must support
			/// more than one walk.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			
			public seq3533_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_4.seq3533_join closure;
				
				/// <summary>
				/// One enumerator for each pass. Each is created at the start of its pass, disposed
				/// and set to null at the end, and at most one of them is open at any time.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3533_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								// State 3 is set first and then replaced with 6 when the input is
								// empty, so an empty input skips straight to the second pass
								// without creating an enumerator.
								state = 3;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 6;
									break;
								}
								// The filter enumerator is opened, and the loop goes on into state
								// 3 in the same call.
								var2_filter = new MappingMapToExcel_file_4.seq3534_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								state = 3;
								if (!var2_filter.MoveNext()) {
									state = 4;
									break;
								}
								// Each match gets its own new element, and the matched ITR4 node
								// becomes var3_current of the content sequence, from which the
								// Section35_2AA amount path is read.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3535_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								pos++;
								return true;
							case 4:
								state = 6;
								// Closes pass one before pass two opens its own enumerator, and
								// then drops into state 6 without returning.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							case 6:
								state = 8;
								// The emptiness check is repeated at the start of each pass rather
								// than stored, so the input is walked again here.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 11;
									break;
								}
								var6_filter = new MappingMapToExcel_file_4.seq3536_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								state = 8;
								if (!var6_filter.MoveNext()) {
									state = 9;
									break;
								}
								// Same wrapper element name as pass one, but the first attribute
								// is var7 and the content comes from seq3537_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3537_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							case 11:
								state = 13;
								// When the input is empty the third pass ends the whole sequence
								// at once. If it was empty in pass one, it was empty in every
								// pass, and the join yields nothing.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 0;
									return false;
								}
								var8_filter = new MappingMapToExcel_file_4.seq3538_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								state = 13;
								if (!var8_filter.MoveNext()) {
									state = 14;
									break;
								}
								// The third-pass wrapper takes var9 as its first attribute and
								// still shares var5 with the other passes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3539_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 0;
								// The last cleanup sets state to 0, so any later MoveNext returns
								// false from the loop guard.
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Handles all three pass enumerators, because an early stop can leave any one
					// of them open.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}
			}
		}

		/// <summary>
		/// Same filter as seq3530_filter: it keeps the ITR4 children of the first input item that
		/// have a ScheduleESR child. This instance feeds the first pass of seq3533_join.
		/// </summary>
		private class seq3534_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3534_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				
				private MappingMapToExcel_file_4.seq3534_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3534_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Reopened on every walk, so each enumeration of the join reads
								// the current children of the first input node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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

		/// <summary>
		/// Content for a first-pass element: the two given attributes, then AmtDebPL under
		/// Section35_2AA read from the matched ITR4 node.
		/// </summary>
		private class seq3535_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3535_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				
				private MappingMapToExcel_file_4.seq3535_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3535_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Path
								// ScheduleESR/DeductionUs35/Section35_2AA/DeductUs35/AmtDebPL,
								// taking the first match at each level, then the same numeric
								// conversion chain; text "75" yields the string for 75.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Same filter as seq3530_filter, used for the second pass of seq3533_join.
		/// </summary>
		private class seq3536_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3536_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				
				private MappingMapToExcel_file_4.seq3536_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3536_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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

		/// <summary>
		/// Content for a second-pass element: the two given attributes, then AmtUs35Allowable under
		/// Section35_2AA.
		/// </summary>
		private class seq3537_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3537_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				
				private MappingMapToExcel_file_4.seq3537_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3537_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Differs from the seq3535_seq_ path only in the final element
								// name. Text "3000" is parsed, taken to an integer and through
								// ulong, decimal and double, and ends as the string for 3000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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

		private partial class seq3538_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is the parent node for the third pass of seq3533_join.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3538_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Hands out a new enumerator on every call, as the other classes do, so the third pass
			/// of each walk of the join starts fresh.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_4.seq3538_filter closure;
				
				/// <summary>
				/// Inner child enumerator, which the join releases through its own Dispose and
				/// end-of-pass cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1; Reset sets it to 0, as in the other enumerators.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3538_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
			}
		}

		#endregion // Mapping constants and methods
	}
}
