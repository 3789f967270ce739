/*
 * Selects XML elements and builds small three-item value sequences from them, each as a lazily
 * evaluated IEnumerable nested in MappingMapToExcel_file_4. The _filter classes take a node
 * sequence and look only at its first node. From it they yield each ITR4 child that itself has a
 * PARTA_OI child. The _seq_ classes hold two nodes and a start node, and yield the two nodes
 * followed by a number read from a fixed element path under the start node's PARTA_OI child,
 * reformatted as text. The enumerators are small state machines: the field state records where
 * MoveNext resumes, pos counts the items handed out, and state 0 means finished.
 */
using System.Xml;
using System.Collections;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider {

		/// <summary>
		/// Yields every ITR4 child of the first input node that contains at least one PARTA_OI
		/// child, in the order FilterElements returns them. Nothing is evaluated until MoveNext is
		/// called.
		/// </summary>
		private class seq2362_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is used, and it is read each time a new
			/// enumerator starts its walk.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq2362_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state. Enumerators share only this
			/// object and its input sequence.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Keeps the open enumerator over ITR4 children between MoveNext calls, so the scan can
			/// pause after each match and continue from there.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded. It is null before the first successful MoveNext and keeps its
				/// old value after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, so after the k-th successful MoveNext, Position
				/// is k.
				/// </summary>
				private int pos = 0;
				private seq2362_filter closure;
				public Enumerator(seq2362_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// 1 means not started, 2 means the inner enumerator is open and the scan can
				/// resume, 3 means the children are used up and the inner enumerator must be
				/// released, 0 means finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node. It is opened on the
				/// first MoveNext and set back to null once released, so it is null before the
				/// start and after the end.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Sets state 0 rather than 1, so Reset does not restart the walk: the next
				/// MoveNext returns false at once.
				/// </summary>
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items already returned. It is 0 before the first MoveNext and after
				/// Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
						get { return current; }
				}
				
				/// <summary>
				/// The first call opens the inner enumerator. Later calls resume the scan after the
				/// last match. When the children run out, it releases the inner enumerator and
				/// returns false, and every later call also returns false. Example: if the first
				/// input node has ITR4 children A, B and C, and only A and C contain PARTA_OI, the
				/// calls return true with A, true with C, then false.
				/// </summary>
				public bool MoveNext()
				{
					// Each path through the body for states 1 to 3 returns, so the loop only
					// serves to route the switch to the right resume point.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 falls out of the switch into the start-up code below.
							case 1:
								break;
							// State 2 jumps back into the scan to test the child after the last
							// one returned.
							case 2:
								goto L0;
							// State 3 jumps straight to the clean-up that ends the sequence.
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the input sequence is searched, and any further
						// input nodes are ignored. Its children named ITR4 in the given namespace
						// become the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// Resume point for state 2: the scan continues from the inner enumerator's
						// current position.
						L0:
						while (true) {
							state = 2;
							// Running out of children moves to state 3 and ends the sequence. This
							// also covers a first node with no ITR4 child at all, which yields
							// nothing.
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// A candidate qualifies when it has at least one PARTA_OI child.
							// Candidates without one are skipped and the loop tries the next
							// child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) 
								break;
							state = 2;
						}
						// The ITR4 element itself is yielded, not its PARTA_OI child. State stays
						// 2 so the next call resumes the scan.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// End of sequence: the inner enumerator is released and dropped before
						// returning false, and state 0 keeps later calls from reopening it.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					// Reached when state is already 0, that is after the end or after Reset.
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when enumeration stops before the end, then clears
				/// the field.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items: the first node passed in, the second node passed in, and
		/// then a text computed from the EmpContributionCredits element under PARTA_OI and
		/// AmtDisallUs36 of var3_current.
		/// </summary>
		private class seq2363_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Returned unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node of the element path for the third item. It is read only when the third
			/// item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2363_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Holds no inner enumerator, so there is nothing to release when it is disposed.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2363_seq_ closure;
				public Enumerator(seq2363_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// 1, 2 and 3 select which of the three items the next MoveNext returns. 0 means
				/// all three have been returned.
				/// </summary>
				private int state = 1;
				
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
				/// Returns one item per call, then false on every later call. The third item is
				/// computed at the moment it is requested, so reading only the first two never
				/// touches var3_current.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First call: hands out the first stored node and advances to state 2.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second call: hands out the second stored node and advances to state
							// 3.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Third call: sets state 0 first, so the sequence ends after this
							// item.
							case 3:
								state = 0;
								// From var3_current the path takes the first PARTA_OI child, its
								// first AmtDisallUs36 child and that element's first
								// EmpContributionCredits child, then reads the text. The text is
								// parsed as a decimal, made an integer, passed through an unsigned
								// long and back to decimal, turned into a double and formatted as
								// text. A result is therefore a whole number. Example: text 500
								// parses to 500, stays 500 through the integer steps, becomes the
								// double 500 and is formatted back as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmpContributionCredits", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release: the items live in the closure.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		
		/// <summary>
		/// Same selection as seq2362_filter: each ITR4 child of the first input node that contains
		/// a PARTA_OI child, produced lazily.
		/// </summary>
		private class seq2364_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2364_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Same resumable scan as in seq2362_filter, with state, pos and the inner enumerator
			/// kept per enumerator.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2364_filter closure;
				public Enumerator(seq2364_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the inner enumerator.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Open only while state is 2 or 3. It is null before the first call and after
				/// release.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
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
				/// Yields the matching ITR4 elements one per call, then releases the inner
				/// enumerator and returns false.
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
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the input is searched for ITR4 children. An empty
						// scan goes straight to the end.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Children lacking a PARTA_OI child are passed over without being
							// returned.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) 
								break;
							state = 2;
						}
						// Returns the matching ITR4 element and leaves state 2 for the next call.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// The inner enumerator is released exactly here on normal completion, and
						// state 0 makes later calls return false.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Covers the early-stop case where the scan never reached the end.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq2363_seq_, with the third item read from OthDisallowances
		/// under PARTA_OI and AmtDisallUs36.
		/// </summary>
		private class seq2365_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the OthDisallowances path, read only for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2365_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2365_seq_ closure;
				public Enumerator(seq2365_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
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
				/// Items come out as first node, second node, computed text, then false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Only the first match is used at each step of the path. Example:
								// text 0 parses to 0, stays 0 through the integer and unsigned
								// steps, and comes back as the text of the double 0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthDisallowances", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Same selection as seq2362_filter: ITR4 children of the first input node that contain a
		/// PARTA_OI child.
		/// </summary>
		private class seq2366_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2366_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2366_filter closure;
				public Enumerator(seq2366_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				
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
				/// Resumes through the state switch. State 2 continues the scan and state 3
				/// releases the inner enumerator.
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
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Candidates are the ITR4 children of the first input node only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// A candidate is kept only if it has a PARTA_OI child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) 
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Normal end: release, clear and fix state at 0.
						L1:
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
		/// Same three-item shape as seq2363_seq_, with the third item read from TotAmtDisallUs36
		/// under PARTA_OI and AmtDisallUs36.
		/// </summary>
		private class seq2367_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2367_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2367_seq_ closure;
				public Enumerator(seq2367_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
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
				/// The third call computes the text on demand and moves to state 0.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The value passes through an unsigned long before becoming a
								// double, so any fraction in the parsed decimal is gone from the
								// output text. Example: text 42 becomes the double 42 and is
								// formatted back as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Same selection as seq2362_filter, producing the ITR4 elements that contain a PARTA_OI
		/// child.
		/// </summary>
		private class seq2368_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2368_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2368_filter closure;
				public Enumerator(seq2368_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				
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
				/// One matching ITR4 element per call. The inner enumerator is closed when the
				/// children run out.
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
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Only the first input node is searched, as in the other filter classes.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) 
								break;
							state = 2;
						}
						// The ITR4 element is yielded and the scan position is kept for the next
						// call.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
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
		/// Same three-item shape as seq2363_seq_, with the third item read from PersonalExp under
		/// PARTA_OI and AmtDisallUs37.
		/// </summary>
		private class seq2369_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2369_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2369_seq_ closure;
				public Enumerator(seq2369_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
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
				/// Returns the two stored nodes and then the computed text, one per call.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The path here goes through AmtDisallUs37, not AmtDisallUs36,
								// before reaching PersonalExp. The text then follows the same
								// decimal, integer, unsigned, double and text chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalExp", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Same selection as seq2362_filter: lazily yields each qualifying ITR4 child of the first
		/// input node.
		/// </summary>
		private class seq2370_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2370_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2370_filter closure;
				public Enumerator(seq2370_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				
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
				/// The state switch routes each call to start, resume or finish.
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
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Keeps only candidates with a PARTA_OI child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) 
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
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
		/// Same three-item shape as seq2363_seq_, with the third item read from PoliticPartyExp
		/// under PARTA_OI and AmtDisallUs37.
		/// </summary>
		private class seq2371_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2371_seq_ closure;
				public Enumerator(seq2371_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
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
				/// Returns three items, then false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Path: first PARTA_OI child of var3_current, then its first
								// AmtDisallUs37 child, then that element's first PoliticPartyExp
								// child. The text is reduced to a whole number and formatted as
								// text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PoliticPartyExp", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Same selection as seq2362_filter: ITR4 children of the first input node that hold a
		/// PARTA_OI child.
		/// </summary>
		private class seq2372_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2372_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2372_filter closure;
				public Enumerator(seq2372_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				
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
				/// Lazily scans and yields qualifying ITR4 elements, then releases the inner
				/// enumerator and ends.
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
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Candidates come from the first input node only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) 
								break;
							state = 2;
						}
						// Yields the ITR4 element and keeps state 2 so the scan can resume.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if enumeration stopped early.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq2373_seq_ : IEnumerable
		{
			/// <summary>
			/// Same three inputs as the other _seq_ classes: two nodes passed in and a start node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node from which the path for the computed item is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three nodes. No element is read until enumeration.
			/// </summary>
			public seq2373_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state, sharing only this object.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item handed out. It is null before the first item.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items handed out and backs Position.
				/// </summary>
				private int pos = 0;
				private seq2373_seq_ closure;
				public Enumerator(seq2373_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts at 1. Reset sets it to 0.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Sets state 0 and pos 0, so Position reads 0 afterwards.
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
