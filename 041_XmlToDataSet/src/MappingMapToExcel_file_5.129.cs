/*
 * Builds lazily evaluated node sequences. They pick ITR5 elements under the first item of an input
 * sequence and turn ScheduleCFL carry-forward loss amounts into output items. Each *_filter class
 * wraps an input sequence, and its Enumerator walks that input with a small state machine (start,
 * loop, terminate), yielding only the candidates whose child path exists. Filters nest, so an
 * outer filter pulls from a fresh inner filter, for example seq1374 over seq1375 over seq1376, and
 * each layer adds one more required element. Each *_seq_ class yields three items for one node: a
 * given attribute node, an attribute valued "n", and the loss amount formatted as a number string.
 */
namespace XmlToDataSet {
	using System;
	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;

	public partial class MappingMapToExcel_file_5 : TraceProvider{
		private partial class seq1372_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances to the next ITR5 child of the first input item that has a ScheduleCFL
				/// child. The while loop lets a rejected candidate fall through to the next one
				/// inside the same call instead of returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{	// initial
							// State moves to 2 before the child enumerator is built, so the loop
							// goes straight on to fetch the first candidate in this same call.
							state = 2;
							// Only the first item of the closure's input is searched; any further
							// input items play no part in this sequence.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{	// for-each
							// When candidates run out, the state moves to terminate instead of
							// returning at once, so the child enumerator is released in this same
							// call.
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// The candidate is kept only if at least one ScheduleCFL element sits
							// directly under it.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								// The yielded item is the ITR5 candidate itself, not the
								// ScheduleCFL element that was tested.
								current = var2_filter_elements_qname.Current;
								// pos rises only for yielded items, so the first match reports
								// position 1 and rejected candidates are not counted.
								++pos;
								return true;
							}
							// A rejected candidate leaves the state at 2, so the loop tries the
							// next candidate.
							break;
						}
						case 3:
						{	// terminate
							// Setting state to 0 ends the loop for good, and any later call skips
							// the switch entirely and returns false.
							state = 0;
							// Release resources
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
							return false;
						}
					}
					// Reached only when the state was already 0 on entry, that is after
					// termination or Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a caller stop early and still release the child enumerator; the field is
				/// set to null so it is not used again after release.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items for one node, and builds each item only when MoveNext reaches
		/// its state, so nothing is read from the node until the third step.
		/// </summary>
		private class seq1373_seq_ : System.Collections.IEnumerable
		{
			// This class is used for sequence mappings
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute created in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path is followed to read the loss amount in the
			/// third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three arguments; no node is read or created here.
			/// </summary>
			public seq1373_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked again and the attribute and number are rebuilt each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item returned by Current, replaced on each successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far: 1, 2, then 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// Gives access to the three values captured by the constructor.
				/// </summary>
				private seq1373_seq_ closure;
				private int state = 1; // 0=End, 1..n=Running
				
				// Initialize the enumerator
				public Enumerator(seq1373_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset the enumerator state
				public void Reset() { state = 0; pos = 0; }

				// Return the current position (for use in index() function)  
				public int Position { get { return pos; } }
				
				// Return the current item
				public System.Object Current { get { return current; } }

				/// <summary>
				/// Unlike the filter enumerators, there is no loop here, because each state yields
				/// exactly one item and moves on to the next state.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						case 1:
						{
							state = 2;
							// The first item is the attribute node passed to the constructor,
							// handed on as it is.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						}

						case 2:
						{
							state = 3;
							// The second item is a new attribute named by the stored qualified
							// name, with the value "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						}

						case 3:
						{
							state = 0;
							// Follows ScheduleCFL, LossCFFromPrev5thYearFromAY, CarryFwdLossDetail
							// and LossFrmSpecBusCF, taking the first element at each level, and
							// reads its text. That text is parsed as a decimal and passed through
							// integer, ulong, decimal and double conversions, then turned to a
							// string. For example, the text "2500" becomes the decimal 2500, stays
							// 2500 through each step, and is returned as the string form of the
							// double 2500.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					// Reached after the third item or after Reset, because states 0 and anything
					// above 3 have no case.
					return false;
				}

				/// <summary>
				/// Nothing is held between steps that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		
		/// <summary>
		/// The outermost of three filters for the LossFrmSpecifiedBusCF amount. Its input passes
		/// unchanged to seq1375_filter, which in turn hands it to seq1376_filter.
		/// </summary>
		private class seq1374_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, and that happens in the innermost
			/// filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1374_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1374_filter closure;
				/// <summary>
				/// Enumerator over the inner filter chain. It is built on the first MoveNext rather
				/// than in the constructor, so creating this filter costs nothing until it is
				/// walked.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;	// 0=terminated, 1=not started, 2=running, 3=terminating
				
				public Enumerator(seq1374_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false, and the inner
				/// enumerator is not rewound. To walk the sequence again, take a new enumerator
				/// from GetEnumerator.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
				
				/// <summary>
				/// Pulls candidates from seq1375_filter, which already guarantees ScheduleCFL and
				/// LossCFFromPrev5thYearFromAY exist, and adds the deeper LossFrmSpecifiedBusCF
				/// check.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{	// initial
							state = 2;
							// A new inner chain is built for each enumerator, so two enumerators
							// over the same filter never share progress.
							var2_filter = new seq1375_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						}
						case 2:
						{	// for-each
							// The end of the inner sequence moves to the terminate state, which
							// releases the inner chain.
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// Walks from the candidate through the first ScheduleCFL, the first
							// LossCFFromPrev5thYearFromAY and the first CarryFwdLossDetail, then
							// requires a LossFrmSpecifiedBusCF element there. Only the first
							// element at each level is looked at, so a match under a second
							// CarryFwdLossDetail is not seen.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
							{
								// The ITR5 candidate is yielded, so the item is the same node that
								// the inner filters passed up.
								current = var2_filter.Current;
								++pos;
								return true;
							}
							break;
						}
						case 3:
						{	// terminate
							// State 0 is set before the release, so a second call cannot reach the
							// release again through the loop.
							state = 0;
							// Release resources
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Disposing the outer enumerator also releases the whole inner chain through
				/// var2_filter.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// The middle filter of the LossFrmSpecifiedBusCF chain, in the same form as the other
		/// filters here. It keeps candidates from seq1376_filter whose first ScheduleCFL has a
		/// LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq1375_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1375_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1375_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// pos and state start fresh for each enumerator, so positions count only the items
				/// this filter yields.
				/// </summary>
				private int state = 1;	// 0=terminated, 1=not started, 2=running, 3=terminating
				
				public Enumerator(seq1375_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
				
				/// <summary>
				/// Same start, loop and terminate cycle as the outer filter, one level shallower.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{	// initial
							state = 2;
							// The innermost filter gets the same input sequence that was handed to
							// the outer filter.
							var2_filter = new seq1376_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						}
						case 2:
						{	// for-each
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// Only the first ScheduleCFL is tested. The innermost filter already
							// ensures one exists, so here only the LossCFFromPrev5thYearFromAY
							// child can fail.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
							break;
						}
						case 3:
						{	// terminate
							state = 0;
							// Release resources
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// The innermost filter: the source of ITR5 candidates for the LossFrmSpecifiedBusCF chain.
		/// </summary>
		private class seq1376_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1376_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1376_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;	// 0=terminated, 1=not started, 2=running, 3=terminating
				
				public Enumerator(seq1376_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
				
				/// <summary>
				/// Candidates come from the ITR5 children of the first input item, and only those
				/// with a ScheduleCFL child are passed up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{	// initial
							state = 2;
							// Only the first item of the input sequence is searched.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{	// for-each
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// The same ScheduleCFL presence check as in seq1372_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						}
						case 3:
						{	// terminate
							state = 0;
							// Release resources
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
				}
			}
		}
		
		/// <summary>
		/// The same three-item shape as seq1373_seq_, but the amount comes from
		/// LossFrmSpecifiedBusCF. That is the element that seq1374_filter checks for.
		/// </summary>
		private class seq1377_seq_ : System.Collections.IEnumerable
		{
			// This class is used for sequence mappings
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1377_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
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
				private seq1377_seq_ closure;
				private int state = 1; // 0=End, 1..n=Running
				
				// Initialize the enumerator
				public Enumerator(seq1377_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset the enumerator state
				public void Reset() { state = 0; pos = 0; }

				// Return the current position (for use in index() function)  
				public int Position { get { return pos; } }
				
				// Return the current item
				public System.Object Current { get { return current; } }

				/// <summary>
				/// Yields the given attribute, then an attribute valued "n", then the formatted
				/// amount, and after that returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						}

						case 2:
						{
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						}

						case 3:
						{
							state = 0;
							// The amount path ends at LossFrmSpecifiedBusCF, and the text goes
							// through the same decimal, integer, ulong and double conversions
							// before it is turned into a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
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
		/// The outer filter for the STCGLossCF amount. It sits on seq1379_filter and seq1380_filter
		/// in the same layered way as the LossFrmSpecifiedBusCF chain.
		/// </summary>
		private class seq1378_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1378_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1378_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;	// 0=terminated, 1=not started, 2=running, 3=terminating
				
				public Enumerator(seq1378_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
				
				/// <summary>
				/// Only the final element name differs from seq1374_filter: here STCGLossCF must
				/// exist under the first CarryFwdLossDetail.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{	// initial
							state = 2;
							// A fresh middle filter over the same input is created each time an
							// enumerator starts.
							var2_filter = new seq1379_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						}
						case 2:
						{	// for-each
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// Re-walks the whole path from the candidate, since the inner filters
							// pass up the ITR5 node and not the elements they found.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
							break;
						}
						case 3:
						{	// terminate
							state = 0;
							// Release resources
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// The middle filter for the STCGLossCF chain, requiring LossCFFromPrev5thYearFromAY under
		/// the first ScheduleCFL.
		/// </summary>
		private class seq1379_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1379_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1379_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;	// 0=terminated, 1=not started, 2=running, 3=terminating
				
				public Enumerator(seq1379_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{	// initial
							state = 2;
							var2_filter = new seq1380_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						}
						case 2:
						{	// for-each
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// Candidates from seq1380_filter already have a ScheduleCFL child, so
							// Core.First here always has an element to start from.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
							break;
						}
						case 3:
						{	// terminate
							state = 0;
							// Release resources
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// The innermost filter for the STCGLossCF chain. It yields ITR5 children of the first
		/// input item that have a ScheduleCFL child.
		/// </summary>
		private class seq1380_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1380_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1380_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;	// 0=terminated, 1=not started, 2=running, 3=terminating
				
				public Enumerator(seq1380_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{	// initial
							state = 2;
							// The ITR5 children are enumerated lazily, one candidate per loop
							// turn.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{	// for-each
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						}
						case 3:
						{	// terminate
							state = 0;
							// Release resources
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
				}
			}
		}
		
		/// <summary>
		/// The same three-item shape as the other *_seq_ classes, with the amount read from
		/// STCGLossCF.
		/// </summary>
		private class seq1381_seq_ : System.Collections.IEnumerable
		{
			// This class is used for sequence mappings
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1381_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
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
				private seq1381_seq_ closure;
				private int state = 1; // 0=End, 1..n=Running
				
				// Initialize the enumerator
				public Enumerator(seq1381_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset the enumerator state
				public void Reset() { state = 0; pos = 0; }

				// Return the current position (for use in index() function)  
				public int Position { get { return pos; } }
				
				// Return the current item
				public System.Object Current { get { return current; } }

				/// <summary>
				/// States run 1, 2, 3 and then 0, yielding one item per call.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						}

						case 2:
						{
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						}

						case 3:
						{
							state = 0;
							// Reads the first STCGLossCF under the first CarryFwdLossDetail of the
							// first LossCFFromPrev5thYearFromAY of the first ScheduleCFL, and
							// converts its text as in the other sequences.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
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
		/// The outer filter for the LTCGLossCF amount, pulling its candidates from seq1383_filter.
		/// </summary>
		private class seq1382_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1382_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1382_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;	// 0=terminated, 1=not started, 2=running, 3=terminating
				
				public Enumerator(seq1382_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
				
				/// <summary>
				/// Keeps only the candidates whose first CarryFwdLossDetail on the ScheduleCFL path
				/// has an LTCGLossCF child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{	// initial
							state = 2;
							// The same input sequence is handed down to seq1383_filter.
							var2_filter = new seq1383_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						}
						case 2:
						{	// for-each
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// The same path walk as the other outer filters, ending at LTCGLossCF.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
							break;
						}
						case 3:
						{	// terminate
							// After this, further calls return false at once, because the while
							// condition fails.
							state = 0;
							// Release resources
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
		}
		
		private partial class seq1383_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence given at construction and kept for the enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1383_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call gives an independent enumerator that starts in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1383_filter closure;
				/// <summary>
				/// Enumerator field for an inner sequence, null until it is assigned.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;	// 0=terminated, 1=not started, 2=running, 3=terminating
				
				public Enumerator(seq1383_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other filters, this ends the sequence rather than restarting it, and
				/// it resets pos to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
				
			}
			
		}
		
	}
}
