/*
 * Builds lazily evaluated node sequences for the enclosing mapping class. The filter classes
 * narrow a source sequence to ITR6 elements whose ScheduleCG subtree contains a given chain of
 * child elements. The sequence classes each yield three items: a node passed in, an attribute
 * named by a supplied QName with the boxed string "n", and a number read from an element under
 * ScheduleCG and returned as text. Filters stack by construction: seq2319 wraps seq2320, seq2322
 * wraps seq2323, which wraps seq2324, and seq2326 wraps seq2327, with each outer layer testing
 * what the inner one yields. Every enumerator is a state machine in which state 1 means not
 * started and 0 means finished, and nothing is read from the input until MoveNext runs.
 */
using Altova;

using MainNamespace = Altova.CoreTypes;

using Altova.Mapforce;
using StdFnc = Altova.Functions.Core;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2318_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the sequence can be
			/// walked more than once, and every walk reads the closure's fields afresh.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields exactly three items, one per MoveNext, then reports the end. It holds no
			/// inner enumerator, so there is nothing to release.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the item yielded by the last MoveNext. It stays null until the first call.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first item and 3
				/// after the last.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The owning sequence. Its fields supply the values computed at each step.
				/// </summary>
				private seq2318_seq_ closure;

				/// <summary>
				/// Names the step the next MoveNext runs: 1, 2 and 3 produce the three items in
				/// order, and 0 means exhausted.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2318_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				/// <summary>
				/// Each case moves state forward before it computes its item. If the element lookup
				/// in case 3 throws, state is already 0, and a later call returns false instead of
				/// retrying.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop only serves to skip the switch once state is
					// 0. Calls after the third item fall through to false.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// First item: the node stored in the closure, yielded as given.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute whose name is the closure's QName and
							// whose value is the boxed string "n".
							current = StdFnc.CreateAttribute(
								closure.var2_create_qname, 
								StdFnc.Box("n")
							);
							++pos;
							return true;
						case 3:
							state = 0;
							// Third item: from var3_current it takes the first ScheduleCG, then
							// that element's first ShortTermCapGain, then its first STCGSec111A,
							// and reads the text. The text is parsed as decimal and passed through
							// integer and 64-bit signed conversions before it becomes a double and
							// then a string. For text "2500", each step keeps 2500, and the double
							// 2500 is what gets formatted. The lookup runs only when this step is
							// reached.
							current = MainNamespace.DoubleToString(MainNamespace.DecimalToDouble(MainNamespace.LongToDecimal(MainNamespace.DecimalToLong(MainNamespace.DecimalToInteger(MainNamespace.ParseDecimal(MainNamespace.NodeToString((Altova.Mapforce.IMFNode)StdFnc.First(
								
		StdFnc.FilterElements(
			StdFnc.CreateQName("STCGSec111A", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			closure.var3_current
		)
	)
)
)
)
))))))));
							++pos;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Yields those items of seq2320_filter whose first ScheduleCG child has at least one
		/// ShortTermCapGain child.
		/// </summary>
		private class seq2319_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. It is handed unchanged to seq2320_filter, which reads only its
			/// first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2319_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a fresh Enumerator each time. The inner filter is built only when that
			/// enumerator's first MoveNext runs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2319_filter closure;

				/// <summary>
				/// Inner enumerator over seq2320_filter. It is null before the first MoveNext and
				/// again after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				/// <summary>
				/// 1 means the inner enumerator is not yet opened, 2 means pulling candidates, 3
				/// means releasing the inner enumerator, and 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2319_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				/// <summary>
				/// The three if blocks fall through in order within one call. The first call
				/// therefore both opens the inner enumerator and searches it, and the call that
				/// exhausts it also releases it before returning false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Opening the inner filter here rather than in the constructor keeps the
						// source unread until enumeration begins.
						var2_filter = new seq2320_filter(
							closure.var1_filter_elements_qname
						).GetEnumerator();
					}
					if (state == 2)
					{
						// var2_filter keeps its position between calls, so each MoveNext resumes
						// after the last item yielded. Items that fail the test are skipped, not
						// yielded.
						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleCG child of the candidate is searched. A
							// ShortTermCapGain under a second ScheduleCG sibling does not make the
							// candidate pass.
							if (StdFnc.Exists(
								StdFnc.FilterElements(
									StdFnc.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)StdFnc.First(
										StdFnc.FilterElements(
											StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)var2_filter.Current
										)
									)
								)
							)) {
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						// Reached only when the inner enumerator has no more candidates.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Clearing the field after release means Dispose later finds nothing open.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a consumer stops before exhaustion, such as
				/// by leaving a foreach early.
				/// </summary>
				public void Dispose() {  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}
		/// <summary>
		/// Innermost filter: yields ITR6 element children of the first node in the source that have
		/// at least one ScheduleCG child.
		/// </summary>
		private class seq2320_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, as the parent whose ITR6 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2320_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2320_filter closure;

				/// <summary>
				/// Enumerator over the ITR6 children. It is opened on the first MoveNext and
				/// cleared once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;

				public Enumerator(seq2320_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				/// <summary>
				/// Same fall-through order as the outer filters: open on the first call, scan, then
				/// release and return false once the children run out.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// ITR6 is matched in its own namespace, while ScheduleCG and everything
						// under it use the Corpmaster namespace. A QName matches only when both
						// the local name and the namespace agree.
						var2_filter_elements_qname = StdFnc.FilterElements(
							StdFnc.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
							(Altova.Mapforce.IMFNode)StdFnc.First(
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// The test asks only whether a ScheduleCG child exists. Deeper paths
							// are tested by the filters that wrap this one.
							if (StdFnc.Exists(
								StdFnc.FilterElements(
									StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
								)
							)) {
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if enumeration ended early.
				/// </summary>
				public void Dispose() { 
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq2318_seq_, except that the number is read from
		/// STCGNotSec111A instead of STCGSec111A.
		/// </summary>
		private class seq2321_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor only stores its three arguments. Each is read when MoveNext reaches
			/// the step that uses it.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the element path in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2321_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname, 
				Altova.Types.QName var2_create_qname, 
				Altova.Mapforce.IMFNode var3_current
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A fresh enumerator per call, so every walk redoes the element lookup.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2321_seq_ closure;

				private int state = 1;

				public Enumerator(seq2321_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				/// <summary>
				/// Three calls yield the node, the attribute and the number in that order, and the
				/// fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = StdFnc.CreateAttribute(
								closure.var2_create_qname, 
								StdFnc.Box("n")
							);
							++pos;
							return true;
						case 3:
							state = 0;
							// Path: first ScheduleCG, then ShortTermCapGain, then STCGNotSec111A,
							// with the text converted by the same decimal, integer, signed 64-bit
							// and double chain as the STCGSec111A value.
							current = MainNamespace.DoubleToString(MainNamespace.DecimalToDouble(MainNamespace.LongToDecimal(MainNamespace.DecimalToLong(MainNamespace.DecimalToInteger(MainNamespace.ParseDecimal(MainNamespace.NodeToString((Altova.Mapforce.IMFNode)StdFnc.First(
								
		StdFnc.FilterElements(
			StdFnc.CreateQName("STCGNotSec111A", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			closure.var3_current
		)
	)
)
)
)
))))))));
							++pos;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since no inner enumerator is held.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Outermost of three stacked filters. It passes only candidates whose five-level path ends
		/// in an Upto15Of6 element.
		/// </summary>
		private class seq2322_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed down through seq2323_filter to seq2324_filter, where only its first item is
			/// read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2322_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2322_filter closure;

				/// <summary>
				/// Inner enumerator over seq2323_filter, which has already checked the path down to
				/// Short-Term-Under-111A.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;

				public Enumerator(seq2322_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Creating seq2323_filter also defers seq2324_filter, so all three layers
						// start reading on this first MoveNext.
						var2_filter = new seq2323_filter(
							closure.var1_filter_elements_qname
						).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// An ITR6 element passes seq2324 when it has ScheduleCG, and passes
							// seq2323 when its first ScheduleCG has AccruOrRecOfCG and then
							// Short-Term-Under-111A. It is yielded here only if that first
							// Short-Term-Under-111A also has DateRange and then Upto15Of6. First
							// is taken at every level, so sibling elements after the first are not
							// searched.
							if (StdFnc.Exists(
								StdFnc.FilterElements(
									StdFnc.CreateQName("Upto15Of6", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)StdFnc.First(
										StdFnc.FilterElements(
											StdFnc.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)StdFnc.First(
												StdFnc.FilterElements(
													StdFnc.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)StdFnc.First(
														StdFnc.FilterElements(
															StdFnc.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
															(Altova.Mapforce.IMFNode)StdFnc.First(
																StdFnc.FilterElements(
																	StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode)var2_filter.Current
																)
															)
														)
													)
												)
											)
										)
									)
								)
							)) {
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Releasing var2_filter hands release down through the stacked filters as
						// each one reaches its own cleanup.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Closes the inner chain if the consumer stops before exhaustion.
				/// </summary>
				public void Dispose() {  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}
		/// <summary>
		/// Middle layer: passes items from seq2324_filter whose first ScheduleCG has an
		/// AccruOrRecOfCG child containing Short-Term-Under-111A.
		/// </summary>
		private class seq2323_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2323_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2323_filter closure;

				/// <summary>
				/// Inner enumerator over seq2324_filter, opened on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;

				public Enumerator(seq2323_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq2324_filter(
							closure.var1_filter_elements_qname
						).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The test repeats the ScheduleCG lookup that seq2324 already passed,
							// then goes two levels deeper. Only the first match is used at each
							// intermediate level.
							if (StdFnc.Exists(
								StdFnc.FilterElements(
									StdFnc.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)StdFnc.First(
										StdFnc.FilterElements(
											StdFnc.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)StdFnc.First(
												StdFnc.FilterElements(
													StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)var2_filter.Current
												)
											)
										)
									)
								)
							)) {
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// After this point the inner enumerator is null, so Dispose has nothing
						// left to close.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				public void Dispose() {  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}
		/// <summary>
		/// Same logic as seq2320_filter: ITR6 children of the first source node that have a
		/// ScheduleCG child.
		/// </summary>
		private class seq2324_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2324_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2324_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;

				public Enumerator(seq2324_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first node of the source is used as the parent whose ITR6
						// children are scanned.
						var2_filter_elements_qname = StdFnc.FilterElements(
							StdFnc.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
							(Altova.Mapforce.IMFNode)StdFnc.First(
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// The existence test is the base condition that seq2323 and seq2322
							// build on.
							if (StdFnc.Exists(
								StdFnc.FilterElements(
									StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
								)
							)) {
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator left open by an early stop.
				/// </summary>
				public void Dispose() { 
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose number comes from the Upto15Of6 element at the end of the same
		/// five-level path that seq2322_filter checks.
		/// </summary>
		private class seq2325_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ScheduleCG lookup in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2325_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname, 
				Altova.Types.QName var2_create_qname, 
				Altova.Mapforce.IMFNode var3_current
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2325_seq_ closure;

				private int state = 1;

				public Enumerator(seq2325_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				public bool MoveNext()
				{
					// Each case advances state before yielding, so exactly three items are
					// produced.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = StdFnc.CreateAttribute(
								closure.var2_create_qname, 
								StdFnc.Box("n")
							);
							++pos;
							return true;
						case 3:
							state = 0;
							// Path: ScheduleCG, AccruOrRecOfCG, Short-Term-Under-111A, DateRange,
							// then Upto15Of6, with the first match taken at each level. The
							// integer value goes through unsigned 64-bit conversions, so the chain
							// has no unsigned form for a negative amount. For text "0", every step
							// keeps 0.
							current = MainNamespace.DoubleToString(MainNamespace.DecimalToDouble(MainNamespace.ULongToDecimal(MainNamespace.DecimalToULong(MainNamespace.DecimalToInteger(MainNamespace.ParseDecimal(MainNamespace.NodeToString((Altova.Mapforce.IMFNode)StdFnc.First(
								
		StdFnc.FilterElements(
			StdFnc.CreateQName("Upto15Of6", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			closure.var3_current
		)
	)
)
)
)
)
)
)
)
))))))));
							++pos;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release in this enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Yields items from seq2327_filter whose first ScheduleCG has AccruOrRecOfCG containing
		/// Short-Term-Under-111A. No DateRange child is required here.
		/// </summary>
		private class seq2326_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2326_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2326_filter closure;

				/// <summary>
				/// Inner enumerator over seq2327_filter, opened lazily and cleared after release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;

				public Enumerator(seq2326_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq2327_filter(
							closure.var1_filter_elements_qname
						).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Same three-level test as seq2323_filter, but this layer ends here
							// without the further DateRange step.
							if (StdFnc.Exists(
								StdFnc.FilterElements(
									StdFnc.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)StdFnc.First(
										StdFnc.FilterElements(
											StdFnc.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)StdFnc.First(
												StdFnc.FilterElements(
													StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)var2_filter.Current
												)
											)
										)
									)
								)
							)) {
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Releases the inner filter, which in turn releases its ITR6 child
						// enumerator when it reaches its own cleanup.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				public void Dispose() {  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}
		/// <summary>
		/// Base filter for seq2326_filter: ITR6 children of the first source node that have
		/// ScheduleCG.
		/// </summary>
		private class seq2327_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2327_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2327_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;

				public Enumerator(seq2327_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The source is read only here, on the first MoveNext.
						var2_filter_elements_qname = StdFnc.FilterElements(
							StdFnc.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
							(Altova.Mapforce.IMFNode)StdFnc.First(
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Only whether a ScheduleCG child exists is checked at this layer.
							if (StdFnc.Exists(
								StdFnc.FilterElements(
									StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
								)
							)) {
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Closes the child enumerator when iteration stops early.
				/// </summary>
				public void Dispose() { 
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose number comes from Up16Of6To15Of9 under DateRange, beside the
		/// element read by seq2325_seq_.
		/// </summary>
		private class seq2328_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the five-level lookup in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2328_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname, 
				Altova.Types.QName var2_create_qname, 
				Altova.Mapforce.IMFNode var3_current
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq2328_seq_ closure;

				private int state = 1;

				public Enumerator(seq2328_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public object Current {
					get {return current;} }
				public bool MoveNext()
				{
					// Yields the node, then the attribute, then the number, and returns false on
					// every later call.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = StdFnc.CreateAttribute(
								closure.var2_create_qname, 
								StdFnc.Box("n")
							);
							++pos;
							return true;
						case 3:
							state = 0;
							// Path: ScheduleCG, AccruOrRecOfCG, Short-Term-Under-111A, DateRange,
							// then Up16Of6To15Of9, converted through the same unsigned 64-bit
							// chain as Upto15Of6.
							current = MainNamespace.DoubleToString(MainNamespace.DecimalToDouble(MainNamespace.ULongToDecimal(MainNamespace.DecimalToULong(MainNamespace.DecimalToInteger(MainNamespace.ParseDecimal(MainNamespace.NodeToString((Altova.Mapforce.IMFNode)StdFnc.First(
								
		StdFnc.FilterElements(
			StdFnc.CreateQName("Up16Of6To15Of9", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			(Altova.Mapforce.IMFNode)StdFnc.First(
				
		StdFnc.FilterElements(
			StdFnc.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
			closure.var3_current
		)
	)
)
)
)
)
)
)
)
))))))));
							++pos;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty, since no inner enumerator is held.
				/// </summary>
				public void Dispose() { }
			}
		}
		private partial class seq2329_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence stored for this filter's enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only stores the source. Nothing is read from it until enumeration begins.
			/// </summary>
			public seq2329_filter(
				System.Collections.IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new Enumerator bound to this instance on every call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
