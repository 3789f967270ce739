/*
 * Builds small sequences of three values each, for use by one mapping step that turns an XML input
 * into table output. Each enumerator here yields, in a fixed order, a node handed in as is, then
 * an attribute made from a handed-in qualified name with the boxed string "n" as its value, then a
 * number read from the input. That number is found by going from a context node to its first
 * CorpScheduleBP child, then to the first child of a grouping element, then to the first leaf
 * element, and passing the leaf's text through decimal, whole-number and double forms back to a
 * string. The classes differ only in the grouping and leaf element names they read, and in whether
 * the whole-number step goes through signed long or unsigned ulong.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Collections;
using System.Collections.Generic;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1354_seq_ : IEnumerable
		{
			#region Enumerator
			private partial class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				/// <summary>
				/// Works as a three-step state machine. Each call runs the case for the current
				/// state, sets state to the next case, stores the item in current, increments pos
				/// and returns true. Case 3 sets state to 0, and the while loop stops at state 0,
				/// so the call after the third item returns false. Current keeps the third item
				/// after that.
				/// </summary>
				public bool MoveNext()
				{
					// The loop does not repeat work. Every case returns, so it runs at most once
					// per call and is only there to turn state 0 into the false result below.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the stored node itself, handed on with no
								// change or copy.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is built new on each pass through this case, so
								// two enumerations of the same sequence get two separate attribute
								// objects with equal name and value.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The value is read from the document only when the third item is
								// requested, not when the sequence is built. The path is
								// CorpScheduleBP, then BusinessIncOthThanSpec, then
								// NetPLAftAdjBusOthThanSpec, each time taking the first match. Its
								// text goes through ParseDecimal, DecimalToInteger and
								// DecimalToLong, then back through decimal and double to a string.
								// For example, the text 1500 becomes the whole number 1500 and is
								// then formatted from the double 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NetPLAftAdjBusOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, that is after the third item has been
					// returned.
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Yields the same three kinds of item as the class above, but reads
		/// NetPLBusOthThanSpec7A7B7C under BusinessIncOthThanSpec. Like every class here, it keeps
		/// the three inputs it needs until enumeration, so an enumerator can be created after the
		/// caller's own variables have changed.
		/// </summary>
		private class seq1355_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the three inputs for later. Nothing is read or checked here, so a missing
			/// node only shows its effect when MoveNext reaches the step that uses it.
			/// </summary>
			public seq1355_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			/// <summary>
			/// A new instance starts at state 1 with pos 0, so each enumeration runs through all
			/// three items on its own. Two enumerators of one sequence share only the stored
			/// inputs, which MoveNext reads but never writes.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1355_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
				/// <summary>
				/// Trace of one full run: the 1st call returns true with Current set to the stored
				/// node and Position 1. The 2nd call gives the "n" attribute and Position 2. The
				/// 3rd call gives the converted number and Position 3, and state becomes 0. The 4th
				/// call returns false and leaves Current and Position unchanged.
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
								// The attribute takes its name from the stored QName and its value
								// from the boxed string "n". It does not depend on the input
								// document.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Leaf element NetPLBusOthThanSpec7A7B7C under
								// BusinessIncOthThanSpec. The signed long step keeps the sign of
								// the parsed number, so text such as -200 comes out as the whole
								// number -200 before formatting.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NetPLBusOthThanSpec7A7B7C", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far, from 0 before the first MoveNext up to 3 after
				/// the last one.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				#endregion

				/// <summary>
				/// Holds the last item yielded. It is null before the first successful MoveNext
				/// because it is never set at construction.
				/// </summary>
				object current;
				int pos;
				seq1355_seq_ closure;
				/// <summary>
				/// Starting at 1 selects the first case. A value of 0 means no items remain.
				/// </summary>
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			/// <summary>
			/// Returns a fresh enumerator each time, so a foreach over the same sequence always
			/// starts again from the first item.
			/// </summary>
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads NetPLFrmSpecBus under the SpecBusinessInc grouping instead of
		/// BusinessIncOthThanSpec. The first two items are the same as in the classes above.
		/// </summary>
		private class seq1356_seq_ : IEnumerable
		{
			/// <summary>
			/// Keeps the node, the QName and the context node in the order MoveNext uses them: the
			/// first for item one, the second for item two and the third for the document lookup in
			/// item three.
			/// </summary>
			public seq1356_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1356_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// The path is CorpScheduleBP, then SpecBusinessInc, then
								// NetPLFrmSpecBus. Each FilterElements call is narrowed by First,
								// so only the first matching element at each level is used, even
								// if the document repeats an element.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NetPLFrmSpecBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				int pos;
				seq1356_seq_ closure;
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			/// <summary>
			/// Hands the enumerator a reference to this instance as its closure, which is how the
			/// enumerator reaches the stored inputs.
			/// </summary>
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads AdditionUs28to44DA under SpecBusinessInc, and converts its whole-number value
		/// through ulong rather than long.
		/// </summary>
		private class seq1357_seq_ : IEnumerable
		{
			public seq1357_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1357_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// Unlike the signed classes, this chain uses DecimalToULong and
								// ULongToDecimal between DecimalToInteger and DecimalToDouble.
								// Only the middle step of the conversion differs. Parsing, lookup
								// and the final formatting are the same as in the long-based
								// classes.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdditionUs28to44DA", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				int pos;
				seq1357_seq_ closure;
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			/// <summary>
			/// Each call gives separate state, so enumerating this sequence twice reads the
			/// document value twice.
			/// </summary>
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads DeductUs28to44DA under SpecBusinessInc, with the same unsigned whole-number step
		/// as the class above.
		/// </summary>
		private class seq1358_seq_ : IEnumerable
		{
			public seq1358_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1358_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// Path CorpScheduleBP, then SpecBusinessInc, then
								// DeductUs28to44DA. The text is parsed as a decimal first, so the
								// later whole-number and double steps work on a number, not on
								// text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUs28to44DA", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				int pos;
				seq1358_seq_ closure;
				/// <summary>
				/// The only field that moves the sequence forward. Each case in MoveNext sets it to
				/// the next case before returning.
				/// </summary>
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads AdjustedPLFrmSpecuBus under SpecBusinessInc and uses the signed long path, so it
		/// can carry a negative result.
		/// </summary>
		private class seq1359_seq_ : IEnumerable
		{
			public seq1359_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1359_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// Leaf AdjustedPLFrmSpecuBus, reached through the same first
								// CorpScheduleBP and first SpecBusinessInc elements as the two
								// classes above. Changing the grouping name here changes only this
								// class.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjustedPLFrmSpecuBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				/// <summary>
				/// Increases by one on each item that is returned. The final false result of
				/// MoveNext leaves it as it is.
				/// </summary>
				int pos;
				seq1359_seq_ closure;
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads NetPLFrmSpecifiedBus under a third grouping, IncSpecifiedBusiness, through the
		/// signed long path.
		/// </summary>
		private class seq1360_seq_ : IEnumerable
		{
			public seq1360_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1360_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// Path CorpScheduleBP, then IncSpecifiedBusiness, then
								// NetPLFrmSpecifiedBus. For example, the text 75000 passes through
								// decimal, long, decimal and double as 75000 before being
								// formatted to a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NetPLFrmSpecifiedBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				int pos;
				seq1360_seq_ closure;
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			/// <summary>
			/// Creating the enumerator does not touch the document. The lookup happens only on the
			/// third MoveNext.
			/// </summary>
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads AddSec28to44DA under IncSpecifiedBusiness, with the unsigned ulong whole-number
		/// step.
		/// </summary>
		private class seq1361_seq_ : IEnumerable
		{
			public seq1361_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1361_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// Leaf AddSec28to44DA. Parsing, DecimalToInteger and the final
								// double-to-string step are the same as in every other class. Only
								// DecimalToULong and ULongToDecimal differ from the signed
								// variant.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddSec28to44DA", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				int pos;
				seq1361_seq_ closure;
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads DedSec28to44DAOTDedSec35AD under IncSpecifiedBusiness, through the unsigned
		/// conversion path.
		/// </summary>
		private class seq1362_seq_ : IEnumerable
		{
			public seq1362_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1362_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// Path CorpScheduleBP, then IncSpecifiedBusiness, then
								// DedSec28to44DAOTDedSec35AD. The leaf name must match the input
								// exactly, including its namespace, for FilterElements to select
								// it.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DedSec28to44DAOTDedSec35AD", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				int pos;
				seq1362_seq_ closure;
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			/// <summary>
			/// Returned through the non-generic IEnumerable interface, so callers get each item as
			/// an object and must cast it to a node or string themselves.
			/// </summary>
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads ProfitLossSpecifiedBusiness under IncSpecifiedBusiness, using the signed long
		/// path.
		/// </summary>
		private class seq1363_seq_ : IEnumerable
		{
			public seq1363_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1363_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// Leaf ProfitLossSpecifiedBusiness. The result is a string, not a
								// number, so whatever uses the third item receives the double's
								// text form.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ProfitLossSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				int pos;
				seq1363_seq_ closure;
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Reads DedSec35AD under IncSpecifiedBusiness, through the unsigned ulong path.
		/// </summary>
		private class seq1364_seq_ : IEnumerable
		{
			public seq1364_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1364_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members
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
								// Path CorpScheduleBP, then IncSpecifiedBusiness, then DedSec35AD,
								// with DecimalToULong and ULongToDecimal in the middle of the
								// conversion chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DedSec35AD", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion

				#region System.Collections.IEnumerator Members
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
				#endregion

				object current;
				int pos;
				seq1364_seq_ closure;
				int state = 1;
			}
			#endregion

			#region IEnumerable Members
			IEnumerator IEnumerable.GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		private partial class seq1365_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the same three inputs as the other classes, in the same order, for use by
			/// this class's enumeration.
			/// </summary>
			public seq1365_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// The node that any enumeration of this sequence can pass on unchanged as its first
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
