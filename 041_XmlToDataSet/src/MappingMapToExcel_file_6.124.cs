/*
 * Builds lazy node sequences that pick ITR6 elements and extract values from under ScheduleDPM,
 * PlantMachinery, Rate50 and DepreciationDetail. Filter classes come in pairs: an inner filter
 * yields ITR6 children of the first input node that have a ScheduleDPM child, and an outer filter
 * keeps only those whose first ScheduleDPM and first PlantMachinery lead to a Rate50 element. Each
 * seq_ class yields three items: a supplied attribute node, a new attribute with value "n", and
 * the text of one DepreciationDetail leaf after numeric conversion. Each enumerator is a small
 * state machine: 1 sets up, 2 yields and resumes, 3 cleans up, 0 is finished.
 */
namespace XmlToDataSet {
	#region Using directives


	using Altova.Mapforce;

	using Altova.Functions;

	#endregion

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
		#region Sequence Expression Classes

		private partial class seq1511_filter : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Walks the ITR6 children of the first node in closure.var1_filter_elements_qname
				/// and returns true once for each child that has a ScheduleDPM element, storing it
				/// in current; it returns false once the children run out.
				/// </summary>
				public bool MoveNext() {
					// The loop lets a case jump to another with goto without returning, so an item
					// that fails the test is skipped inside the same call.
					while (state != 0) switch (state) {
						case 1: 
							state = 2;
							// Only the first node of the input sequence is searched, so with two
							// input nodes only the ITR6 children of the first are ever visited.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6",@"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							// When the inner enumerator is exhausted the machine moves straight to
							// clean-up rather than returning, so the inner enumerator is disposed
							// on the same call that reports the end.
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// A child with no ScheduleDPM element jumps back to case 2 and pulls
							// the next child, so non-matching items never reach the caller.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								goto case 2;
							// State is left at 2, so the next MoveNext resumes the inner
							// enumeration right after this item instead of starting over.
							current = var2_filter_elements_qname.Current;
							++pos; 
							return true;
						// Setting state to 0 first makes any later MoveNext fall out of the while
						// loop and return false at once.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
							// Clearing the field after disposal means the release is done here,
							// and a later Dispose call gets null instead of the finished
							// enumerator.
							var2_filter_elements_qname = null;
							return false;
						// Any unexpected state value ends the sequence rather than throwing.
						default:
							return false;
					}
					return false;
				}
				#region Dispose implementation
		
