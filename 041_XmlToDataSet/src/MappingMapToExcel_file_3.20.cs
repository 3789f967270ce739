/*
 * Builds lazy sequences that read values from an ITR3 XML tree. The filter sequences pass on only
 * those ITR3 elements whose first PartB-TI child contains a given element. The three-item
 * sequences emit a stored attribute node, a new attribute with the value "n", and the numeric text
 * of one element under PartB-TI. Each enumerator is a state machine driven by MoveNext: state 1
 * starts it, the middle states walk or emit, and state 0 means finished. Nothing is read from the
 * tree until the first MoveNext call. Filter enumerators own an inner enumerator and release it
 * either when the walk ends or in Dispose.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{

		private partial class seq167_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases each nested filter enumerator this join enumerator holds, one after
				/// another, and sets each field to null afterwards. A field that is already null is
				/// still handed to MFEnumerator.Dispose, so the order of the pairs does not matter.
				/// </summary>
				public void Dispose()
				{
					// Each pair follows the same rule: dispose the enumerator first, then clear
					// the field. Keep both lines together when adding or removing a filter field.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
					var50_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
					var52_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
					var58_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
					var60_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
					var62_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
					var64_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
					var68_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
					var70_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
					var72_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
					var74_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
					var76_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
					var78_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
					var80_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
					var82_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
					var84_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
					var86_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
					var88_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
					var90_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var92_filter);
					var92_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var94_filter);
					var94_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var96_filter);
					var96_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var98_filter);
					var98_filter = null;
				}
			}
		}

		/// <summary>
		/// A lazy filter over the ITR3 children of the first input node. It yields only those ITR3
		/// elements whose first PartB-TI child has a Salaries child.
		/// </summary>
		private class seq168_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is kept as given and is not copied. Only its first item is read,
			/// and only once MoveNext first runs.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq168_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator with its own state and position. Several
			/// enumerations can therefore run side by side over the same stored input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The last item yielded. It keeps its value after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// A count of the items yielded so far: 0 before the first match, 1 after it, and
				/// so on.
				/// </summary>
				private int pos;
				/// <summary>
				/// State 1 builds the inner enumerator, state 2 walks it, state 3 releases it, and
				/// state 0 stops the loop in MoveNext.
				/// </summary>
				private int state = 1;
				private seq168_filter closure;
				
				/// <summary>
				/// The walk over the ITR3 elements. It is set in state 1 and cleared in state 3 or
				/// in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq168_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state and pos to 0. State 0 is the value that the loop in MoveNext treats
				/// as finished.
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

				/// <summary>
				/// Runs through the states in a single call. State 1 moves straight on to state 2
				/// in the same pass. State 2 returns true at the first matching element, and the
				/// next call resumes the inner loop where it stopped. Once no elements are left,
				/// the method falls through to state 3, which cleans up and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						if (state == 1) {
							state = 2;
							// Finds the ITR3 children of the first item of the stored input and
							// starts walking them. This step runs only once per enumerator because
							// state is switched to 2 first.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2) {
							while (var2_filter_elements_qname.MoveNext()) {
								// Takes the first PartB-TI child of the current ITR3 element and
								// checks whether it has any Salaries child. An element without
								// PartB-TI, or with an empty PartB-TI, is skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"Salaries", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									// Counts only the elements that pass the test, so after two
									// matches Position is 2, however many elements were skipped.
									pos = pos + 1;
									return true;
								}
							}
							// Reached only after the inner enumerator is used up. Control falls
							// through to the cleanup block in the same call.
							state = 3;
						}
						if (state == 3) {
							state = 0;
							// Releases the inner enumerator as soon as the walk ends, so a caller
							// that reads to the end does not rely on Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers callers that stop early: the inner enumerator is released even if state 3
				/// was never reached.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// A fixed three-item sequence: the stored attribute node, a new attribute built from the
		/// stored name with the value "n", and the Salaries amount from under PartB-TI as text.
		/// </summary>
		private class seq169_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first item of the sequence, returned unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute that is created in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The element the value is read from. Its first PartB-TI child is searched for
			/// Salaries.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq169_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private seq169_seq_ closure;
				
				public Enumerator(seq169_seq_ closure)
				{
					this.closure = closure;
				}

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

				/// <summary>
				/// Each call emits one item and moves to the next state, so the sequence is exactly
				/// three items long. After the third item, state is 0 and the loop is skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Position becomes 1 with this item.
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								// A new attribute node is created on every enumeration, not once
								// per sequence.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box( @"n"));
								pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// Converts the first Salaries text under the first PartB-TI in a
								// chain: decimal, then integer, then unsigned 64-bit, then back to
								// decimal, then double, then text. An input of "50000" comes out
								// as the text of the double 50000. How fractions or negative
								// amounts come out depends on the conversion helpers used.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"Salaries", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos = pos + 1;
								return true;
						}
					}
					// Reached once state is 0, after the three items have been emitted or after
					// Reset.
					return false;
				}

				/// <summary>
				/// There is nothing to release: this enumerator keeps no inner enumerator, only
				/// references held by its closure.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Works the same way as the Salaries filter, but keeps ITR3 elements whose first PartB-TI
		/// child has an IncomeFromHP child.
		/// </summary>
		private class seq170_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq170_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private seq170_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq170_filter closure)
				{
					this.closure = closure;
				}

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

				public bool MoveNext()
				{
					while (state != 0) {
						if (state == 1) {
							state = 2;
							// Only the first item of the input is searched for ITR3 children.
							// Later items are never read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2) {
							while (var2_filter_elements_qname.MoveNext()) {
								// An ITR3 element passes only if its first PartB-TI child contains
								// IncomeFromHP.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"IncomeFromHP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3) {
							state = 0;
							// Releases the inner walk as the sequence ends.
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
		/// Emits the same three items as the Salaries sequence, except that the last item is read
		/// from IncomeFromHP under PartB-TI.
		/// </summary>
		private class seq171_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq171_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private seq171_seq_ closure;
				
				public Enumerator(seq171_seq_ closure)
				{
					this.closure = closure;
				}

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

				/// <summary>
				/// Emits one item per call across states 1, 2 and 3, then returns false from then
				/// on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box( @"n"));
								pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// Goes through the same chain of conversions as the Salaries
								// value. For example, "120000" becomes the text of the double
								// 120000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"IncomeFromHP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos = pos + 1;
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
		/// Keeps ITR3 elements whose first PartB-TI child has a CurrentYearLoss child.
		/// </summary>
		private class seq172_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq172_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private seq172_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq172_filter closure)
				{
					this.closure = closure;
				}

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

				public bool MoveNext()
				{
					while (state != 0) {
						if (state == 1) {
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2) {
							while (var2_filter_elements_qname.MoveNext()) {
								// The presence test for CurrentYearLoss. It looks only at the
								// first PartB-TI child of each ITR3 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"CurrentYearLoss", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3) {
							state = 0;
							// Clears the inner enumerator after the last element has been checked.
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
		/// Emits the same three items as the other value sequences, with the last one taken from
		/// CurrentYearLoss under PartB-TI.
		/// </summary>
		private class seq173_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq173_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private seq173_seq_ closure;
				
				public Enumerator(seq173_seq_ closure)
				{
					this.closure = closure;
				}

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

				/// <summary>
				/// Position climbs 1, 2, 3 as the three items are emitted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box( @"n"));
								pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// The CurrentYearLoss text passes through the same conversions:
								// decimal, integer, unsigned 64-bit, decimal, double, then text.
								// The value must therefore parse as a decimal.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"CurrentYearLoss", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos = pos + 1;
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
		/// Keeps ITR3 elements whose first PartB-TI child has a BroughtFwdLossesSetoff child.
		/// </summary>
		private class seq174_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq174_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private seq174_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq174_filter closure)
				{
					this.closure = closure;
				}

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

				public bool MoveNext()
				{
					while (state != 0) {
						if (state == 1) {
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2) {
							while (var2_filter_elements_qname.MoveNext()) {
								// The presence test for BroughtFwdLossesSetoff. Elements without
								// it are skipped and do not move Position.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"BroughtFwdLossesSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
							}
							state = 3;
						}
						if (state == 3) {
							state = 0;
							// Releases the inner walk once every ITR3 element has been checked.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner walk if enumeration stops before state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Emits the same three items as the other value sequences, with the last one read from
		/// BroughtFwdLossesSetoff under PartB-TI.
		/// </summary>
		private class seq175_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq175_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private seq175_seq_ closure;
				
				public Enumerator(seq175_seq_ closure)
				{
					this.closure = closure;
				}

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

				/// <summary>
				/// Runs states 1 to 3 one per call, then reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box( @"n"));
								pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// The same conversion chain applies. For example, "7500" becomes
								// the text of the double 7500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"BroughtFwdLossesSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos = pos + 1;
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
		/// Emits the stored attribute, a new attribute with the value "n", and the GrossTotalIncome
		/// amount under PartB-TI as text.
		/// </summary>
		private class seq176_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq176_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private seq176_seq_ closure;
				
				public Enumerator(seq176_seq_ closure)
				{
					this.closure = closure;
				}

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

				/// <summary>
				/// Like the other value sequences, this yields exactly three items before returning
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box( @"n"));
								pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// Reads the first GrossTotalIncome child of the first PartB-TI and
								// runs it through the same decimal, integer, unsigned, decimal,
								// double and text conversions.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"GrossTotalIncome", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( @"PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos = pos + 1;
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

		private partial class seq177_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence for this filter. It is stored as given, and its first item is the
			/// root searched for ITR3 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq177_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator per call, so each enumeration starts at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Starts at state 1, the state that builds the inner walk on the first MoveNext
				/// call.
				/// </summary>
				private int state = 1;
				private seq177_filter closure;
				
				/// <summary>
				/// The walk over the ITR3 elements. It stays null until the first MoveNext call.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq177_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state and pos to 0. State 0 is the value that marks the enumerator as
				/// finished.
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
			}
		}

	}
}
