/*
 * Builds lazily evaluated node sequences that read a tax return tree. Each filter pair works in
 * two steps. The inner filter takes the first node of its input and yields only those ITR5
 * children that contain a ScheduleCG element. The outer filter pulls from the inner one and keeps
 * items whose first ScheduleCG and first AccruOrRecOfCG lead to a Short-Term or
 * Short-Term-Under-111A element. Each seq_ class yields exactly three items: an attribute node
 * handed in, a new attribute named by the given qname with value n, and the text of one DateRange
 * amount found under the current node. An outer enumerator creates its inner enumerator on the
 * first MoveNext and disposes it once that enumerator is exhausted.
 */
using System;
using System.Collections;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider {
		private partial class seq600_filter: System.Collections.IEnumerable {
			/// <summary>
			/// Yields the ITR5 children of the first node in the closure's input that have at least
			/// one ScheduleCG child, in the order FilterElements returns them.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Last item handed out; Current keeps returning it until another MoveNext
				/// succeeds.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items returned so far, exposed as Position; Reset sets it back to 0.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence; its input is read only on the first MoveNext, not when the
				/// enumerator is built.
				/// </summary>
				private MappingMapToExcel_file_5.seq600_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR5 children; it is null until the first MoveNext
				/// and set back to null after it is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means pulling candidates, 3 means candidates are
				/// exhausted and cleanup is due, and 0 means finished, so any later MoveNext
				/// returns false.
				/// </summary>
				private int state = 1;
#pragma warning disable 67
				/// <summary>
				/// Only stores the closure; no tree access happens here.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_5.seq600_filter closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				/// <summary>
				/// Puts the enumerator in the finished state 0 and zeroes the count; it does not
				/// create a new inner enumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The three if blocks fall through in order, so one call can move through several
				/// states. For example, with no matching ITR5 child, the first call goes 1 to 2 to
				/// 3 to 0 and returns false.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Only the first item of the input is examined, and its ITR5 children in
						// the ITR5 namespace become the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						// Resumes from where the previous call stopped, because the inner
						// enumerator keeps its place between calls.
						while (var2_filter_elements_qname.MoveNext()) {
							// A candidate passes if it has any ScheduleCG element in the
							// Corpmaster namespace, which differs from the ITR5 namespace of the
							// candidate itself.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Reached only after every candidate has been tried.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Releases the inner enumerator as soon as the sequence ends, without
						// waiting for Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops before the end release the inner enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence: the given attribute node, a new attribute built from the qname with
		/// value n, and the Up16Of6To15Of9 amount under ScheduleCG, AccruOrRecOfCG, Short-Term and
		/// DateRange of the context node.
		/// </summary>
		private class seq601_seq_: System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the amount path is resolved; only the first match is taken
			/// at each step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three inputs; nothing is read from the tree until MoveNext reaches
			/// the third item.
			/// </summary>
			public seq601_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns an enumerator that starts again at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq601_seq_ closure;
				/// <summary>
				/// Names the next item: 1 is the given attribute, 2 is the new attribute, 3 is the
				/// amount, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq601_seq_ closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				/// <summary>
				/// Sets the finished state, so MoveNext then returns false; it does not restart at
				/// the first item.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Produces one item per call and returns false on the fourth call and after it.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the body runs at most once per call; the loop exits
					// only when state is 0.
					while (state != 0) {
						switch(state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// Runs each time the second step is reached; the attribute value
								// is the boxed string n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Takes the first child at each of ScheduleCG, AccruOrRecOfCG,
								// Short-Term, DateRange and Up16Of6To15Of9, reads the text, and
								// parses it as decimal. The value then goes to integer, to
								// unsigned long, back to decimal, to double, and is finally
								// formatted as a string. For a text of 1500 the chain runs 1500m,
								// 1500, 1500UL, 1500m, 1500.0, and then the text of that double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of6To15Of9", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Outer filter that takes the ITR5 elements chosen by seq603_filter and keeps those whose
		/// ScheduleCG and AccruOrRecOfCG contain a Short-Term element.
		/// </summary>
		private class seq602_filter: System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence passed unchanged to seq603_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq602_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a fresh enumerator at state 1 on every call; each one builds its own inner
			/// filter.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq602_filter closure;
				/// <summary>
				/// Enumerator over the output of seq603_filter; it is created on the first MoveNext
				/// and cleared after disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from seq603_filter, 3 means cleanup is due,
				/// and 0 means done.
				/// </summary>
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq602_filter closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// One call may run all three blocks in turn; it returns true as soon as one item
				/// passes the Short-Term test.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Builds the inner filter from the same input here, so no upstream work
						// runs until the first call.
						var2_filter = new MappingMapToExcel_file_5.seq603_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Only the first ScheduleCG and its first AccruOrRecOfCG are examined,
							// so a Short-Term under a later AccruOrRecOfCG does not make an item
							// pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Reached only once seq603_filter has no more items.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Disposes the inner filter's enumerator, which in turn releases its own
						// ITR5 enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				/// <summary>
				/// Covers early termination, when the consumer stops before MoveNext returns false.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same selection as the enumerator of seq600_filter: the ITR5 children of the first input
		/// node that contain ScheduleCG.
		/// </summary>
		private class seq603_filter: System.Collections.IEnumerable {
			/// <summary>
			/// Only the first item of this sequence is used, as the parent whose ITR5 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq603_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq603_filter closure;
				/// <summary>
				/// Candidate enumerator, created on the first MoveNext from the first input item.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq603_filter closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The blocks fall through in order. For example, if the second of three ITR5
				/// children is the only one with ScheduleCG, the first call returns it with pos 1,
				/// and the next call tries the third and ends.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Candidates are looked up in the ITR5 namespace, while the test below
						// uses the Corpmaster namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// The test only needs ScheduleCG to exist; its content is checked
							// later by seq602_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Cleanup runs once, and the state is then 0, so later calls skip every
						// block.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq601_seq_, except that the amount comes from the
		/// Up16Of9To15Of12 child of DateRange.
		/// </summary>
		private class seq604_seq_: System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores its inputs; all path lookups wait until the third MoveNext.
			/// </summary>
			public seq604_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq604_seq_ closure;
				/// <summary>
				/// Selects the next item: 1 gives the passed attribute, 2 the new one, 3 the
				/// amount, and 0 means no more items.
				/// </summary>
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq604_seq_ closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// The attribute value is the boxed string n, the same as in the
								// other seq_ classes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Uses the same ScheduleCG, AccruOrRecOfCG, Short-Term and
								// DateRange path and the same conversion chain as seq601_seq_, but
								// ends at Up16Of9To15Of12. For example, a text of 250 passes
								// through decimal, integer, unsigned long, decimal and double as
								// 250 and comes out as the text of that double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Outer filter chained on seq606_filter that applies the same Short-Term test as
		/// seq602_filter.
		/// </summary>
		private class seq605_filter: System.Collections.IEnumerable {
			/// <summary>
			/// Handed to seq606_filter, which looks only at its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq605_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq605_filter closure;
				/// <summary>
				/// Inner enumerator over the output of seq606_filter; it exists only between the
				/// first MoveNext and cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq605_filter closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Creates the inner filter lazily, so the input is not read until the
						// first call.
						var2_filter = new MappingMapToExcel_file_5.seq606_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Passes an item when the first ScheduleCG and its first
							// AccruOrRecOfCG contain any Short-Term element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Releases the inner chain once it is exhausted.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter that yields the ITR5 children with ScheduleCG, taken from the first node of
		/// its input.
		/// </summary>
		private class seq606_filter: System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq606_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq606_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq606_filter closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Only the first input item is used as the parent of the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// Keeps a candidate that has at least one ScheduleCG child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq601_seq_, except that the amount comes from the
		/// Up16Of12To15Of3 child of DateRange.
		/// </summary>
		private class seq607_seq_: System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq607_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq607_seq_ closure;
				/// <summary>
				/// Steps 1 to 3 each yield one item, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq607_seq_ closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1: {
								state = 2;
								// First item: the attribute node exactly as it was passed to the
								// constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Reads the first Up16Of12To15Of3 under ScheduleCG,
								// AccruOrRecOfCG, Short-Term and DateRange of the context node.
								// Its text goes through decimal, integer, unsigned long, decimal
								// and double before it is formatted as a string. For example, 75
								// stays 75 through each step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same as seq602_filter, but it tests for Short-Term-Under-111A, so items that have only
		/// Short-Term are dropped.
		/// </summary>
		private class seq608_filter: System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq608_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq608_filter closure;
				/// <summary>
				/// Enumerator over the output of seq609_filter; it is created on the first call and
				/// cleared after disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq608_filter closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Builds the inner filter from the same input on the first MoveNext only.
						var2_filter = new MappingMapToExcel_file_5.seq609_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Follows the first ScheduleCG and the first AccruOrRecOfCG and
							// requires a Short-Term-Under-111A child there.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Disposing here also releases the ITR5 enumerator held by seq609_filter.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter for seq608_filter: the ITR5 children of the first input node that contain
		/// ScheduleCG.
		/// </summary>
		private class seq609_filter: System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq609_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq609_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
#pragma warning disable 67
				public Enumerator(MappingMapToExcel_file_5.seq609_filter closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Candidates are the ITR5 children of the first input item only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// The test only checks that ScheduleCG exists, and the outer filter
							// checks what lies below it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose amount is read from Short-Term-Under-111A, DateRange and
		/// Up16Of3To31Of3, the same branch that seq608_filter tests for.
		/// </summary>
		private class seq610_seq_: System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq610_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq610_seq_ closure;
				private int state = 1;
#pragma warning disable 67
				/// <summary>
				/// Only stores the closure; each enumerator walks the three items once.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_5.seq610_seq_ closure) {
					this.closure = closure; 
				}
#pragma warning restore 67
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1: {
								state = 2;
								// First item: the attribute node supplied to the constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// Second item: a new attribute named by the stored qname with
								// value n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The path runs ScheduleCG, AccruOrRecOfCG, Short-Term-Under-111A,
								// DateRange, Up16Of3To31Of3, taking the first match at each step.
								// The text then goes through decimal, integer, unsigned long,
								// decimal and double to a string, so a text of 40 stays 40 at each
								// step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		private partial class seq611_filter: System.Collections.IEnumerable {
			/// <summary>
			/// Has the same type as the input field of the other filters, which read only the first
			/// item of that field.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
