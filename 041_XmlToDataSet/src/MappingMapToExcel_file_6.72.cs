/*
 * Lazily built sequences that supply the XML content for a mapping, where each class stores the
 * nodes and names passed to its constructor and GetEnumerator hands a new Enumerator that yields
 * one item per MoveNext call, advancing a state number. The seq..._seq_ classes each yield a fixed
 * triple: an attribute node supplied by the caller, a new attribute whose value is "n", and the
 * text of one named child of the current node converted through decimal and double. seq945_filter
 * keeps the ITR6 children of its input's first node that have a PARTA_QD child, and seq944_filter
 * narrows those to ones whose PARTA_QD holds a ManfactrConcern. seq946_join yields a "QDRaw"
 * attribute and a first element, then one element per QuantitDet found under PARTA_QD,
 * ManfactrConcern and RawMaterial of its current node. Enumerators that open an inner enumerator
 * release it both when they run out and in Dispose, so a loop abandoned early still frees it.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova.Types;
	using System.Xml.Schema;
	using Altova;
	using Altova.Mapforce;
	using Functions = Altova.Functions;

	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq937_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, then returns false; state 1, 2 and 3
				/// pick the item and state 0 means finished, with the value built for the
				/// PrevYrConsum child of the current node.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so the loop body runs at most once per call; once
					// state reaches 0 the loop is skipped and the method reports the end.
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first PrevYrConsum child of the captured
								// current node, parses it as a decimal and passes it through
								// integer and unsigned long conversions before turning it back
								// into decimal, double and finally a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Three-item sequence whose last item comes from the PrevyrManfact child, otherwise
		/// matching the PrevYrConsum sequence: prepared attribute, attribute with value "n",
		/// converted number text.
		/// </summary>
		private class seq938_seq_ : IEnumerable
		{
			/// <summary>
			/// Captured once at construction and read by every enumerator made from this instance;
			/// the first is yielded as given, the QName names the new attribute and the node is
			/// searched for the child element.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq938_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call starts a new enumerator at state 1, so enumerating twice recomputes the
			/// number text and creates a new attribute each time, while the first item is the same
			/// captured node.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current holds the last yielded item, pos counts items yielded so far, and state
				/// 1 means the first item is still to come.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq938_seq_ closure;
				int state = 1;
				public Enumerator(seq938_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, and zeroes Position, so a following
				/// MoveNext returns false without yielding.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far: 0 before the first MoveNext, 3 after the
				/// sequence is complete.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Steps 1, 2 and 3 each set the next state before returning true, so each item is
				/// produced exactly once per enumeration.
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
								// Builds a new attribute named by the captured QName with the
								// boxed text "n" as its value.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as the other whole-number fields, applied
								// to the first PrevyrManfact child of the current node.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Three-item sequence whose numeric item comes from the SaleQty child of the captured
		/// current node.
		/// </summary>
		private class seq939_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq939_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq939_seq_ closure;
				int state = 1;
				public Enumerator(seq939_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the captured attribute node, then a new attribute with value "n", then
				/// the SaleQty text; a fourth call returns false.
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Parses the first SaleQty child's text and runs it through the
								// integer and unsigned long conversions before producing the
								// string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SaleQty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Three-item sequence whose numeric item comes from the ClgStock child of the captured
		/// current node.
		/// </summary>
		private class seq940_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq940_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq940_seq_ closure;
				int state = 1;
				public Enumerator(seq940_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Same three-step order as the other sequences; the state set before each return
				/// decides which item the next call yields.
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Converts the first ClgStock child's text through decimal,
								// integer, unsigned long, decimal and double into a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ClgStock", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Three-item sequence whose numeric item comes from the yldFinisProd child of the captured
		/// current node.
		/// </summary>
		private class seq941_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq941_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq941_seq_ closure;
				int state = 1;
				public Enumerator(seq941_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the captured attribute, the "n" attribute and the yldFinisProd text in
				/// that fixed order.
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same whole-number conversion chain, applied to the first
								// yldFinisProd child.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Three-item sequence whose numeric item comes from the PercentYld child, the one field
		/// here converted without whole-number steps.
		/// </summary>
		private class seq942_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq942_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq942_seq_ closure;
				int state = 1;
				public Enumerator(seq942_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the captured attribute, the "n" attribute and the PercentYld text, then
				/// reports the end.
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Goes straight from the parsed decimal to double and string, with
								// no integer or long conversion, so a fractional value is carried
								// through.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))));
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
		/// Three-item sequence whose numeric item comes from the AnyShortExces child of the
		/// captured current node.
		/// </summary>
		private class seq943_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq943_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq943_seq_ closure;
				int state = 1;
				public Enumerator(seq943_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the captured attribute, the "n" attribute and the AnyShortExces text in
				/// order.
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses signed long where the other whole-number fields use
								// unsigned long, so a negative value remains representable in that
								// step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AnyShortExces", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Filters the ITR6 elements produced by seq945_filter, keeping only those whose first
		/// PARTA_QD child contains at least one ManfactrConcern element.
		/// </summary>
		private class seq944_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq944_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq944_filter closure;
				/// <summary>
				/// Inner enumerator over seq945_filter results; opened in state 1 and released when
				/// the input runs out or on Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq944_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// State 1 opens the inner sequence, state 2 loops over it and returns only
				/// matching nodes, and state 3 releases it and returns false; non-matching nodes
				/// fall through with break so the while loop tries the next one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built from the same captured input, so this
								// filter sees only ITR6 elements that already have a PARTA_QD
								// child.
								var2_filter = (new seq945_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the inner sequence is exhausted, moving to state 3 lets the
								// next pass of the loop clean up and end.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Takes the first PARTA_QD child of the candidate and tests
								// whether it has any ManfactrConcern child; a candidate with none
								// is skipped.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ManfactrConcern", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							// Setting state to 0 before returning makes later MoveNext calls
							// return false at once.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if the caller stops before the end; after normal
				/// completion it is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR6 children of the first node in the captured input that have at least one
		/// PARTA_QD child.
		/// </summary>
		private class seq945_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq945_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq945_filter closure;
				private IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq945_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Same three-state shape as seq944_filter: open, filter one node per loop pass,
				/// then release and finish.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the input is used; its ITR6 children are
								// enumerated, and any further input nodes are ignored.
								var2_filter_elements_qname = (Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An ITR6 element with no PARTA_QD child is skipped and the loop
								// moves to the next one.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR6 enumerator when enumeration ends early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Builds the content of one output structure: an attribute with value "QDRaw", one element
		/// from seq947_seq_, then one element per QuantitDet node of the captured current node.
		/// </summary>
		private class seq946_join : IEnumerable
		{
			/// <summary>
			/// The first QName names the "QDRaw" attribute, the second names every element this
			/// sequence yields, and the third is handed on to the content sequences.
			/// </summary>
			private QName var1_create_qname;
			private QName var2_create_qname;
			private QName var3_create_qname;
			/// <summary>
			/// Twelve prepared attribute nodes passed unchanged to the nested sequences that build
			/// each element's content.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			/// <summary>
			/// Node whose PARTA_QD, ManfactrConcern, RawMaterial and QuantitDet descendants supply
			/// one element each in state 4.
			/// </summary>
			private IMFNode var16_current;
			/// <summary>
			/// Handed only to seq959_join, not to seq947_seq_.
			/// </summary>
			private QName var18_create_qname;
			public seq946_join(QName var1_create_qname, QName var2_create_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_current, QName var18_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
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
				this.var16_current = var16_current;
				this.var18_create_qname = var18_create_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq946_join closure;
				/// <summary>
				/// Enumerator over QuantitDet elements, opened in state 3 and released in state 5
				/// or on Dispose.
				/// </summary>
				private IEnumerator var17_filter_elements_qname;
				int state = 1;
				public Enumerator(seq946_join closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the "QDRaw" attribute, then the first element, then one element per
				/// QuantitDet node, and returns false after the last one; with no QuantitDet nodes
				/// it yields just the first two items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item is an attribute named by the first captured QName,
								// valued "QDRaw".
								current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("QDRaw"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item is an element named by the second QName whose
								// content comes from seq947_seq_, given the third QName and all
								// twelve prepared attributes in order.
								current = Functions.Core.CreateElement(closure.var2_create_qname, (IEnumerable)(new seq947_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname)));
								pos++;
								return true;
							case 3:
								state = 4;
								// Follows the first PARTA_QD, then its first ManfactrConcern, then
								// its first RawMaterial, and enumerates every QuantitDet child of
								// that last node.
								var17_filter_elements_qname = (Functions.Core.FilterElements(Functions.Core.CreateQName("QuantitDet", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("RawMaterial", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ManfactrConcern", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var16_current)))))))).GetEnumerator();
								break;
							case 4:
								if (!var17_filter_elements_qname.MoveNext())
								{
									state = 5;
									break;
								}
								// Each QuantitDet node becomes one element with the same name as
								// the second item, filled by seq959_join; that call takes the
								// fifth captured field before the fourth, so argument order here
								// must match seq959_join's constructor.
								current = Functions.Core.CreateElement(closure.var2_create_qname, (IEnumerable)(new seq959_join(closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var4_create_attribute_qname, (IMFNode)var17_filter_elements_qname.Current, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var18_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname)));
								pos++;
								return true;
							// Releases the QuantitDet enumerator and ends the sequence; later
							// calls return false because state is 0.
							case 5:
								state = 0;
								MFEnumerator.Dispose(var17_filter_elements_qname);
								var17_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the QuantitDet enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
				}
			}
		}
		private partial class seq947_seq_ : IEnumerable
		{
			/// <summary>
			/// Content inputs for the first element of seq946_join: a QName followed by twelve
			/// prepared attribute nodes, all set once in the constructor.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			public seq947_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname)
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
			}
			/// <summary>
			/// Returns a new enumerator starting at state 1 over the values captured here.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current holds the last yielded item, pos counts items yielded, and state 1 marks
				/// the start of the sequence.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq947_seq_ closure;
				int state = 1;
				public Enumerator(seq947_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, and zeroes the position counter.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
