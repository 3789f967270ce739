/*
 * Builds lazily evaluated sequences over an XML tree for the partial mapping class. Filter classes
 * walk the ITR5 elements that FilterElements selects under the first item of an input sequence.
 * They keep only the elements that have a required child and hand them out one at a time through a
 * state machine in MoveNext. Some filters pass another filter's output through a second test, so
 * the ShortTermCapGain check runs only on ITR5 elements already known to hold a ScheduleCG child.
 * Sequence classes yield exactly three items per source node: an attribute node passed in, a new
 * attribute holding "n", and a deduction amount read five levels below the node as whole-number
 * text. Each GetEnumerator call makes a new enumerator with its own state, position and inner
 * enumerator, and the closure fields are never changed, so several passes over one instance can
 * run side by side.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// Class representing mapping named Altova Mapforce mapping.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields each ITR5 element under the first item of the input sequence that has at least
		/// one ScheduleCG child, in the order FilterElements returns them; nothing is read until
		/// the first MoveNext.
		/// </summary>
		class seq544_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence given at construction; only its first item is read, as the node under
			/// which ITR5 elements are searched, and each enumerator reads it again when it starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq544_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				// Each call makes a new enumerator in state 1, so every pass restarts the search
				// from the first ITR5 element.
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				/// <summary>
				/// Holds the element yielded last; it keeps that value after MoveNext returns
				/// false, because case 3 does not clear it.
				/// </summary>
				object current;
				/// <summary>
				/// Number of elements yielded so far, exposed as Position: 0 before the first
				/// match, 1 after it; skipped elements are not counted.
				/// </summary>
				int pos = 0;
				seq544_filter closure = null;
				/// <summary>
				/// Enumerator over the ITR5 elements, created on the first MoveNext and held across
				/// calls so the search can resume; it is disposed and nulled when the elements run
				/// out or Dispose is called.
				/// </summary>
				IEnumerator var2_filter_elements_qname = null;
				 
				/// <summary>
				/// 1 means not started, 2 means an element was yielded and the search resumes after
				/// it, 3 means finished with cleanup pending, and 0 means done; 0 and any other
				/// value make MoveNext return false.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq544_filter closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state 0 rather than 1, so after Reset MoveNext goes to the default branch
				/// and returns false; current and the inner enumerator are left as they are.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Resumes the search where the previous call stopped. Example: with three ITR5
				/// elements where only the second and third have ScheduleCG, the first call skips
				/// the first and returns the second with pos 1. The second call enters state 2,
				/// advances to the third, matches and returns it with pos 2. The third call fails
				/// to advance, moves to state 3, disposes the inner enumerator and returns false.
				/// </summary>
				public bool MoveNext() 
				{
					// The loop only lets one case jump to another through goto case; every branch
					// that reaches its end either returns or breaks out to the final return false.
					while (true) 
					{
						switch (state)
						{
							case 1:
							
							// Set before the search so a later call continues in case 2 instead of
							// building the inner enumerator again.
							state = 2;

							// MoveNext() should be called for the first time
							// filter

							// MF calling MF function: MFCore.FilterElements as FilterQName

							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							// loop start
							for(;;)
							{
								// The first match ends the loop through break; an exhausted inner
								// enumerator jumps to case 3, so an input without ITR5 elements
								// yields nothing and the first call returns false.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3; goto case 3;
								}
								// Keeps the element only when FilterElements finds at least one
								// ScheduleCG child; Exists only asks whether that selection is
								// non-empty.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
								{
									break;
								}
								state = 2;
							}
							// loop end

							current = var2_filter_elements_qname.Current;
							// Incremented only when an element is returned, so Position equals the
							// count of matches handed out.
							pos++;
							return true;
							
							case 2:
							// Advances past the element returned last time before testing, so no
							// element is yielded twice.
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; goto case 3;
							}

							// loop start
							again:
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
							{
							// loop body

							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							}

							// go to next element

							state = 2;
							// A failing element is skipped by advancing and jumping back to the
							// test; running out ends the sequence through case 3.
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; goto case 3;
							}
							// end go to next element

							goto again;
							// loop end
							
						case 3: // end
							// State 0 makes every later MoveNext return false through the default
							// branch, so the disposed inner enumerator is never touched again.
							state = 0;

							// disposing var2_filter_elements_qname
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							// Nulled after disposing so a later Dispose call does not pass the
							// same enumerator a second time.
							var2_filter_elements_qname = null;
							return false;
							
						default:
							break;
						}
						break;
					}
					return false;
				} // end move next.

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the elements run out;
				/// after a normal end it is already null.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence built around one source node: the attribute node passed in, a new
		/// attribute named by the given QName with value "n", and the AquisitCost amount of that
		/// node as text.
		/// </summary>
		class seq545_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item; a new attribute is made on each
			/// pass.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the amount is looked up along ScheduleCG, ShortTermCapGain,
			/// OtherAsset, DeductSec48 and AquisitCost.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq545_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() 
			{
				// Every enumerator starts in state 1, builds a new attribute and reads the amount
				// again, so each pass reflects the node as it is at that time.
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq545_seq_ closure = null;
				 
				/// <summary>
				/// Selects the next item: 1 gives the passed attribute, 2 the new attribute, 3 the
				/// amount, and 0 ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq545_seq_ closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the filters, state 0 makes the next MoveNext return false, so an
				/// enumerator that has been reset yields nothing.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each call returns one item and moves state forward. The fourth call finds state
				/// 0, matches no case, leaves the switch and returns false, with current still
				/// holding the amount and pos at 3.
				/// </summary>
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Cast to object only because current is untyped; the node itself is
							// returned, not a new one.
							current = (object)closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// Built when the second item is requested rather than at construction,
							// so an enumerator that stops after one item never creates it.
							current = (object)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Takes the first match at each of the five levels and parses the
							// AquisitCost node's text as a decimal. It then converts that to an
							// integer and an unsigned long, and back through decimal to double,
							// before making text, so a fractional part of the source value does
							// not reach the output.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AquisitCost", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
						// Reached only for state 0, because this switch has no default branch; the
						// loop then ends with false.
						break;
					}
					return false;
				} // end move next.

				/// <summary>
				/// Empty because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}

		/// <summary>
		/// Narrows the ITR5 elements yielded by seq547_filter to those whose first ScheduleCG child
		/// has a ShortTermCapGain child, keeping their order.
		/// </summary>
		class seq546_filter : IEnumerable
		{
			/// <summary>
			/// Passed on untouched to seq547_filter; this class never reads it itself.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq546_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq546_filter closure = null;
				/// <summary>
				/// Enumerator over seq547_filter's output. Every element it yields has a ScheduleCG
				/// child, so First in the test below always has a node to take.
				/// </summary>
				IEnumerator var2_filter = null;
				 
				int state = 1;
				
				public Enumerator(seq546_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							
							// The inner filter is created only on the first call; later calls
							// reuse it through case 2.
							state = 2;

							// MoveNext() should be called for the first time
							// filter

							var2_filter = new seq547_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							// loop start
							for(;;)
							{
								// Stops at the first element that passes; when seq547_filter
								// yields nothing, case 3 ends the sequence at once.
								state = 2;
								if (!var2_filter.MoveNext()) 
								{
									state = 3; goto case 3;
								}
								// Only the first ScheduleCG child is checked, so an element whose
								// first ScheduleCG lacks ShortTermCapGain is skipped even if a
								// later ScheduleCG has one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) 
								{
									break;
								}
								state = 2;
							}
							// loop end

							current = var2_filter.Current;
							pos++;
							return true;
							
							case 2:
							// Moves past the element yielded last before the test runs again.
							if (!var2_filter.MoveNext()) 
							{
								state = 3; goto case 3;
							}

							// loop start
							again:
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) 
							{
							// loop body

							current = var2_filter.Current;
							pos++;
							return true;
							}

							// go to next element

							state = 2;
							// Skips a failing element and retries the test; exhaustion goes to
							// case 3.
							if (!var2_filter.MoveNext()) 
							{
								state = 3; goto case 3;
							}
							// end go to next element

							goto again;
							// loop end
							
						case 3: // end
							// Done; later MoveNext calls fall to the default branch and return
							// false.
							state = 0;

							// disposing var2_filter
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							// Cleared so that a Dispose after a normal end has nothing left to
							// release.
							var2_filter = null;
							return false;
							
						default:
							break;
						}
						break;
					}
					return false;
				} // end move next.

				/// <summary>
				/// Lets a caller that stops early release the seq547_filter enumerator.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same selection as seq544_filter: ITR5 elements under the first input item that have a
		/// ScheduleCG child. Here it is the first stage of seq546_filter.
		/// </summary>
		class seq547_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq547_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq547_filter closure = null;
				/// <summary>
				/// Held across calls so the search can resume after each yielded element.
				/// </summary>
				IEnumerator var2_filter_elements_qname = null;
				 
				int state = 1;
				
				public Enumerator(seq547_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							
							// Set first so an early return leaves the enumerator ready for case 2.
							state = 2;

							// MoveNext() should be called for the first time
							// filter

							// MF calling MF function: MFCore.FilterElements as FilterQName

							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							// loop start
							for(;;)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3; goto case 3;
								}
								// seq546_filter relies on this test to find a ScheduleCG child for
								// its First call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
								{
									break;
								}
								state = 2;
							}
							// loop end

							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							case 2:
							// Advancing first keeps the element yielded last from being returned
							// again.
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; goto case 3;
							}

							// loop start
							again:
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
							{
							// loop body

							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							}

							// go to next element

							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; goto case 3;
							}
							// end go to next element

							goto again;
							// loop end
							
						case 3: // end
							// The inner enumerator is released as soon as the elements run out,
							// not only in Dispose.
							state = 0;

							// disposing var2_filter_elements_qname
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
						default:
							break;
						}
						break;
					}
					return false;
				} // end move next.

				/// <summary>
				/// Covers an early stop by seq546_filter's enumerator, which calls Dispose on this
				/// one.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq545_seq_, but the third item is the ImproveCost amount under
		/// the same ScheduleCG, ShortTermCapGain, OtherAsset and DeductSec48 path.
		/// </summary>
		class seq548_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq548_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq548_seq_ closure = null;
				 
				/// <summary>
				/// Same progression 1, 2, 3, 0 as seq545_seq_: exactly three items, then false.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq548_seq_ closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = (object)closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// The boxed value "n" becomes the attribute's content; its name comes
							// from the constructor.
							current = (object)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Reads ImproveCost through the same conversion chain as the
							// AquisitCost item, so both amounts come out as whole-number text in
							// the same form.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCost", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
						break;
					}
					return false;
				} // end move next.

				/// <summary>
				/// Nothing to release; this enumerator opens no inner sequence.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}

		/// <summary>
		/// Second instance of the ShortTermCapGain stage, wrapping seq550_filter; for the same
		/// input it yields the same elements as seq546_filter.
		/// </summary>
		class seq549_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq549_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq549_filter closure = null;
				/// <summary>
				/// Enumerator over seq550_filter; created in case 1 and released in case 3 or
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter = null;
				 
				int state = 1;
				
				public Enumerator(seq549_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							
							state = 2;

							// MoveNext() should be called for the first time
							// filter

							var2_filter = new seq550_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							// loop start
							for(;;)
							{
								state = 2;
								if (!var2_filter.MoveNext()) 
								{
									state = 3; goto case 3;
								}
								// Same first-ScheduleCG test as seq546_filter; a ScheduleCG child
								// is already guaranteed by seq550_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) 
								{
									break;
								}
								state = 2;
							}
							// loop end

							current = var2_filter.Current;
							pos++;
							return true;
							
							case 2:
							if (!var2_filter.MoveNext()) 
							{
								state = 3; goto case 3;
							}

							// loop start
							again:
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) 
							{
							// loop body

							current = var2_filter.Current;
							pos++;
							return true;
							}

							// go to next element

							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3; goto case 3;
							}
							// end go to next element

							goto again;
							// loop end
							
						case 3: // end
							// State 0 keeps later calls from touching the released enumerator.
							state = 0;

							// disposing var2_filter
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
						default:
							break;
						}
						break;
					}
					return false;
				} // end move next.

				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same stage as seq547_filter, feeding seq549_filter.
		/// </summary>
		class seq550_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq550_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq550_filter closure = null;
				/// <summary>
				/// Resumable enumerator over the ITR5 elements, nulled once released.
				/// </summary>
				IEnumerator var2_filter_elements_qname = null;
				 
				int state = 1;
				
				public Enumerator(seq550_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							
							state = 2;

							// MoveNext() should be called for the first time
							// filter

							// MF calling MF function: MFCore.FilterElements as FilterQName

							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							// loop start
							for(;;)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3; goto case 3;
								}
								// An element without any ScheduleCG child is skipped here and
								// never reaches seq549_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
								{
									break;
								}
								state = 2;
							}
							// loop end

							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							case 2:
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; goto case 3;
							}

							// loop start
							again:
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
							{
							// loop body

							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							}

							// go to next element

							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; goto case 3;
							}
							// end go to next element

							goto again;
							// loop end
							
						case 3: // end
							state = 0;

							// disposing var2_filter_elements_qname
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
						default:
							break;
						}
						break;
					}
					return false;
				} // end move next.

				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the ExpOnTrans amount under the same five-level
		/// path.
		/// </summary>
		class seq551_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq551_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq551_seq_ closure = null;
				 
				int state = 1;
				
				public Enumerator(seq551_seq_ closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = (object)closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = (object)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Same first-match lookup and decimal, integer, unsigned long,
							// decimal, double, text chain as the other amounts, applied to
							// ExpOnTrans.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
						break;
					}
					return false;
				} // end move next.

				public void Dispose() 
				{
				}
			}
		}

		/// <summary>
		/// Third copy of the ShortTermCapGain stage, wrapping seq553_filter with the same test and
		/// order.
		/// </summary>
		class seq552_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq552_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq552_filter closure = null;
				/// <summary>
				/// Enumerator over seq553_filter, created on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter = null;
				 
				int state = 1;
				
				public Enumerator(seq552_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							
							state = 2;

							// MoveNext() should be called for the first time
							// filter

							var2_filter = new seq553_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							// loop start
							for(;;)
							{
								state = 2;
								if (!var2_filter.MoveNext()) 
								{
									state = 3; goto case 3;
								}
								// Passes only when the first ScheduleCG child holds a
								// ShortTermCapGain element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) 
								{
									break;
								}
								state = 2;
							}
							// loop end

							current = var2_filter.Current;
							pos++;
							return true;
							
							case 2:
							if (!var2_filter.MoveNext()) 
							{
								state = 3; goto case 3;
							}

							// loop start
							again:
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) 
							{
							// loop body

							current = var2_filter.Current;
							pos++;
							return true;
							}

							// go to next element

							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3; goto case 3;
							}
							// end go to next element

							goto again;
							// loop end
							
						case 3: // end
							// Marks the sequence finished before the release so a repeated call
							// cannot reach it.
							state = 0;

							// disposing var2_filter
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
						default:
							break;
						}
						break;
					}
					return false;
				} // end move next.

				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// ITR5 stage with a ScheduleCG test, feeding seq552_filter.
		/// </summary>
		class seq553_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq553_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq553_filter closure = null;
				IEnumerator var2_filter_elements_qname = null;
				 
				int state = 1;
				
				public Enumerator(seq553_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							
							state = 2;

							// MoveNext() should be called for the first time
							// filter

							// MF calling MF function: MFCore.FilterElements as FilterQName

							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							// loop start
							for(;;)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3; goto case 3;
								}
								// The ScheduleCG test that lets seq552_filter take First without
								// an empty selection.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
								{
									break;
								}
								state = 2;
							}
							// loop end

							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							case 2:
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; goto case 3;
							}

							// loop start
							again:
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
							{
							// loop body

							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							}

							// go to next element

							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; goto case 3;
							}
							// end go to next element

							goto again;
							// loop end
							
						case 3: // end
							// After this, later MoveNext calls return false through the default
							// branch.
							state = 0;

							// disposing var2_filter_elements_qname
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
						default:
							break;
						}
						break;
					}
					return false;
				} // end move next.

				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the TotalDedn amount under DeductSec48 of the
		/// first OtherAsset.
		/// </summary>
		class seq554_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq554_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq554_seq_ closure = null;
				 
				int state = 1;
				
				public Enumerator(seq554_seq_ closure) 
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true) 
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = (object)closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = (object)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// TotalDedn is read from its own node, not summed from the other
							// amounts, through the same whole-number conversion chain.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDedn", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
						break;
					}
					return false;
				} // end move next.

				public void Dispose() 
				{
				}
			}
		}

		partial class seq555_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence kept for the enumerator that GetEnumerator creates.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq555_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				// Returns a new Enumerator bound to this instance on each call.
				return new Enumerator(this);
			}
		}
	}
}
