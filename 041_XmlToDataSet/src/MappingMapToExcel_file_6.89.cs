/*
 * Builds lazy sequences over XML nodes, each an IEnumerable whose nested Enumerator is a state
 * machine driven by MoveNext. The _filter classes take the first item of their input, walk its
 * ITR6 child elements, and yield only those below which a given Corpmaster element path exists.
 * The _seq_ classes yield exactly three items in order: a stored node, a new attribute holding
 * "n", and a string read from the first element at a fixed path below a context node and passed
 * through a chain of numeric conversions. Each enumerable holds the inputs its enumerators share,
 * while each enumerator keeps its own state, pos and current. Reset does not rewind, so a second
 * pass needs a new GetEnumerator call.
 */
using System.Collections;
using System.Collections.Generic;


using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1134_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
		
				/// <summary>
				/// Each call runs one case and yields one item, moving state from 1 to 2, then to
				/// 3, then to 0. pos counts the yields, so after the third true return Position is
				/// 3. A later call finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// First item is the stored node, yielded as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								// Second item is a new attribute named by var2_create_qname with
								// the boxed string "n" as its value. A fresh attribute is built
								// each time this case runs.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Third item starts at var3_current and takes the first PartB_TTI
								// child, then the first ComputationOfTaxLiability,
								// TaxPayableOnDeemedTI and TaxDeemedTISec115JB child in turn. It
								// reads the leaf's text, parses it as a decimal, and converts it
								// to integer, to ulong, back to decimal, to double and then to a
								// string. Repeated elements after the first at any level are
								// ignored.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxDeemedTISec115JB", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode)))))));
								pos++;
								return true;
						}
						
					}
					return false;
				}

		
				/// <summary>
				/// Nothing to release: MoveNext computes every item straight from the closure and
				/// opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Yields those ITR6 children of the first input item that contain a Surcharge element
		/// under PartB_TTI/ComputationOfTaxLiability/TaxPayableOnDeemedTI. This is the same path
		/// that seq1136_seq_ reads its third item from.
		/// </summary>
		private class seq1135_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is read, as the parent node whose ITR6 children
			/// are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1135_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator, so separate passes over the same input keep
			/// separate state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1135_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR6 children. It is created on the first MoveNext and
				/// is disposed and cleared once the scan ends or Dispose is called.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// A value of 1 means not started, 2 means inside the scan and 0 means finished.
				/// The value 3 is set only just before jumping to the cleanup.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1135_filter closure)
				{
					this.closure = closure;
				}

		
				/// <summary>
				/// Sets the finished state rather than the start state, so after Reset every
				/// MoveNext returns false and Position reads 0.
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
				/// The switch resumes where the previous call stopped: state 1 builds the inner
				/// enumerator, state 2 jumps back into the scan loop, and state 3 goes to the
				/// cleanup. Example: with ITR6 children A (no Surcharge path), then B and C (both
				/// with it), the first call skips A and yields B. The second call yields C. The
				/// third exhausts the scan, disposes the inner enumerator and returns false,
				/// leaving Position at 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							// Leaves the switch and falls into the setup code below.
							break;
							case 2: goto outwhile2Check;
							case 3: goto atEnd1;
						}
						state = 2;
						// The first input item, cast to a node, is the parent whose ITR6 children,
						// in the ITR6 namespace, are enumerated.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
						
						// Resume point for state 2. The next inner MoveNext continues after the
						// element yielded last time.
						outwhile2Check:;
						while (true) {
							state = 2;
							// When the children are exhausted, the sequence ends through the
							// cleanup block.
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto atEnd1;
							}else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Surcharge", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode))) {
								// The child matches when a Surcharge exists under its first
								// PartB_TTI, ComputationOfTaxLiability and TaxPayableOnDeemedTI
								// chain. The break leaves the loop so the child can be yielded.
								break;
							}
							// No match, so the loop moves on to the next child.
							state = 2;
							
						}
						// Yields the matching ITR6 element itself, not the Surcharge node that was
						// tested.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Cleanup marks the sequence finished, then releases and clears the inner
						// enumerator so its resources are not held after the end.
						atEnd1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

		
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the scan ends, then
				/// drops the reference.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the Surcharge value found under
		/// PartB_TTI/ComputationOfTaxLiability/TaxPayableOnDeemedTI below var3_current.
		/// </summary>
		private class seq1136_seq_ : IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name given to the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Context node where the element path for the third item starts.
			/// </summary>
			private IMFNode var3_current;

			public seq1136_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every enumerator reads the same three stored values, so each pass yields the same
			/// first node and rebuilds the attribute and string.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1136_seq_ closure;
				/// <summary>
				/// Starts at 1. Each yield moves it on by one until 0 marks the end.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1136_seq_ closure)
				{
					this.closure = closure;
				}

		
				/// <summary>
				/// Sets the finished state rather than state 1, so a reset enumerator yields
				/// nothing more. Call GetEnumerator again to replay the three items.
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
				/// Returns true exactly three times, then false. For example, calls one to three
				/// give Position values 1, 2 and 3, and call four returns false with Position still
				/// 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns from inside the loop, so one call runs at most one case.
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// First item: the stored node.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								// Second item: a new attribute with value "n" under
								// var2_create_qname.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Third item: the first Surcharge at the fixed path, converted
								// from text through decimal, integer, ulong, decimal and double
								// into a string. The first match is taken at every level.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Surcharge", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode)))))));
								pos++;
								return true;
						}
						
					}
					return false;
				}

		
				/// <summary>
				/// Nothing to release, because no inner enumerator is opened.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Three-item sequence like seq1136_seq_, but the third item comes from EducationCess under
		/// PartB_TTI/ComputationOfTaxLiability/TaxPayableOnDeemedTI.
		/// </summary>
		private class seq1137_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;

			/// <summary>
			/// Keeps the three arguments for later use by every enumerator.
			/// </summary>
			public seq1137_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1137_seq_ closure;
				/// <summary>
				/// Moves from 1 to 2 to 3 to 0, one step per yield.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1137_seq_ closure)
				{
					this.closure = closure;
				}

		
				/// <summary>
				/// Ends the sequence instead of rewinding it.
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
				/// Yields the stored node, then an "n" attribute, then the converted EducationCess
				/// text. After that it returns false.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Reads EducationCess through the first PartB_TTI,
								// ComputationOfTaxLiability and TaxPayableOnDeemedTI children and
								// converts its text through decimal, integer, ulong, decimal and
								// double into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EducationCess", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode)))))));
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
		/// Keeps the ITR6 children of the first input item that contain TotalTaxSec115JB under
		/// PartB_TTI/ComputationOfTaxLiability/TaxPayableOnDeemedTI. This is the same path
		/// seq1139_seq_ reads from.
		/// </summary>
		private class seq1138_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1138_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1138_filter closure;
				/// <summary>
				/// Opened on the first MoveNext. It is disposed and set to null when the scan ends
				/// or on Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1138_filter closure)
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
				/// Same resume scheme as seq1135_filter: state 1 sets up the scan, state 2
				/// continues it, and state 0 ends it. Only the tested leaf, TotalTaxSec115JB,
				/// differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							break;
							case 2: goto outwhile4Check;
							case 3: goto atEnd3;
						}
						state = 2;
						// Only the first input item is used as the parent of the scanned ITR6
						// children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
						
						outwhile4Check:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto atEnd3;
							}else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalTaxSec115JB", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode))) {
								// Match: TotalTaxSec115JB exists under this child's first
								// PartB_TTI/ComputationOfTaxLiability/TaxPayableOnDeemedTI chain.
								break;
							}
							state = 2;
							
						}
						// The ITR6 child is yielded, and the scan resumes after it on the next
						// call.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// The inner enumerator is released here on normal end, so Dispose
						// afterwards finds the field already null.
						atEnd3:;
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

		/// <summary>
		/// Three-item sequence whose third item is the TotalTaxSec115JB value under
		/// PartB_TTI/ComputationOfTaxLiability/TaxPayableOnDeemedTI below var3_current.
		/// </summary>
		private class seq1139_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;

			public seq1139_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1139_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1139_seq_ closure)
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
				/// Same three-step order as the other _seq_ enumerators. Only the leaf element read
				/// in state 3 differs.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// TotalTaxSec115JB text is parsed as a decimal and passed through
								// integer, ulong, decimal and double conversions before becoming a
								// string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalTaxSec115JB", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode)))))));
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
		/// Keeps the ITR6 children of the first input item that have a ScheduleTR1 child directly.
		/// Unlike the earlier filters, no deeper path is tested.
		/// </summary>
		private class seq1140_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1140_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1140_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1140_filter closure)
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
				/// A child matches when it has at least one ScheduleTR1 element of its own.
				/// Children without one are skipped within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							break;
							case 2: goto outwhile6Check;
							case 3: goto atEnd5;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
						
						outwhile6Check:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto atEnd5;
							}else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current as IMFNode))) {
								break;
							}
							state = 2;
							
						}
						// Yields the ITR6 element that owns the ScheduleTR1.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Reached only after the children are exhausted. It frees the inner
						// enumerator and ends the sequence.
						atEnd5:;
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

		/// <summary>
		/// Three-item sequence whose third item is the TotalIncomeOutIndia value under the first
		/// ScheduleTR1 child of var3_current.
		/// </summary>
		private class seq1141_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;

			public seq1141_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1141_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1141_seq_ closure)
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
				/// Yields the stored node, the "n" attribute and then the converted
				/// TotalIncomeOutIndia text, in that order.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Uses a two-level path: the first ScheduleTR1 child of
								// var3_current, then its first TotalIncomeOutIndia child. The text
								// goes through decimal, integer, ulong, decimal and double
								// conversions into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncomeOutIndia", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode)) as IMFNode)))))));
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
		/// Same test as seq1140_filter: keeps ITR6 children of the first input item that have a
		/// direct ScheduleTR1 child.
		/// </summary>
		private class seq1142_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1142_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1142_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1142_filter closure)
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
				/// The scan resumes at outwhile8Check on each later call, so each ITR6 child is
				/// visited once per pass.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							break;
							case 2: goto outwhile8Check;
							case 3: goto atEnd7;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
						
						outwhile8Check:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto atEnd7;
							}else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current as IMFNode))) {
								// A ScheduleTR1 child exists, so this ITR6 element is yielded.
								break;
							}
							state = 2;
							
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						atEnd7:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

		
				/// <summary>
				/// Releases the inner enumerator if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the TotalIncomeOutIndiaDTAA value under the
		/// first ScheduleTR1 child of var3_current.
		/// </summary>
		private class seq1143_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;

			public seq1143_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1143_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1143_seq_ closure)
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
				/// One item per call in the order node, attribute, string. From the fourth call on
				/// it returns false.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Reads the first TotalIncomeOutIndiaDTAA under the first
								// ScheduleTR1 child and converts its text through decimal,
								// integer, ulong, decimal and double into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncomeOutIndiaDTAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode)) as IMFNode)))))));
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
		/// Same direct ScheduleTR1 test as seq1140_filter and seq1142_filter, applied to the ITR6
		/// children of the first input item.
		/// </summary>
		private class seq1144_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1144_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1144_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1144_filter closure)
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
				/// With no ITR6 children, the first call builds the inner enumerator, finds it
				/// empty, disposes it and returns false with Position 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							break;
							case 2: goto outwhile10Check;
							case 3: goto atEnd9;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
						
						outwhile10Check:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto atEnd9;
							}else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current as IMFNode))) {
								break;
							}
							state = 2;
							
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						atEnd9:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

		
				/// <summary>
				/// Releases the inner enumerator and drops the reference.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq1145_seq_ : IEnumerable
		{
			/// <summary>
			/// Declares the same three fields, with the same types and names, as seq1143_seq_.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;
		}
	}
}
