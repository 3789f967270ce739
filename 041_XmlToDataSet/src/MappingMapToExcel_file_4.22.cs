/*
 * Nested enumerable classes build lazy node sequences for the MappingMapToExcel_file_4 mapping.
 * The filter classes pick, from the first input node, those ITR4 children whose first PartB-TI
 * child contains a CapGain or IncFromOS element. The seq classes yield two caller-supplied
 * attribute nodes and then one numeric string read from a fixed element path under a given node.
 * Each enumerator is a small state machine: state picks the step, pos counts yields, current holds
 * the last item, and closure holds the constructor arguments. Filter enumerators keep an inner
 * enumerator open between calls and release it at the end or on Dispose.
 */
using System.Collections.Generic;
using System.Web;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq235_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			#region INTERNAL RESETTABLE ENUM GENERATOR
				#region GENERATED CODE
				/// <summary>
				/// Runs as a state machine. State 1 opens the inner enumerator, state 2 resumes the
				/// search for the next match, and state 3 releases it and ends. A break leaves only
				/// the switch, so the outer while moves on to the new state within the same call.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so a call that starts in state 0 skips the loop and
					// returns false.
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Only the first node of the closure's input sequence is searched.
								// The enumerator over its ITR4 children is stored in a field so
								// that later calls can resume it.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}

							case 2:
							{
								// State stays 2 after a match is returned, so the next MoveNext
								// re-enters this loop after the last element yielded. Example with
								// children A (with CapGain), B (without) and C (with): call 1
								// yields A with pos 1, call 2 skips B and yields C with pos 2, and
								// call 3 exhausts the loop and returns false.
								while(var2_filter_elements_qname.MoveNext())
								{
									// An element passes only if its first PartB-TI child has at
									// least one CapGain child; later PartB-TI siblings are not
									// inspected.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										// pos counts the items yielded so far, so it equals the
										// 1-based position of current.
										pos++;
										return true;
									}
								}
								// Switching to state 3 and breaking lets this same call run the
								// cleanup case before it returns false.
								state = 3;
								break;
							}

							case 3:
							{
								// The exhausted inner enumerator is released and nulled here, and
								// state 0 makes every further MoveNext return false.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Reached only when the call began with state already 0.
					return false;
				}
				#endregion


			#endregion

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end; after a full
				/// pass the field is already null.
				/// </summary>
				public void Dispose()

				{

					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Sequence of exactly three items built from the constructor arguments; nothing is read
		/// from the document until it is enumerated.
		/// </summary>
		private class seq236_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded unchanged as the first and second items.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the third item, which is read through the PartB-TI, CapGain,
			/// ShortTerm and TotalShortTerm path.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq236_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once and each pass recomputes the third item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq236_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The closure is the owning sequence, and MoveNext reads its fields when each item
				/// is produced.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq236_seq_ closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq236_seq_ closure;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				/// <summary>
				/// Starting state. Values 1 to 3 each yield one item, and 0 means finished.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset the enumerator yields nothing
				/// more; pos goes back to 0.
				/// </summary>
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far: 0 before the first MoveNext and 3 after the last
				/// item.
				/// </summary>
				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				/// <summary>
				/// Trace: four calls move state 1→2→3→0 and return true, true, true, false, with
				/// pos at 1, 2 and 3 after the successful calls.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								// Computed only when the third item is requested. The first match
								// is taken at each level of the path, and the text of the
								// TotalShortTerm element is parsed as a decimal. That value is
								// passed through integer and signed long conversions, then back
								// through decimal and double, and is finally written as a string.
								state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalShortTerm", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Returned once state has reached 0, after the third item.
					return false;
				}
				#endregion


			#endregion

				/// <summary>
				/// Holds the last yielded item; it is not cleared when the sequence ends.
				/// </summary>
				public object Current 
				{

					get 
					{
						return current;
					}
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()

				{

				}

			}

		}

		/// <summary>
		/// Same filter as seq235_filter: yields the ITR4 children of the first input node whose
		/// first PartB-TI child contains CapGain.
		/// </summary>
		private class seq237_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq237_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Every enumeration gets its own enumerator and its own inner enumerator, so separate
			/// passes do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq237_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq237_filter closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq237_filter closure;
				/// <summary>
				/// Inner enumerator over ITR4 children. It stays open across calls while in state
				/// 2, and it is null before state 1 runs and after cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				int state = 1;

				/// <summary>
				/// Resets only the counters; the inner enumerator is not released here, which is
				/// left to Dispose.
				/// </summary>
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				/// <summary>
				/// A call ends either by yielding a match in state 2 or by passing through state 3
				/// to return false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Creating the enumerator and switching to state 2 in one step
								// means it is opened once per pass.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}

							case 2:
							{
								while(var2_filter_elements_qname.MoveNext())
								{
									// Tests existence only; the CapGain content is not read by
									// this filter.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Inner sequence exhausted without a further match.
								state = 3;
								break;
							}

							case 3:
							{
								// The inner enumerator is disposed before false is returned, so a
								// completed pass leaves nothing open.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				/// <summary>
				/// Returns null until the first successful MoveNext, because the field starts at
				/// its default.
				/// </summary>
				public object Current 
				{

					get 
					{
						return current;
					}
				}

				/// <summary>
				/// Safe to reach after a full pass, when the field has already been set to null by
				/// state 3.
				/// </summary>
				public void Dispose()

				{

					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Three-item sequence built like seq236_seq_, but the third item comes from the LongTerm
		/// and LongTermIndexation elements.
		/// </summary>
		private class seq238_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which the PartB-TI, CapGain, LongTerm and LongTermIndexation path is
			/// followed.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq238_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq238_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq238_seq_ closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq238_seq_ closure;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				/// <summary>
				/// Begins at 1 so that the first MoveNext yields the first attribute node.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Leaves state at 0, so enumeration cannot restart through Reset; a new enumerator
				/// from GetEnumerator starts over.
				/// </summary>
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				/// <summary>
				/// Yields the two attribute nodes and then the computed string, returning true
				/// three times and then false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								// Uses the same chain as the short-term sequence, except that the
								// integer passes through an unsigned long instead of a signed one
								// before it is converted back to decimal, double and string.
								state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermIndexation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				public object Current 
				{

					get 
					{
						return current;
					}
				}

				/// <summary>
				/// Empty, because all values come straight from the closure.
				/// </summary>
				public void Dispose()

				{

				}

			}

		}

		/// <summary>
		/// Another copy of the CapGain filter, with the same states and cleanup.
		/// </summary>
		private class seq239_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq239_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq239_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq239_filter closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq239_filter closure;
				/// <summary>
				/// Created in state 1 and kept until state 3 or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				int state = 1;

				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Casting the first input item to a node assumes the input
								// sequence yields nodes.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}

							case 2:
							{
								// Resumes the scan where the previous call stopped, so each
								// matching ITR4 element is yielded once per pass in document
								// order.
								while(var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}

							case 3:
							{
								// The final step: disposes, nulls the field and marks the
								// enumerator finished.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				public object Current 
				{

					get 
					{
						return current;
					}
				}

				/// <summary>
				/// Lets a caller that stops early, such as one using only the first match, release
				/// the open inner enumerator.
				/// </summary>
				public void Dispose()

				{

					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Three-item sequence whose third item comes from LongTermWOIndexation under PartB-TI,
		/// CapGain and LongTerm.
		/// </summary>
		private class seq240_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only this node feeds the computed item; the two attribute nodes are passed through
			/// untouched.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq240_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq240_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq240_seq_ closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq240_seq_ closure;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				/// <summary>
				/// Each value from 1 to 3 matches one of the three items.
				/// </summary>
				int state = 1;

				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				/// <summary>
				/// The cases never break, so each call handles exactly one state and returns.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								// Reads the first LongTermWOIndexation text and sends it through
								// the decimal, integer, unsigned long, decimal and double steps
								// before turning it into a string.
								state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermWOIndexation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				public object Current 
				{

					get 
					{
						return current;
					}
				}

				/// <summary>
				/// No resources are held.
				/// </summary>
				public void Dispose()

				{

				}

			}

		}

		/// <summary>
		/// Same CapGain filter again; it holds only its input sequence.
		/// </summary>
		private class seq241_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq241_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq241_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq241_filter closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq241_filter closure;
				/// <summary>
				/// Per-enumerator inner cursor, so two enumerators over one seq241_filter never
				/// interfere.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				int state = 1;

				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Only the ITR4 children of the first input node are enumerated;
								// other input items are ignored.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}

							case 2:
							{
								while(var2_filter_elements_qname.MoveNext())
								{
									// Match rule: the first PartB-TI child must contain a CapGain
									// element.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}

							case 3:
							{
								// Cleanup also leaves current pointing at the last matched
								// element.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				public object Current 
				{

					get 
					{
						return current;
					}
				}

				public void Dispose()

				{

					// Releases and clears the inner enumerator field.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Three-item sequence whose third item is the TotalLongTerm value under PartB-TI, CapGain
		/// and LongTerm.
		/// </summary>
		private class seq242_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq242_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq242_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq242_seq_ closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq242_seq_ closure;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				/// <summary>
				/// Moves through 1, 2 and 3, one step per successful MoveNext.
				/// </summary>
				int state = 1;

				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								// The path lookup and numeric conversions run on the third
								// MoveNext only, so errors from missing or non-numeric text
								// surface then and not at construction.
								state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLongTerm", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				public object Current 
				{

					get 
					{
						return current;
					}
				}

				public void Dispose()

				{

				}

			}

		}

		/// <summary>
		/// Filter with the same states as the others, but the match test looks for IncFromOS
		/// instead of CapGain.
		/// </summary>
		private class seq243_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq243_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq243_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq243_filter closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq243_filter closure;
				/// <summary>
				/// Open between the first call and the cleanup state.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				int state = 1;

				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Opens the ITR4 children of the first input node.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}

							case 2:
							{
								while(var2_filter_elements_qname.MoveNext())
								{
									// An element passes if its first PartB-TI child has at least
									// one IncFromOS child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}

							case 3:
							{
								// Releases the inner enumerator and ends the pass.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				public object Current 
				{

					get 
					{
						return current;
					}
				}

				public void Dispose()

				{

					// Releases the inner enumerator if enumeration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Three-item sequence whose third item is read from IncFromOS under PartB-TI.
		/// </summary>
		private class seq244_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the PartB-TI, IncFromOS and OtherSrcThanOwnRaceHorse path.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq244_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq244_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq244_seq_ closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq244_seq_ closure;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				int state = 1;

				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								// The path is one level shorter than in the capital gains
								// sequences: PartB-TI, IncFromOS, then OtherSrcThanOwnRaceHorse.
								// It uses the same unsigned long conversion chain.
								state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherSrcThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				public object Current 
				{

					get 
					{
						return current;
					}
				}

				public void Dispose()

				{

				}

			}

		}

		/// <summary>
		/// Second IncFromOS filter, the same as seq243_filter.
		/// </summary>
		private class seq245_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq245_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq245_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq245_filter closure) 
				{
					this.closure = closure;
				}

				object current;
				int pos = 0;

				MappingMapToExcel_file_4.seq245_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

			#region INTERNAL RESETTABLE ENUM GENERATOR
				int state = 1;

				public void Reset() 
				{
					state = 0;
					pos = 0;
				}

				public int Position 
				{
					get {
						return pos;
					}
				}

				#region GENERATED CODE
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// The inner enumerator is created once per pass, when the first
								// call runs this state.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}

							case 2:
							{
								while(var2_filter_elements_qname.MoveNext())
								{
									// Same IncFromOS existence test on the first PartB-TI child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}

							case 3:
							{
								// Ends the pass and releases the inner enumerator.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				#endregion


			#endregion

				public object Current 
				{

					get 
					{
						return current;
					}
				}

				public void Dispose()

				{

					// Clears the inner enumerator for callers that stop early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

		}

		private partial class seq246_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first and second attribute nodes are yielded as they are, in this order.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which this sequence's computed item is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq246_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call builds a fresh enumerator bound to this instance, so every pass starts
			/// from the first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_4.seq246_seq_.Enumerator(this);
			}
		}
	}

}