				/// <summary>
				/// Releases the inner ITR6 enumerator when the caller stops early, before case 3
				/// has run.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
					var2_filter_elements_qname = null;
				}
		
				#endregion
			}
		}
		/// <summary>
		/// Fixed three-item sequence: the supplied attribute node, a new attribute with value "n",
		/// and the WDVFirstDay value taken from under the given node. A fresh enumerator is made
		/// for each GetEnumerator call, so the sequence can be walked more than once.
		/// </summary>
		private class seq1512_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleDPM descendant path supplies the third item's value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1512_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			#region Enumerator and GetEnumerator methods
			
			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so separate walks do not
			/// share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Holds no inner enumerator, so it has nothing to release and its Dispose is empty.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1512_seq_ closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				/// <summary>
				/// Sets state to 0, which makes MoveNext return false at once; state is not
				/// returned to 1.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				/// <summary>
				/// Count of items yielded so far: 1, 2 or 3 after the matching MoveNext calls.
				/// </summary>
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
				}
		
				#endregion
				
				#endregion
			
				/// <summary>
				/// Item from the last successful MoveNext; it still holds the third item after the
				/// sequence ends.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1512_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the supplied attribute.
				/// </summary>
				private int state = 1;
			
				/// <summary>
				/// Moves through states 1, 2 and 3, yielding one item in each, then sets state to 0
				/// so the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							// The attribute is passed through as given, not copied here.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on every walk of the sequence, so two walks
							// yield two separate attribute nodes.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Follows the first ScheduleDPM, PlantMachinery, Rate50,
							// DepreciationDetail and WDVFirstDay elements in turn, then converts
							// the text through decimal, integer, unsigned long, decimal and double
							// before turning it back into a string. For text "1500" the value
							// stays 1500 through each step before being written out as text again.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"WDVFirstDay",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate50",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))))));
							++pos;
							return true;
					}
					return false;
				}
			}
			
			#endregion
		}
		/// <summary>
		/// Outer filter over seq1514_filter: keeps ITR6 elements whose first ScheduleDPM and that
		/// element's first PlantMachinery have a Rate50 child.
		/// </summary>
		private class seq1513_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence passed on unchanged to seq1514_filter, which searches only its first
			/// node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1513_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1513_filter closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
					// Releases the nested seq1514_filter enumerator if the walk stops before case
					// 3 runs.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
					var2_filter = null;
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1513_filter closure;
				/// <summary>
				/// Enumerator of the inner filter, created in case 1 and cleared in case 3.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext creates the inner filter.
				/// </summary>
				private int state = 1;
			
				/// <summary>
				/// Pulls ITR6 elements from the inner filter and returns true only for those
				/// passing the Rate50 test, storing each in current.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1: 
							state = 2;
							// The inner filter is built lazily on the first MoveNext, so no input
							// is read until the sequence is walked.
							var2_filter = new MappingMapToExcel_file_6.seq1514_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							// Exhausting the inner filter leads straight to case 3, which disposes
							// it on the same call that returns false.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// Only the first ScheduleDPM and its first PlantMachinery are checked:
							// an element whose first PlantMachinery lacks Rate50 is skipped even
							// if a later PlantMachinery has one.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate50",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								goto case 2;
							current = var2_filter.Current;
							++pos; 
							return true;
						// Clean-up runs once; state 0 keeps later calls from reaching it again.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						default:
							return false;
					}
					return false;
				}
			}
			#region Enumerator and GetEnumerator methods
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
		}
		/// <summary>
		/// Inner filter: yields the ITR6 children of the first input node that contain a
		/// ScheduleDPM element; seq1513_filter wraps it.
		/// </summary>
		private class seq1514_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1514_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1514_filter closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
					var2_filter_elements_qname = null;
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1514_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1: 
							state = 2;
							// Searching starts from the first input node only; further nodes of
							// the input sequence are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6",@"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// Children without ScheduleDPM are passed over inside the same call by
							// jumping back to case 2.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; 
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
							var2_filter_elements_qname = null;
							return false;
						default:
							return false;
					}
					return false;
				}
			}
			#region Enumerator and GetEnumerator methods
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
		}
		/// <summary>
		/// Same three-item layout as seq1512_seq_, with the third item read from
		/// AdditionsGrThan180Days instead of WDVFirstDay.
		/// </summary>
		private class seq1515_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three values read by MoveNext; the node in the third argument is searched
			/// only when the third item is requested.
			/// </summary>
			public seq1515_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			#region Enumerator and GetEnumerator methods
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1515_seq_ closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1515_seq_ closure;
				private int state = 1;
			
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							// The attribute value is the literal "n" and is the same on every
							// walk.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Uses the same chain of first elements and the same decimal, integer,
							// unsigned long, decimal, double and string conversions as the
							// WDVFirstDay case, ending at AdditionsGrThan180Days.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AdditionsGrThan180Days",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate50",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))))));
							++pos;
							return true;
					}
					return false;
				}
			}
			
			#endregion
		}
		/// <summary>
		/// Outer filter over seq1517_filter with the same Rate50 test as seq1513_filter.
		/// </summary>
		private class seq1516_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1516_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1516_filter closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
					var2_filter = null;
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1516_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1: 
							state = 2;
							// Builds the nested seq1517_filter on first use from the stored input
							// sequence.
							var2_filter = new MappingMapToExcel_file_6.seq1517_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// Examines only the first ScheduleDPM and its first PlantMachinery
							// when looking for Rate50.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate50",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								goto case 2;
							current = var2_filter.Current;
							++pos; 
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						default:
							return false;
					}
					return false;
				}
			}
			#region Enumerator and GetEnumerator methods
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
		}
		/// <summary>
		/// Inner filter for seq1516_filter: ITR6 children of the first input node that hold a
		/// ScheduleDPM element.
		/// </summary>
		private class seq1517_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1517_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1517_filter closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
					var2_filter_elements_qname = null;
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1517_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1: 
							state = 2;
							// Only the first input node is searched for ITR6 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6",@"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; 
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
							var2_filter_elements_qname = null;
							return false;
						default:
							return false;
					}
					return false;
				}
			}
			#region Enumerator and GetEnumerator methods
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
		}
		/// <summary>
		/// Same three-item layout, with the third item taken from RealizationTotalPeriod under the
		/// first DepreciationDetail.
		/// </summary>
		private class seq1518_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Keeps the supplied attribute, the attribute name and the source node for later
			/// MoveNext calls.
			/// </summary>
			public seq1518_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			#region Enumerator and GetEnumerator methods
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1518_seq_ closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1518_seq_ closure;
				private int state = 1;
			
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Follows the first element at each level down to
							// RealizationTotalPeriod and runs its text through the same chain of
							// numeric conversions before returning it as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"RealizationTotalPeriod",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate50",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))))));
							++pos;
							return true;
					}
					return false;
				}
			}
			
			#endregion
		}
		/// <summary>
		/// Outer filter over seq1520_filter that keeps ITR6 elements passing the Rate50 test.
		/// </summary>
		private class seq1519_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1519_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1519_filter closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
					var2_filter = null;
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1519_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1: 
							state = 2;
							// The inner filter enumerator is created lazily and disposed in case 3
							// or in Dispose.
							var2_filter = new MappingMapToExcel_file_6.seq1520_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// A failed Rate50 test returns to case 2 and pulls the next candidate
							// without returning to the caller.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate50",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								goto case 2;
							current = var2_filter.Current;
							++pos; 
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						default:
							return false;
					}
					return false;
				}
			}
			#region Enumerator and GetEnumerator methods
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
		}
		/// <summary>
		/// Inner filter for seq1519_filter: ITR6 children of the first input node that have a
		/// ScheduleDPM child.
		/// </summary>
		private class seq1520_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1520_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1520_filter closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
					var2_filter_elements_qname = null;
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1520_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1: 
							state = 2;
							// Only the first input node is searched; its ITR6 children are then
							// walked one at a time.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6",@"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; 
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
							var2_filter_elements_qname = null;
							return false;
						default:
							return false;
					}
					return false;
				}
			}
			#region Enumerator and GetEnumerator methods
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
		}
		/// <summary>
		/// Same three-item layout, with the third item taken from FullRateDeprAmt under the first
		/// DepreciationDetail.
		/// </summary>
		private class seq1521_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three values; nothing is read from the source node until the third
			/// MoveNext call.
			/// </summary>
			public seq1521_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			#region Enumerator and GetEnumerator methods
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_6.seq1521_seq_ closure) {
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator implementation
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
			
				public object Current {
					get { return current; }
				}
			
				#region Dispose implementation
		
				public void Dispose() {
				}
		
				#endregion
				
				#endregion
			
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq1521_seq_ closure;
				private int state = 1;
			
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Reads the first FullRateDeprAmt along the first ScheduleDPM,
							// PlantMachinery, Rate50 and DepreciationDetail path and returns it as
							// text after the same numeric conversions.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FullRateDeprAmt",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate50",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM",@"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))))));
							++pos;
							return true;
					}
					return false;
				}
			}
			
			#endregion
		}
		private partial class seq1522_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence kept for the enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1522_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region Enumerator and GetEnumerator methods
		
			/// <summary>
			/// Each call returns a new enumerator over the stored input, so repeated walks start
			/// from the beginning.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
		}
		#endregion
	}
}
