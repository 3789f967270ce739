/*
 * Builds lazy node sequences for an Excel mapping over ITR6 data, in two kinds of enumerable
 * classes. The filter classes take the ITR6 children of the first node of an input sequence and
 * keep those whose first ScheduleCFL, then LossCFFromPrev7thYearFromAY, then CarryFwdLossDetail
 * path reaches a named loss element. They stack: an outer filter enumerates the filter below it
 * and adds one deeper existence test, and the innermost one starts from ITR6. The seq classes emit
 * three items for one node: a given node, an attribute valued "n", and the loss text re-rendered
 * through numeric conversions. Each enumerator is a resumable state machine: 1 before the first
 * MoveNext, 2 while scanning, 3 for cleanup, 0 when finished.
 */
using System.Collections;
using System.Xml.Schema;
using Altova.Mapforce;
using System.Collections.Generic;

namespace XmlToDataSet
{
	/// <summary>
	/// The MappingMapToExcel_file_6 class.
	/// </summary>
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		#region Nested Class seq3046_filter
		private partial class seq3046_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call resumes where the previous one left off and yields the next ITR6
				/// element that has at least one ScheduleCFL child; it returns false once the
				/// candidates run out. Example: three ITR6 children with only the second holding
				/// ScheduleCFL give one true with that element in Current, then false.
				/// </summary>
				public bool MoveNext()
				{
					// The state field is the resume point: 1 falls out of the switch into setup, 2
					// jumps back into the scan loop, 3 jumps to cleanup, and 0 skips the loop so
					// MoveNext keeps returning false.
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto handle_2;
							case 3:
								goto handle_3;
						}
						// State is set to 2 before the inner enumerator exists, so any later call
						// jumps straight to the scan and never rebuilds it.
						state = 2;
						// Only the first node of the input sequence is searched. The candidates
						// are its ITR6 children, matched by local name and namespace together.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						
						// A resumed call lands here with the inner enumerator still positioned on
						// the element returned last time, so the next MoveNext below moves past
						// it.
						handle_2: ;
						while (true)
						{
							state = 2;
							// Inner exhaustion moves the machine to state 3, and the jump runs the
							// cleanup within this same call.
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto handle_3;
							}
							// Exists passes when the candidate has at least one ScheduleCFL child;
							// only that direct child level is checked here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
						}
							// Leaving state at 2 makes the next call resume the scan after this
							// element instead of starting over.
							state = 2;
						// The ITR6 element itself is yielded, not its ScheduleCFL child, so
						// callers walk down from it again.
						current = var2_filter_elements_qname.Current;
						// pos counts the items yielded so far, so Position is 1 after the first
						// match.
						pos++;
						return true;
						
						// Cleanup runs once: state 0 stops later calls before they reach the
						// disposed inner enumerator.
						handle_3: ;
						state = 0;
						// The inner enumerator is released through the library helper and the
						// field is nulled, so a later Dispose call releases nothing twice.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops early, before MoveNext
				/// reaches cleanup; the field is nulled so repeated calls are harmless.
				/// </summary>
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			#endregion
			
		}
		#endregion
		
		#region Nested Class seq3047_seq_
		/// <summary>
		/// Yields exactly three items for one node, in a fixed order: the stored node, a new
		/// attribute named by the stored QName with value "n", and the BusLossOthThanSpecLossCF
		/// text found under var3_current.
		/// </summary>
		private class seq3047_seq_: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Incremented once per yielded item, so Position runs 1, 2, 3 over the three
				/// items.
				/// </summary>
				private int pos = 0;
				private seq3047_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the stored node. Each case sets the
				/// next state before returning, and case 3 sets 0, which ends the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3047_seq_ closure)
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
				/// Walks three states in order and returns one item per call, then returns false
				/// from the fourth call on. Nothing is cached: each item is built at the moment its
				/// call runs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The node passed to the constructor is returned unchanged as the
								// first item.
								this.current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is created on every pass through this state. Its
								// name comes from the constructor and its value is the boxed
								// string "n".
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first ScheduleCFL, LossCFFromPrev7thYearFromAY,
								// CarryFwdLossDetail and BusLossOthThanSpecLossCF elements under
								// var3_current. It then converts the text: string to decimal,
								// integer, unsigned long, back to decimal, double, and string
								// again. The unsigned long step limits the value to a whole,
								// non-negative range before it is turned back into text.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
			#endregion
			
			/// <summary>
			/// The node emitted as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name used for the attribute built in the second state.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node whose ScheduleCFL descendant supplies the third item's value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3047_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Types.QName var2_create_qname,  Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3048_filter
		/// <summary>
		/// Keeps the ITR6 elements from seq3049_filter whose first ScheduleCFL,
		/// LossCFFromPrev7thYearFromAY and CarryFwdLossDetail chain reaches at least one
		/// LossFrmSpecBusCF element. Stacked over seq3049_filter and seq3050_filter, it applies the
		/// full path test one level at a time.
		/// </summary>
		private class seq3048_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3048_filter closure;
				/// <summary>
				/// Holds the enumerator of the lower filter between calls, so the scan resumes in
				/// place; it is null before setup and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3048_filter closure)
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
				/// Same resumable scan as the other filters, but the candidates are the elements
				/// yielded by seq3049_filter, not the ITR6 children directly.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto handle_2;
							case 3:
								goto handle_3;
						}
						state = 2;
						// The lower filter gets this filter's input sequence unchanged, so the
						// whole stack searches the same first node.
						var2_filter = new seq3049_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						
						handle_2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto handle_3;
							}
							// Each First call follows only the first matching child at its level.
							// A second ScheduleCFL or CarryFwdLossDetail that holds the loss
							// element is never looked at, so that candidate is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
						}
							state = 2;
						current = var2_filter.Current;
						pos++;
						return true;
						
						handle_3: ;
						state = 0;
						// Disposing the lower enumerator here also lets it release its own inner
						// enumerator through its Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			#endregion
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3048_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3049_filter
		/// <summary>
		/// Middle layer of the LossFrmSpecBusCF stack: it keeps the ITR6 elements from
		/// seq3050_filter whose first ScheduleCFL has a LossCFFromPrev7thYearFromAY child.
		/// </summary>
		private class seq3049_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3049_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3049_filter closure)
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
						switch (state) {
							case 1:
								break;
							case 2:
								goto handle_2;
							case 3:
								goto handle_3;
						}
						state = 2;
						// Wraps seq3050_filter built over the same input, so the candidates
						// reaching this test already have a ScheduleCFL child.
						var2_filter = new seq3050_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						
						handle_2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto handle_3;
							}
							// The ScheduleCFL test in seq3050_filter guarantees First finds a node
							// here, and this check then goes one level deeper.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
						}
							state = 2;
						current = var2_filter.Current;
						pos++;
						return true;
						
						handle_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			#endregion
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3049_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3050_filter
		/// <summary>
		/// Bottom of the LossFrmSpecBusCF stack: it yields the ITR6 children of the input's first
		/// node that have a ScheduleCFL child, with the same code as seq3046_filter.
		/// </summary>
		private class seq3050_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3050_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3050_filter closure)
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
						switch (state) {
							case 1:
								break;
							case 2:
								goto handle_2;
							case 3:
								goto handle_3;
						}
						state = 2;
						// The ITR6 candidates are fetched from the input when MoveNext is first
						// called, not in the constructor.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						
						handle_2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto handle_3;
							}
							// Only the presence of ScheduleCFL is tested; the deeper elements are
							// checked by the filters stacked above.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
						}
							state = 2;
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						handle_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			#endregion
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3050_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3051_seq_
		/// <summary>
		/// Same three-item sequence as seq3047_seq_, except that the numeric third item is read
		/// from LossFrmSpecBusCF, the element that seq3048_filter requires.
		/// </summary>
		private class seq3051_seq_: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3051_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3051_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The text of the first LossFrmSpecBusCF under the first
								// ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail
								// chain goes through the same decimal, integer, unsigned long,
								// decimal, double, string chain as the other seq classes.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
			#endregion
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3051_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Types.QName var2_create_qname,  Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3052_filter
		/// <summary>
		/// Top of a second stack: it keeps the ITR6 elements whose first ScheduleCFL,
		/// LossCFFromPrev7thYearFromAY and CarryFwdLossDetail chain holds at least one
		/// LossFrmSpecifiedBusCF element.
		/// </summary>
		private class seq3052_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3052_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3052_filter closure)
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
						switch (state) {
							case 1:
								break;
							case 2:
								goto handle_2;
							case 3:
								goto handle_3;
						}
						state = 2;
						// Enumerates seq3053_filter over the same input, so only candidates that
						// already passed the two shallower tests reach the condition below.
						var2_filter = new seq3053_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						
						handle_2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto handle_3;
							}
							// Passes only when the first-match path ends in at least one
							// LossFrmSpecifiedBusCF; a missing CarryFwdLossDetail leaves nothing
							// for Exists to find.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
						}
							state = 2;
						current = var2_filter.Current;
						pos++;
						return true;
						
						handle_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			#endregion
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3052_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3053_filter
		/// <summary>
		/// Middle layer of the LossFrmSpecifiedBusCF stack, with the same test as seq3049_filter:
		/// the first ScheduleCFL must contain LossCFFromPrev7thYearFromAY.
		/// </summary>
		private class seq3053_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3053_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3053_filter closure)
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
						switch (state) {
							case 1:
								break;
							case 2:
								goto handle_2;
							case 3:
								goto handle_3;
						}
						state = 2;
						// Builds its candidates from seq3054_filter, which already ensures that a
						// ScheduleCFL child exists.
						var2_filter = new seq3054_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						
						handle_2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto handle_3;
							}
							// A candidate failing this test is skipped, and the loop goes on to
							// the next element from the lower filter within the same call.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
						}
							state = 2;
						current = var2_filter.Current;
						pos++;
						return true;
						
						handle_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			#endregion
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3053_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3054_filter
		/// <summary>
		/// Bottom of the LossFrmSpecifiedBusCF stack: it yields the ITR6 children of the input's
		/// first node that have a ScheduleCFL child.
		/// </summary>
		private class seq3054_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3054_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3054_filter closure)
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
						switch (state) {
							case 1:
								break;
							case 2:
								goto handle_2;
							case 3:
								goto handle_3;
						}
						state = 2;
						// If the first node has no ITR6 children, the first MoveNext goes straight
						// to cleanup and returns false, and every filter above it ends empty.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						
						handle_2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto handle_3;
							}
							// Passing candidates are returned one per call, in the document order
							// that FilterElements gives.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
						}
							state = 2;
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						handle_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			#endregion
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3054_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3055_seq_
		/// <summary>
		/// Same three-item sequence as the other seq classes, with the third item read from
		/// LossFrmSpecifiedBusCF, the element that seq3052_filter requires.
		/// </summary>
		private class seq3055_seq_: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3055_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3055_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first LossFrmSpecifiedBusCF along the first-match
								// ScheduleCFL, LossCFFromPrev7thYearFromAY, CarryFwdLossDetail
								// path and renders it as a number string through the conversion
								// chain.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
			#endregion
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3055_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Types.QName var2_create_qname,  Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3056_filter
		/// <summary>
		/// Top of a third stack: it keeps the ITR6 elements whose first ScheduleCFL,
		/// LossCFFromPrev7thYearFromAY and CarryFwdLossDetail chain holds at least one STCGLossCF
		/// element.
		/// </summary>
		private class seq3056_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3056_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3056_filter closure)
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
						switch (state) {
							case 1:
								break;
							case 2:
								goto handle_2;
							case 3:
								goto handle_3;
						}
						state = 2;
						// Enumerates seq3057_filter over the same input, following the wrapping
						// pattern of the other stacks.
						var2_filter = new seq3057_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						
						handle_2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto handle_3;
							}
							// The path test is the same as in the other top-level filters, with
							// STCGLossCF as the final element that must exist.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
						}
							state = 2;
						current = var2_filter.Current;
						pos++;
						return true;
						
						handle_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			#endregion
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3056_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
		
		#region Nested Class seq3057_filter
		private partial class seq3057_filter: System.Collections.IEnumerable
		{
			#region Nested Class Enumerator
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3057_filter closure;
				/// <summary>
				/// Holds the inner enumerator between MoveNext calls, the same role var2_filter
				/// plays in the other filter enumerators.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, so the first MoveNext runs setup before any scanning.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3057_filter closure)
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
			}
			#endregion
			
			/// <summary>
			/// The input sequence handed to every enumerator this filter creates, so repeated
			/// GetEnumerator calls all scan the same source.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3057_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator with its own state and position, so several
				// enumerations can run side by side.
				return new Enumerator(this);
			}
		}
		#endregion
		
	}
}
