/*
 * Builds parts of an output XML tree lazily from an input tax-return document. It does this
 * through nested enumerables, each with an enumerator written as a small state machine. Each seq
 * class keeps the nodes and qualified names it was given, and its enumerator yields them one per
 * MoveNext call in a fixed order, either unchanged or turned into new attribute and element nodes.
 * The filter classes instead walk child elements of the input and yield only those that pass a
 * path test. The building classes feed one another: seq2588_seq_ supplies the children of elements
 * built from seq2589_seq_, which creates sixteen elements whose contents come from seq2590_seq_
 * through seq2605_seq_. Nothing is computed until a consumer enumerates, so each input lookup runs
 * only when its item is requested.
 */
namespace XmlToDataSet
{
	using Altova.Types;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2584_seq_ : System.Collections.IEnumerable // seq
		{
			/// <summary>
			/// Each call returns a new enumerator bound to this instance, so separate passes keep
			/// separate positions and each starts again from the first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// A three-step state machine: states 1, 2 and 3 each yield one item and move to the
			/// next state, and state 0 means the sequence is finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; it is left as is when the
				/// sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position; it is incremented just
				/// before each true return.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The enumerable whose captured values this enumerator reads; nothing here writes
				/// to it.
				/// </summary>
				private seq2584_seq_ closure;
				/// <summary>
				/// Starts at 1 for the first item; each case sets the next state before it yields,
				/// and 0 ends enumeration.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2584_seq_ closure)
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
				/// The first call yields the captured var1 node, the second yields a new attribute
				/// named var2_create_qname with the text "n", and the third yields a string read
				/// from the input; the fourth and later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The captured node is yielded as it is, not rebuilt.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// Box wraps the literal "n" into the value form CreateAttribute
								// takes; a new attribute node is built each time this state runs.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Goes from var3_current to its first CorpScheduleBP child, then
								// to that child's first IncSpecifiedBusiness child, then to its
								// first ProfitLossSpecifiedBusFinal child. It takes that node's
								// text, parses it as a decimal and sends it through
								// DecimalToInteger, DecimalToLong, LongToDecimal and
								// DecimalToDouble in that order before DoubleToString. Example:
								// the text "2500" parses to 2500, stays 2500 through each
								// conversion, and comes out as the string DoubleToString gives for
								// 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitLossSpecifiedBusFinal", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					// Reached only once state is 0, that is after the third item, so every later
					// call reports the end.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps a ready node, an attribute name and a context node; its enumerator yields the same
		/// three-item pattern as seq2584_seq_ but reads its third item from a different input path.
		/// </summary>
		private class seq2585_seq_ : System.Collections.IEnumerable // seq
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute with the text "n" that is yielded second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Input node from which the third item's text is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three arguments as given, with no checks.
			/// </summary>
			public seq2585_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				/// <summary>
				/// Count of items yielded, read through Position.
				/// </summary>
				private int pos = 0;
				private seq2585_seq_ closure;
				/// <summary>
				/// 1 before the first item; 0 once all three items have been yielded.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2585_seq_ closure)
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
				/// Same order as in seq2584_seq_: the captured node, then the attribute "n", then a
				/// number read from the input; after that, false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Passed through without copying or rebuilding.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// A new attribute node is created on each pass that reaches this
								// state.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// The path here has two steps: the first CorpScheduleBP child of
								// var3_current, then that child's first IncChrgUnHdProftGain
								// child. Its text goes through the same parse and conversion chain
								// as in seq2584_seq_. Example: the text "0" comes out as the
								// string DoubleToString gives for 0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChrgUnHdProftGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					// Only reached after state 3 has set state to 0.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields each item of seq2587_filter's output over the same input that has at least one
		/// Rate15 element under the first PlantMachinery child of its first ScheduleDPM child.
		/// </summary>
		private class seq2586_filter : System.Collections.IEnumerable // filter
		{
			/// <summary>
			/// The input sequence; it is only handed on to seq2587_filter, which reads its first
			/// item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2586_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2586_filter closure;
				/// <summary>
				/// Inner enumerator over seq2587_filter. It is created on the first MoveNext and
				/// released either when the inner sequence runs out or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2586_filter closure)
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
				/// Cases 1 and 2 end with break rather than return, so the while loop keeps going
				/// until an item passes the test or the inner sequence ends; one call can use up
				/// many inner items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Creating the inner enumerator here rather than in the
								// constructor means no input is read until the first MoveNext.
								var2_filter = new seq2587_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// When the inner sequence is used up, the switch moves to state 3
								// so that cleanup runs on the next loop pass within this same
								// call.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// The test only looks along the first ScheduleDPM and the first
								// PlantMachinery. A Rate15 under a later ScheduleDPM or
								// PlantMachinery sibling does not count. Example: an item whose
								// first PlantMachinery holds two Rate15 elements passes once and
								// is yielded a single time.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// The item itself is yielded, not the Rate15 elements found
									// under it.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// An item that fails the test is skipped by going back round the
								// loop in state 2.
								break;

							case 3:
								state = 0;
								// The inner enumerator is released and its reference cleared as
								// soon as it is used up, before the end is reported.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator for consumers that stop before the end, when case
				/// 3 never runs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Takes only the first item of its input, lists that node's ITR5 child elements, and
		/// yields those with at least one ScheduleDPM child.
		/// </summary>
		private class seq2587_filter : System.Collections.IEnumerable // filter
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2587_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2587_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children. It is set in state 1 and cleared in state 3
				/// or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2587_filter closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// Only First of the input is used, so any later items in
								// var1_filter_elements_qname are ignored. The ITR5 name is in a
								// different namespace from the schedule names tested below.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								// An exhausted child list moves the switch to cleanup in state 3
								// within the same call.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// Exists checks all ScheduleDPM children, so one match is enough;
								// ITR5 elements with none are dropped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// Loops back to state 2 to try the next ITR5 child.
								break;

							case 3:
								state = 0;
								// Released once the child list is used up, before false is
								// returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}

				/// <summary>
				/// Covers consumers that stop enumerating early, when state 3 never runs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Holds the values for four items yielded in order: a new attribute with the text "DPM15",
		/// a ready element node, and then two elements that share the name var3_create_qname, with
		/// children from seq2589_seq_ and seq2606_seq_.
		/// </summary>
		private class seq2588_seq_ : System.Collections.IEnumerable // seq
		{
			/// <summary>
			/// Name of the attribute created as the first item.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Node yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by the elements yielded third and fourth.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed first to both child sequences.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Together with var6, reaches only seq2589_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Reaches both child sequences, but in a different argument position in each.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			/// <summary>
			/// Together with var23_current, reaches only seq2606_seq_.
			/// </summary>
			private Altova.Types.QName var22_create_qname;
			private Altova.Mapforce.IMFNode var23_current;

			/// <summary>
			/// Stores all twenty-three arguments unchanged. The argument order has to match how
			/// MoveNext routes each field into the child sequences.
			/// </summary>
			public seq2588_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_qname = var22_create_qname;
				this.var23_current = var23_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2588_seq_ closure;
				private int state = 1;

				public Enumerator(seq2588_seq_ closure)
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
				/// Yields exactly four items and then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// A new "DPM15" attribute is built each time this state runs.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM15"));
								pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;

							case 3:
								state = 4;
								// This element's children come from seq2589_seq_, built from var4
								// followed by var5 through var21 in order.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2589_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;

							case 4:
								state = 0;
								// Uses the same element name as the previous item. seq2606_seq_
								// gets var4, then var7, var22 and var23, then var8 through var21.
								// var5 and var6 are not passed to it.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2606_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Produces sixteen sibling elements, all named var1_create_qname. Each one pairs the
		/// shared var2 attribute with one of var3 to var18, through seq2590_seq_ up to seq2605_seq_
		/// in that order.
		/// </summary>
		private class seq2589_seq_ : System.Collections.IEnumerable // seq
		{
			/// <summary>
			/// Element name used for all sixteen elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared by every element this sequence creates, and always passed first to each child
			/// sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 through var18 each go into exactly one element, from the first element to the
			/// sixteenth.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;

			public seq2589_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2589_seq_ closure;
				private int state = 1;

				public Enumerator(seq2589_seq_ closure)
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
				/// States 1 to 16 each create one element and move on by one. State 16 sets 0, so
				/// the seventeenth call returns false. Example: the fifth call runs state 5 and
				/// builds an element from var2 and var7 through seq2594_seq_.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Its contents, from seq2590_seq_, are var2, var3 and then the
								// text "Rate".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2590_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;

							case 2:
								state = 3;
								// Its contents, from seq2591_seq_, are var2, var4 and then the
								// text "WDVFirstDay".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2591_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;

							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2592_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;

							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2593_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;

							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2594_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;

							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2595_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;

							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2596_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2597_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;

							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2598_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;

							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2599_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;

							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2600_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;

							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2601_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;

							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2602_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;

							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2603_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;

							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2604_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;

							case 16:
								state = 0;
								// The last element; setting state to 0 here ends the sequence
								// after sixteen items.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2605_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes and then the string "Rate", which comes last in the
		/// content of the element built from it.
		/// </summary>
		private class seq2590_seq_ : System.Collections.IEnumerable // seq
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2590_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2590_seq_ closure;
				private int state = 1;

				public Enumerator(seq2590_seq_ closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// The shared attribute from seq2589_seq_ comes first.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// The attribute for this row comes second.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = 0;
								// A plain string rather than a node; it is the third and last
								// item.
								current = "Rate";
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same pattern as seq2590_seq_, but the trailing string is "WDVFirstDay".
		/// </summary>
		private class seq2591_seq_ : System.Collections.IEnumerable // seq
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2591_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2591_seq_ closure;
				private int state = 1;

				public Enumerator(seq2591_seq_ closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// The shared attribute from seq2589_seq_ comes first.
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
								// Third and last item; after it MoveNext returns false.
								current = "WDVFirstDay";
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq2592_seq_ : System.Collections.IEnumerable // seq
		{
			/// <summary>
			/// The shared attribute that seq2589_seq_ passes to this element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The var5 attribute that seq2589_seq_ passes for its third element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2592_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator for each call, so each pass starts from the first item.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// The enumerable whose two attribute nodes this enumerator reads.
				/// </summary>
				private seq2592_seq_ closure;
				/// <summary>
				/// 1 before the first item, as in the other seq enumerators.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2592_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	}
}
