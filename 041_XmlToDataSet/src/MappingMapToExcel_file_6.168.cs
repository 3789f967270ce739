/*
 * Builds lazy sequences over an XML tree that uses the ITR6 and Corpmaster namespaces. The filter
 * classes narrow the ITR6 children of the first input node, one condition per layer: seq1982 wraps
 * seq1983, which wraps seq1984, and seq1986/1987/1988 and seq1990/1991 are built the same way. The
 * seq classes each yield exactly three items: a given attribute node, a new attribute holding "n",
 * and a whole-number string read from one DepreciationDetail field. Every enumerator is a state
 * machine (1 not started, 2 suspended in its loop, 3 source ran out, 0 finished), so XML is read
 * only when a consumer calls MoveNext.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Web;
	using System.Security.Cryptography;
	
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;


	/// <summary>
	/// MapForce mapping. 
	/// </summary>
	public partial class MappingMapToExcel_file_6: TraceProvider
	{
		private partial class seq1980_filter: System.Collections.IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Resumes where the last call stopped: the switch jumps back into the loop (state
				/// 2) or to the finishing code (state 3), while state 1 falls through to the setup
				/// below. Each true return leaves one matching ITR6 element in current.
				/// </summary>
				public bool MoveNext()
				{ 
					// The loop only ends through the returns inside it. A call made once state is
					// 0 skips it and returns false at once.
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							// The only states ever assigned are 0 to 3, so this branch is not
							// reached in the flow shown.
							default: continue;	// should not happen
						}

						// Set before the setup so that the inner loop always resumes from state 2
						// after a yield.
						state = 2;
						// Only the first node of the captured input is used, even if the input
						// holds several. Its ITR6 children become the source this filter walks.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							// Reached both right after setup and, through goto L0, at the start of
							// every later call. This is how the enumerator carries on from the
							// element after the one it last yielded.
							L0:  while (true)
							{
								state = 2;
								// Once the source is exhausted, state 3 is recorded before
								// jumping, so a repeated call also lands in the cleanup path.
								if (!var2_filter_elements_qname.MoveNext())								{
 state = 3; goto L1; }
								// An ITR6 element passes when it has at least one ScheduleDOA
								// child. Elements without one are skipped silently, and the loop
								// moves on to the next child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{ break; }
							}
								// State stays 2 while yielding, so the next MoveNext re-enters the
								// loop at L0 rather than rebuilding the source.
								state = 2;
								current = var2_filter_elements_qname.Current;
								// pos counts the elements yielded so far, and Position reports it.
								// After the first true return it is 1.
								pos++;
								return true;

						L1: ;
						state = 0;
						// The reference is cleared after release so that a later Dispose call does
						// not release the same enumerator a second time.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops early release the ITR6 child enumerator without
				/// running the sequence to its end.
				/// </summary>
				public void  Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			} // Enumerator

		} // seq1980_filter

		/// <summary>
		/// Holds three values from its creator and replays them as a fixed three-item sequence.
		/// Every GetEnumerator call starts a new enumerator at state 1, so the sequence can be
		/// walked more than once.
		/// </summary>
		private class seq1981_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Handed out unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute that the second item creates.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleDOA path is followed to read the third item.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1981_seq_(IMFNode var1_create_attribute_qname
										, Altova.Types.QName var2_create_qname
										, IMFNode var3_current
										)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1981_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item.
				/// </summary>
				int state = 1;
				public Enumerator(seq1981_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 puts the enumerator in the finished state, so MoveNext
				/// returns false after this call.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each call handles one case and returns. The state moves 1→2→3→0, so the calls
				/// yield the given attribute, the new attribute, the converted number and then
				/// false.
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
								// A new attribute is built on each pass through this case, with
								// the captured name and the boxed text "n".
								current = Core.CreateAttribute(closure.var2_create_qname,Core.Box("n"));
								pos++;
								return true;
							case 3: 
								// State is set to 0 before this last item is returned, so the
								// fourth call exits the loop and returns false.
								state = 0;
								// Follows the first ScheduleDOA, then IntangibleAssets, Rate25 and
								// DepreciationDetail, down to DepreciationAtHalfRate. It reads
								// that element's text and parses it as decimal, then converts it
								// through integer, unsigned long, decimal and double before
								// turning it into a string, so the result is a whole number
								// written as text. For example, text "1500" stays 1500 at every
								// step and comes out as the string form of 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtHalfRate", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			} // Enumerator
		} // seq1981_seq_

		/// <summary>
		/// Outermost layer of its chain. It keeps the elements from seq1983_filter whose
		/// ScheduleDOA/IntangibleAssets path also has a Rate25 child.
		/// </summary>
		private class seq1982_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// The raw input. It is passed down unchanged so that the innermost layer picks its
			/// first node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1982_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1982_filter closure;
				/// <summary>
				/// Null until the first MoveNext builds the inner chain, and null again once the
				/// chain has been released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				int state = 1;
				public Enumerator(seq1982_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, which MoveNext treats as finished. It does not rebuild the inner
				/// chain.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;	// should not happen
						}

						state = 2;
						// A fresh seq1983_filter, and through it a fresh seq1984_filter, is built
						// for each enumeration. Two enumerators of the same object therefore never
						// share inner state.
						var2_filter = new seq1983_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:  while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())								{
 state = 3; goto L1; }
								// The inner layers already guarantee a ScheduleDOA whose first
								// instance has IntangibleAssets. This test adds the Rate25
								// requirement on the first IntangibleAssets only, so a Rate25
								// under a second IntangibleAssets is not seen.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{ break; }
							}
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;

						L1: ;
						state = 0;
						// Disposing this enumerator also disposes the inner filters it built, each
						// of which releases its own source.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void  Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			} // Enumerator

		} // seq1982_filter

		/// <summary>
		/// Middle layer of the chain. It passes on the elements from seq1984_filter whose first
		/// ScheduleDOA child has an IntangibleAssets child.
		/// </summary>
		private class seq1983_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1983_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1983_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				int state = 1;
				public Enumerator(seq1983_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;	// should not happen
						}

						state = 2;
						// The innermost filter is created here on the first call, from the same
						// input this layer received.
						var2_filter = new seq1984_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:  while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())								{
 state = 3; goto L1; }
								// Only the first ScheduleDOA is inspected. An element whose
								// IntangibleAssets sits under a later ScheduleDOA is dropped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{ break; }
							}
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;

						L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void  Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			} // Enumerator

		} // seq1983_filter

		/// <summary>
		/// Innermost layer of the chain: it yields the ITR6 children of the input's first node that
		/// have a ScheduleDOA child.
		/// </summary>
		private class seq1984_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1984_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1984_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq1984_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;	// should not happen
						}

						state = 2;
						// This is the only place in the chain where the input sequence is read,
						// and only its first node is used.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							L0:  while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())								{
 state = 3; goto L1; }
								// Passing this test guarantees that the Core.First calls on
								// ScheduleDOA in the outer layers find an element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{ break; }
							}
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

						L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void  Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			} // Enumerator

		} // seq1984_filter

		/// <summary>
		/// Same three-item shape as seq1981_seq_. The third item is instead read from
		/// AddlnDeprOnGT180DayAdditions under the same DepreciationDetail path.
		/// </summary>
		private class seq1985_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1985_seq_(IMFNode var1_create_attribute_qname
										, Altova.Types.QName var2_create_qname
										, IMFNode var3_current
										)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1985_seq_ closure;
				int state = 1;
				public Enumerator(seq1985_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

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
								// Fresh attribute on every enumeration, again with the boxed text
								// "n".
								current = Core.CreateAttribute(closure.var2_create_qname,Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Same conversion chain as the other seq classes: decimal text is
								// parsed, passed through the integer conversions and written back
								// as a whole-number string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprOnGT180DayAdditions", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			} // Enumerator
		} // seq1985_seq_

		/// <summary>
		/// Rate25 layer of the second chain. It behaves like seq1982_filter but wraps
		/// seq1987_filter.
		/// </summary>
		private class seq1986_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1986_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1986_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				int state = 1;
				public Enumerator(seq1986_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;	// should not happen
						}

						state = 2;
						// Builds the seq1987/seq1988 pair fresh for this enumeration.
						var2_filter = new seq1987_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:  while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())								{
 state = 3; goto L1; }
								// Yields only elements whose first ScheduleDOA's first
								// IntangibleAssets has a Rate25 child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{ break; }
							}
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;

						L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void  Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			} // Enumerator

		} // seq1986_filter

		/// <summary>
		/// IntangibleAssets layer of the second chain, between seq1986_filter and seq1988_filter.
		/// </summary>
		private class seq1987_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1987_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1987_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				int state = 1;
				public Enumerator(seq1987_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;	// should not happen
						}

						state = 2;
						// Creates the innermost ITR6 filter of this chain on the first call.
						var2_filter = new seq1988_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:  while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())								{
 state = 3; goto L1; }
								// Requires IntangibleAssets under the first ScheduleDOA of each
								// element passed up from seq1988_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{ break; }
							}
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;

						L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void  Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			} // Enumerator

		} // seq1987_filter

		/// <summary>
		/// Innermost layer of the second chain. It walks the ITR6 children of the input's first
		/// node.
		/// </summary>
		private class seq1988_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1988_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1988_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq1988_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;	// should not happen
						}

						state = 2;
						// Reads the first input node once, when the enumeration starts. Later
						// calls reuse the same child enumerator.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							L0:  while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())								{
 state = 3; goto L1; }
								// Keeps an ITR6 element only if it has a ScheduleDOA child, which
								// the outer layers rely on.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{ break; }
							}
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

						L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void  Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			} // Enumerator

		} // seq1988_filter

		/// <summary>
		/// Third three-item sequence. Its number is taken from AddlnDeprDuringYearAdditions under
		/// ScheduleDOA/IntangibleAssets/Rate25/DepreciationDetail.
		/// </summary>
		private class seq1989_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1989_seq_(IMFNode var1_create_attribute_qname
										, Altova.Types.QName var2_create_qname
										, IMFNode var3_current
										)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1989_seq_ closure;
				int state = 1;
				public Enumerator(seq1989_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, Reset marks the sequence finished rather than
				/// starting it again at state 1.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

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
								current = Core.CreateAttribute(closure.var2_create_qname,Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// The path is taken from the first match at each level. Parsing,
								// the integer conversions and double formatting then turn the text
								// into a whole-number string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprDuringYearAdditions", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			} // Enumerator
		} // seq1989_seq_

		/// <summary>
		/// Rate25 layer of the third chain, built on seq1991_filter.
		/// </summary>
		private class seq1990_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1990_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1990_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				int state = 1;
				public Enumerator(seq1990_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{ 
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;	// should not happen
						}

						state = 2;
						// seq1991_filter is created with the same input, so the inner layer sees
						// exactly what this filter was given.
						var2_filter = new seq1991_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:  while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())								{
 state = 3; goto L1; }
								// Adds the Rate25 test on top of whatever seq1991_filter has
								// already kept.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{ break; }
							}
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;

						L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner seq1991_filter enumerator, which in turn owns anything it
				/// opened.
				/// </summary>
				public void  Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			} // Enumerator

		} // seq1990_filter

		private partial class seq1991_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Input handed over by seq1990_filter and read when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1991_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new Enumerator per call, each beginning at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private partial class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1991_filter closure;
				/// <summary>
				/// Holds the inner source while an enumeration is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				/// <summary>
				/// Starts at 1, meaning not yet started, as in the sibling filters.
				/// </summary>
				int state = 1;
				public Enumerator(seq1991_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Same rule as the sibling filters: state 0 is the finished state, and pos goes
				/// back to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			} // Enumerator

		} // seq1991_filter


	} // MappingMapToExcel_file_6

} // XmlToDataSet
