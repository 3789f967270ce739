/*
 * Builds a run of output elements lazily, each filled from a small sequence object, using integer
 * state machines in place of iterator methods. The outer enumerator's MoveNext steps its state
 * from 1 to 15. Each step creates an element named by the shared closure QName. That element's
 * content is one seqNNNN sequence, which receives its own attribute node plus the QName and
 * current source node that every step shares. seq2607 through seq2613 each yield three items in
 * order: the attribute node they were given, a new attribute valued "n", and a number rendered as
 * text. The number is found by walking ScheduleDPM, PlantMachinery, Rate15 and DepreciationDetail
 * below the current node to one named leaf, and it is computed only when the third item is
 * requested. In every enumerator, state 0 means finished, so MoveNext returns false from then on.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq2606_seq_: System.Collections.IEnumerable
		{
			partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Produces one element per call. Each case writes the next state before returning,
				/// so the following call resumes there. The element is created at once, but its
				/// content sequence only holds references until something enumerates it. Every
				/// child sequence gets the same element QName, the same QName for its "n" attribute
				/// and the same current node. Only the attribute node differs: var2 in case 1, up
				/// to var18 in case 15.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. Once state
					// is 0, the loop is skipped and the method falls through to return false.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 delivers the first element, whose content comes from
							// seq2607_seq_ and so carries the WDVFirstDay value.
							case 1:
							{
								state = 2;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2607_seq_(this.closure.var2_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								// pos rises by one for each element delivered, which keeps
								// Position equal to the number of elements produced so far.
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second element takes its content from seq2608_seq_
								// (AdditionsGrThan180Days). Reordering these cases reorders the
								// elements in the output.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2608_seq_(this.closure.var5_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								// The third element reads RealizationTotalPeriod through
								// seq2609_seq_.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2609_seq_(this.closure.var6_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;
								// The fourth element reads FullRateDeprAmt through seq2610_seq_.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2610_seq_(this.closure.var7_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 5:
							{
								state = 6;
								// The fifth element reads AdditionsLessThan180Days through
								// seq2611_seq_.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2611_seq_(this.closure.var8_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 6:
							{
								state = 7;
								// The sixth element reads RealizationPeriodDuringYear through
								// seq2612_seq_.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2612_seq_(this.closure.var9_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 7:
							{
								state = 8;
								// The seventh element reads HalfRateDeprAmt through seq2613_seq_.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2613_seq_(this.closure.var10_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 8:
							{
								state = 9;
								// From here to case 15 the pattern continues with seq2614_seq_ to
								// seq2621_seq_ and attribute nodes var11 to var18.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2614_seq_(this.closure.var11_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 9:
							{
								state = 10;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2615_seq_(this.closure.var12_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 10:
							{
								state = 11;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2616_seq_(this.closure.var13_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 11:
							{
								state = 12;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2617_seq_(this.closure.var14_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 12:
							{
								state = 13;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2618_seq_(this.closure.var15_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 13:
							{
								state = 14;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2619_seq_(this.closure.var16_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 14:
							{
								state = 15;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2620_seq_(this.closure.var17_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
							case 15:
							{
								// The last case sets state to 0 before returning, so the fifteenth
								// element is still delivered and the next call returns false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2621_seq_(this.closure.var18_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
								pos++;
								return true;
							}
						}
					}

					// Reached only when state is 0 on entry, for example on the call after the
					// fifteenth element.
					return false;
				}

				/// <summary>
				/// Empty, so disposing has no effect and does not stop later MoveNext calls.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Content for one element: the given attribute node, an attribute valued "n", and the
		/// WDVFirstDay number as text. The class only stores its constructor arguments. Each
		/// GetEnumerator call gets a fresh Enumerator, so the source tree is read again on every
		/// pass.
		/// </summary>
		private class seq2607_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item. It comes from the outer closure's
			/// var2_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute created in the second item. The outer enumerator passes this
			/// same QName to every sequence.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleDPM path followed in the third item. It is the same
			/// node for all fifteen sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores references. No source data is read here, so building the sequence cannot
			/// fail on bad input.
			/// </summary>
			public seq2607_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			/// <summary>
			/// Each call returns an independent enumerator starting at state 1, so two loops over
			/// one sequence do not share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// 1 means nothing has been yielded yet, 2 and 3 name the next item to produce, and
				/// 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq2607_seq_ closure)
				{
					this.closure = closure;

				}

				/// <summary>
				/// Writes 0, the same end marker MoveNext writes after the third item, so later
				/// MoveNext calls return false. Current keeps its last value. To iterate again,
				/// call GetEnumerator for a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts items yielded so far, from 0 to 3; it returns to 0 only through Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Null until the first successful MoveNext, because current has no earlier
				/// assignment. After that it holds the latest item.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Returns the three items one per call and returns false on the fourth call. The
				/// first two items need no source data. Only the third walks the tree, so a failed
				/// lookup or parse shows up on the third call, not when the sequence or element was
				/// created.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The caller's attribute node is passed through as the element's
								// first content item.
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Creates a new attribute each time this state runs. Its name is
								// the shared QName and its value is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the first ScheduleDPM child of the current node, then the
								// first PlantMachinery, Rate15, DepreciationDetail and WDVFirstDay
								// child in turn. It reads the leaf's text and parses it as a
								// decimal. The value then passes through an integer, an unsigned
								// long, a decimal again and a double before formatting. So no
								// fractional digits reach the output, and the value must fit an
								// unsigned long. Example: the text "250000" becomes the string
								// DoubleToString gives for 250000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				/// <summary>
				/// Holds a node or a string depending on the state, hence the object type.
				/// </summary>
				object current;
				/// <summary>
				/// Incremented once per yielded item and cleared only by Reset.
				/// </summary>
				int pos;

				/// <summary>
				/// Shared with the owning sequence and only read, so several enumerators can use
				/// one closure side by side.
				/// </summary>
				private seq2607_seq_ closure;
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same three-item content as seq2607_seq_, except that the third item ends at
		/// AdditionsGrThan180Days under DepreciationDetail.
		/// </summary>
		private class seq2608_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2608_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh enumerator per call, so each pass re-reads AdditionsGrThan180Days from the
				// current node.
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				public Enumerator(seq2608_seq_ closure)
				{
					this.closure = closure;

				}

				/// <summary>
				/// After this call MoveNext returns false, because 0 is the finished state.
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same path and conversion chain as WDVFirstDay, ending at
								// AdditionsGrThan180Days. With leaf text "0", the item is the
								// string for the double 0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;

				private seq2608_seq_ closure;
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the attribute node, the "n" attribute and the RealizationTotalPeriod number, in
		/// that order.
		/// </summary>
		private class seq2609_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2609_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				public Enumerator(seq2609_seq_ closure)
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
							{
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Walks ScheduleDPM, PlantMachinery, Rate15 and DepreciationDetail
								// to RealizationTotalPeriod. The integer and unsigned long steps
								// drop any fraction before the double is formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;

				private seq2609_seq_ closure;
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item content whose number comes from FullRateDeprAmt.
		/// </summary>
		private class seq2610_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2610_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				public Enumerator(seq2610_seq_ closure)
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
							{
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Ends the shared path at FullRateDeprAmt. Only the first match is
								// taken at each level, so later siblings with the same name are
								// not read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;

				private seq2610_seq_ closure;
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item content whose number comes from AdditionsLessThan180Days.
		/// </summary>
		private class seq2611_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2611_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				public Enumerator(seq2611_seq_ closure)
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
							{
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same chain ending at AdditionsLessThan180Days. The text must
								// parse as a decimal, because ParseDecimal runs before any integer
								// conversion.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;

				private seq2611_seq_ closure;
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item content whose number comes from RealizationPeriodDuringYear.
		/// </summary>
		private class seq2612_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2612_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				public Enumerator(seq2612_seq_ closure)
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
							{
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Ends the path at RealizationPeriodDuringYear. The result is
								// formatted from a double that was built from an unsigned long, so
								// it is always a whole number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;

				private seq2612_seq_ closure;
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item content whose number comes from HalfRateDeprAmt.
		/// </summary>
		private class seq2613_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2613_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				public Enumerator(seq2613_seq_ closure)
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
							{
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Ends the path at HalfRateDeprAmt. Like the other cases, this
								// runs only on the third MoveNext, against the current node held
								// by the closure.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;

				private seq2613_seq_ closure;
				public void Dispose() {}
			}
		}

		private partial class seq2614_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// These fields play the same roles as in the sibling sequences: an attribute node
			/// yielded as is, the QName for the "n" attribute, and the source node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The outer enumerator passes var11_create_attribute_qname here, together with the
			/// shared QName and current node.
			/// </summary>
			public seq2614_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			/// <summary>
			/// Gives each caller its own enumerator over this sequence's fields, starting at state
			/// 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, so the first MoveNext begins with the first item, and 0 marks the
				/// end.
				/// </summary>
				int state = 1;
				public Enumerator(seq2614_seq_ closure)
				{
					this.closure = closure;

				}

				/// <summary>
				/// Puts the enumerator into its finished state rather than state 1, so a new pass
				/// needs a new enumerator.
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

				/// <summary>
				/// Null before the first item is produced, because nothing assigns it earlier.
				/// </summary>
				object current;
				int pos;

				/// <summary>
				/// Read-only link to the owning seq2614_seq_ instance, which supplies the fields
				/// that the items are built from.
				/// </summary>
				private seq2614_seq_ closure;
			}
		}
	}
}
