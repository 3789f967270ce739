/*
 * Lazy sequences that pick ITR5 elements holding depreciation-schedule summaries and build
 * three-item sequences of attribute and value data from them. Each pair of filters works in two
 * stages: the inner filter takes the first item of its input, walks that node's ITR5 child
 * elements and passes on those with a ScheduleDEP child. The outer filter drains the inner one and
 * keeps only elements whose ScheduleDEP/SummaryFromDeprSch path has a PlantMachinerySummary child,
 * or a BuildingSummary child for seq3090_filter. seq3083_seq_, seq3086_seq_ and seq3089_seq_ each
 * yield a given attribute node, a new attribute with value "n", and the text of one numeric field
 * under PlantMachinerySummary. Each MoveNext shown is a state machine keyed on an int field where
 * 0 means finished, so work is done only as the caller pulls items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region Instance Functions

		private partial class seq3081_filter : System.Collections.IEnumerable  // seq
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				/// <summary>
				/// Advances to the next ITR5 element, from seq3082_filter, whose
				/// ScheduleDEP/SummaryFromDeprSch/PlantMachinerySummary chain exists, and returns
				/// true with it in current, or false once the inner sequence is used up. A true
				/// return leaves state at 2, so the next call goes back into the body loop and
				/// carries on from the inner enumerator's position.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished: any later call skips the loop and falls through to
					// return false.
					while (state != 0)
					{
						switch (state)
						{
							// Set-up state, entered once on the first call.
							case 1:
								#region STEP 0 : (SingleNodeToSingleItemInSeq : filter) - Start
								// The state is moved on before the inner enumerator is built, and
								// the break goes back to the while loop, which then dispatches to
								// case 2 in the same call.
								state = 2;
								// The outer test runs only on elements the inner filter has
								// already checked for a ScheduleDEP child.
								var2_filter = (new seq3082_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								#endregion STEP 0
								break;
							case 2:
								#region STEP 0.1 : (SingleNodeToSingleItemInSeq : filter) - Body
								// The loop runs until one element passes the test, which returns
								// from MoveNext, or until the inner enumerator is exhausted.
								while (true)
								{
									state = 2;
									// An exhausted inner sequence moves to the clean-up state. The
									// break leaves only this inner loop, and the switch break
									// after it returns control to the outer while.
									if (!var2_filter.MoveNext())
									{
										state = 3; // Stop
										break;
									}

									// First is applied at each level, so only the first
									// ScheduleDEP and the first SummaryFromDeprSch are looked
									// into, and the element passes if that SummaryFromDeprSch has
									// at least one PlantMachinerySummary child. For example, an
									// ITR5 whose first ScheduleDEP holds a SummaryFromDeprSch with
									// no PlantMachinerySummary is skipped, even if a second
									// ScheduleDEP would have matched.
									if (/*core:Exists*/ Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										// The inner item is handed on as it is, and pos counts the
										// items returned so far, so Position is 1 after the first
										// match.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									// A failed test just tries the next inner item.
									state = 2;
								}
								#endregion STEP 0.1
								break;
							// Clean-up state: the inner enumerator is released and nulled so that
							// a later Dispose call has nothing left to release.
							case 3:
								// STEP 0 : (SingleNodeToSingleItemInSeq : filter) - End
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							// States other than 1, 2 and 3 go back to the loop test unchanged.
							default: continue;
						}
					}
					// Reached when MoveNext is called after state has become 0.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if enumeration stopped early. It does nothing more
				/// if case 3 has already released and nulled it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage for seq3081_filter: yields the ITR5 child elements of the first input node
		/// that have at least one ScheduleDEP child.
		/// </summary>
		private class seq3082_filter : System.Collections.IEnumerable  // seq
		{
			/// <summary>
			/// Only the sequence is stored here; it is read when the first MoveNext call runs, not
			/// when the object is built.
			/// </summary>
			public seq3082_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Input sequence; only its first item is used, as the parent node whose ITR5 children
			/// are scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname = null;

			/// <summary>
			/// Each call returns a new enumerator starting in state 1, so the sequence can be
			/// walked again from the start without reusing old state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Drives the scan one match per MoveNext call, with state 1 for set-up, 2 for
			/// scanning, 3 for clean-up and 0 for done.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				/// <summary>
				/// The last matched element; it stays null until the first successful MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items returned so far, exposed through Position.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// The owning sequence, read for its input on the first MoveNext.
				/// </summary>
				seq3082_filter closure;

				public Enumerator(seq3082_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over the ITR5 children. It is opened in state 1 and released in state
				/// 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the set-up step.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Only marks the enumerator as finished and clears the count: after Reset,
				/// MoveNext returns false at once, since state 0 ends the loop, and a new walk
				/// needs a fresh GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// 1-based index of the current item, with 0 before the first MoveNext or after
				/// Reset.
				/// </summary>
				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				/// <summary>
				/// Returns true with the next ITR5 child that contains a ScheduleDEP element,
				/// keeping state 2 between calls so the scan resumes where it stopped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region STEP 0 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - Start
								state = 2;
								// First takes the input's first item, and FilterElements then
								// lists its ITR5 children in the ITR5 namespace, which is separate
								// from the namespace used for ScheduleDEP and the elements below
								// it.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								#endregion STEP 0
								break;
							case 2:
								#region STEP 0.1 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - Body
								while (true)
								{
									state = 2;
									// When there are no more ITR5 children, the machine moves to
									// the state that releases this enumerator.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3; // Stop
										break;
									}

									// Exists is true when the ITR5 element has one or more
									// ScheduleDEP children. Their content is not examined at this
									// stage.
									if (/*core:Exists*/ Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// Matched ITR5 elements are passed on unchanged to the
										// outer filter.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								#endregion STEP 0.1
								break;
							// Last state: the enumerator over ITR5 children is released before
							// false is returned, so a fully read sequence holds nothing open.
							case 3:
								// STEP 0 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - End
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
					}
					// Reached only by calls made after the sequence is finished.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the child enumerator. A second call finds
				/// the field null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items: the given attribute node, a new attribute named by the given
		/// QName with value "n", and the DeprBlockTot80Percent value of a return element as text.
		/// </summary>
		private class seq3083_seq_ : System.Collections.IEnumerable  // seq
		{
			/// <summary>
			/// The three values are kept for the enumerator, and nothing is read from the node
			/// until the third MoveNext call.
			/// </summary>
			public seq3083_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// The first item returned, passed on as it is.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			/// <summary>
			/// Name given to the attribute created in the second step.
			/// </summary>
			Altova.Types.QName var2_create_qname = null;
			/// <summary>
			/// The element whose ScheduleDEP summary provides the numeric value in the third step.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3083_seq_ closure;

				public Enumerator(seq3083_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 1 through 3 selects which of the three items the next MoveNext returns.
				/// There is no set-up or clean-up state because nothing is held open.
				/// </summary>
				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				/// <summary>
				/// Each call moves exactly one step: calls one to three return true with items in
				/// the fixed order, and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// STEP 0 : (SingleNodeToSingleItemInSeq : create_attribute_qname)
								state = 2;
								// The first item is the node given to the constructor, so pos
								// becomes 1.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// STEP 1 : (SingleNodeToSingleItemInSeq : create)
								state = 3;
								// A new attribute is built on each pass through this step, so
								// enumerating the sequence twice gives two separate attribute
								// objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// STEP 2 : (SingleNodeToSingleItemInSeq : value)
								state = 0;
								// Reads the first DeprBlockTot80Percent under the first
								// ScheduleDEP/SummaryFromDeprSch/PlantMachinerySummary of
								// var3_current, parses its text as a decimal, cuts off the
								// fraction, and carries it through ulong, decimal and double
								// before turning it into a string. For example, text 12345.67
								// becomes the integer 12345 and ends as the double 12345 before it
								// is rendered as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot80Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached after the third item, once state is 0.
					return false;
				}
				/// <summary>
				/// There are no inner enumerators to release, so the body is empty.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage built on seq3085_filter. It keeps ITR5 elements whose first
		/// ScheduleDEP/SummaryFromDeprSch holds a PlantMachinerySummary, with the same test as
		/// seq3081_filter.
		/// </summary>
		private class seq3084_filter : System.Collections.IEnumerable  // seq
		{
			public seq3084_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3084_filter closure;

				public Enumerator(seq3084_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over seq3085_filter's output, open only between states 1 and 3.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				/// <summary>
				/// Pulls inner items until one passes the PlantMachinerySummary test and returns
				/// it, or releases the inner enumerator and returns false when no items remain.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region STEP 0 : (SingleNodeToSingleItemInSeq : filter) - Start
								state = 2;
								// The inner filter is given the same input sequence, so only its
								// first item is scanned.
								var2_filter = (new seq3085_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								#endregion STEP 0
								break;
							case 2:
								#region STEP 0.1 : (SingleNodeToSingleItemInSeq : filter) - Body
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3; // Stop
										break;
									}

									// Only the first node at each of the ScheduleDEP and
									// SummaryFromDeprSch levels is looked into, so later siblings
									// never count towards the match.
									if (/*core:Exists*/ Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								#endregion STEP 0.1
								break;
							case 3:
								// STEP 0 : (SingleNodeToSingleItemInSeq : filter) - End
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage for seq3084_filter: ITR5 children of the first input node that have a
		/// ScheduleDEP child.
		/// </summary>
		private class seq3085_filter : System.Collections.IEnumerable  // seq
		{
			public seq3085_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3085_filter closure;

				public Enumerator(seq3085_filter closure)
				{
					this.closure = closure;
				}

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region STEP 0 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - Start
								state = 2;
								// A null first input item is cast to IMFNode before its ITR5
								// children are filtered. How FilterElements handles it is up to
								// the library.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								#endregion STEP 0
								break;
							case 2:
								#region STEP 0.1 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - Body
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3; // Stop
										break;
									}

									// Only the presence of ScheduleDEP is checked here. The deeper
									// summary test is left to the outer filter.
									if (/*core:Exists*/ Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								#endregion STEP 0.1
								break;
							case 3:
								// STEP 0 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - End
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq3083_seq_, but the last item is the DeprBlockTot100Percent
		/// value.
		/// </summary>
		private class seq3086_seq_ : System.Collections.IEnumerable  // seq
		{
			public seq3086_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			Altova.Types.QName var2_create_qname = null;
			Altova.Mapforce.IMFNode var3_current = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3086_seq_ closure;

				public Enumerator(seq3086_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// STEP 0 : (SingleNodeToSingleItemInSeq : create_attribute_qname)
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// STEP 1 : (SingleNodeToSingleItemInSeq : create)
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// STEP 2 : (SingleNodeToSingleItemInSeq : value)
								state = 0;
								// The path is the same as in seq3083_seq_, with
								// DeprBlockTot100Percent as the leaf. The fraction is dropped in
								// the same way, so 500.9 ends as the number 500 before it becomes
								// text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Third outer filter built on seq3088_filter, again keeping ITR5 elements whose first
		/// ScheduleDEP/SummaryFromDeprSch has a PlantMachinerySummary.
		/// </summary>
		private class seq3087_filter : System.Collections.IEnumerable  // seq
		{
			public seq3087_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3087_filter closure;

				public Enumerator(seq3087_filter closure)
				{
					this.closure = closure;
				}

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region STEP 0 : (SingleNodeToSingleItemInSeq : filter) - Start
								state = 2;
								// A separate instance of the inner filter is built for each
								// enumeration, so each walk scans the ITR5 children afresh.
								var2_filter = (new seq3088_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								#endregion STEP 0
								break;
							case 2:
								#region STEP 0.1 : (SingleNodeToSingleItemInSeq : filter) - Body
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3; // Stop
										break;
									}

									// An element fails if its first ScheduleDEP lacks a
									// SummaryFromDeprSch. First over an empty sequence then gives
									// the node passed to the next FilterElements call.
									if (/*core:Exists*/ Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								#endregion STEP 0.1
								break;
							case 3:
								// STEP 0 : (SingleNodeToSingleItemInSeq : filter) - End
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage for seq3087_filter, with the same ITR5-and-ScheduleDEP test as
		/// seq3082_filter.
		/// </summary>
		private class seq3088_filter : System.Collections.IEnumerable  // seq
		{
			public seq3088_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3088_filter closure;

				public Enumerator(seq3088_filter closure)
				{
					this.closure = closure;
				}

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region STEP 0 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - Start
								state = 2;
								// Only the first item of the input sequence is used. Any further
								// items are never read.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								#endregion STEP 0
								break;
							case 2:
								#region STEP 0.1 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - Body
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3; // Stop
										break;
									}

									if (/*core:Exists*/ Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								#endregion STEP 0.1
								break;
							case 3:
								// STEP 0 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - End
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq3083_seq_, with TotPlntMach as the numeric field in the last
		/// item.
		/// </summary>
		private class seq3089_seq_ : System.Collections.IEnumerable  // seq
		{
			public seq3089_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			Altova.Types.QName var2_create_qname = null;
			Altova.Mapforce.IMFNode var3_current = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3089_seq_ closure;

				public Enumerator(seq3089_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// STEP 0 : (SingleNodeToSingleItemInSeq : create_attribute_qname)
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// STEP 1 : (SingleNodeToSingleItemInSeq : create)
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// STEP 2 : (SingleNodeToSingleItemInSeq : value)
								state = 0;
								// Reads the first TotPlntMach under the same
								// ScheduleDEP/SummaryFromDeprSch/PlantMachinerySummary path and
								// passes it through the same parse, truncate and convert chain, so
								// 75000.25 ends as the number 75000 before it is rendered as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotPlntMach", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Outer filter built on seq3091_filter that keeps ITR5 elements whose first
		/// ScheduleDEP/SummaryFromDeprSch has a BuildingSummary child instead of a
		/// PlantMachinerySummary.
		/// </summary>
		private class seq3090_filter : System.Collections.IEnumerable  // seq
		{
			public seq3090_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3090_filter closure;

				public Enumerator(seq3090_filter closure)
				{
					this.closure = closure;
				}

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region STEP 0 : (SingleNodeToSingleItemInSeq : filter) - Start
								state = 2;
								// The inner filter passes only ITR5 elements with a ScheduleDEP
								// child, which the BuildingSummary test below then narrows
								// further.
								var2_filter = (new seq3091_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								#endregion STEP 0
								break;
							case 2:
								#region STEP 0.1 : (SingleNodeToSingleItemInSeq : filter) - Body
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3; // Stop
										break;
									}

									// It differs from the other outer filters only in the last
									// element name, BuildingSummary, so an element with plant and
									// machinery data but no building summary is dropped here.
									if (/*core:Exists*/ Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								#endregion STEP 0.1
								break;
							case 3:
								// STEP 0 : (SingleNodeToSingleItemInSeq : filter) - End
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage for seq3090_filter: ITR5 children of the first input node that have a
		/// ScheduleDEP child.
		/// </summary>
		private class seq3091_filter : System.Collections.IEnumerable  // seq
		{
			public seq3091_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				object current;
				int pos = 0;
				seq3091_filter closure;

				public Enumerator(seq3091_filter closure)
				{
					this.closure = closure;
				}

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region STEP 0 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - Start
								state = 2;
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								#endregion STEP 0
								break;
							case 2:
								#region STEP 0.1 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - Body
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3; // Stop
										break;
									}

									// ITR5 elements without any ScheduleDEP are dropped before the
									// outer BuildingSummary test runs.
									if (/*core:Exists*/ Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								#endregion STEP 0.1
								break;
							case 3:
								// STEP 0 : (SingleNodeToSingleItemInSeq : filter_elements_qname) - End
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq3092_seq_ : System.Collections.IEnumerable  // seq
		{
			/// <summary>
			/// Stores an attribute node, an attribute name and a source element, with the same
			/// constructor shape as the three-item sequences above.
			/// </summary>
			public seq3092_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Node kept to be handed to the enumerator through the closure reference.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			Altova.Types.QName var2_create_qname = null;
			Altova.Mapforce.IMFNode var3_current = null;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator // seq
			{
				/// <summary>
				/// The item last produced by this enumerator, read through Current.
				/// </summary>
				object current;
				int pos = 0;
				seq3092_seq_ closure;

				public Enumerator(seq3092_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1 so that the first MoveNext call takes the first step.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Sets state to 0 and clears the position, which leaves this enumerator finished
				/// rather than rewound.
				/// </summary>
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Number of items returned so far by this enumerator.
				/// </summary>
				public int Position { get { return pos; } } // abstract seq

				public object Current { get { return current; } } // abstract seq
			}
		}

		#endregion
	}
}
