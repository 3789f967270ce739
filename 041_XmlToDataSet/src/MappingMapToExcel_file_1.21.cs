/*
 * Supplies lazily evaluated sequences of nodes and strings that the enclosing mapping places as
 * content of the elements it creates, with values read from child elements in one fixed source
 * namespace. Each nested class stores its constructor arguments and hands itself to a private
 * Enumerator. In that Enumerator an integer state field drives MoveNext through a switch, one item
 * per call, and pos counts the items produced so far. seq202 to seq207 and seq210 to seq212 each
 * yield two caller-supplied attribute nodes and then one text value. seq208 and seq209 nest
 * further sequences inside the elements they create, and seq213_join walks one filtered source
 * three times to create one element per match.
 */
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member

#region Usings

using Altova.Mapforce;
using Altova.Types;
using Functions = Altova.Functions.Core;
using Altova;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq202_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes and the context node. Nothing is looked up under the
			/// context node until the third MoveNext call.
			/// </summary>
			public seq202_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname, 
					IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator that starts at state 1, so the sequence can
				// be walked more than once, and each walk reads var3_current again.
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine over states 1, 2 and 3, with 0 as the finished state. The closure
			/// reference gives it read access to the stored nodes.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private seq202_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute node. State 0
				/// makes the while loop fall through to return false.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Number of items yielded so far; it reaches 3 once the text value has been
				/// produced.
				/// </summary>
				private int pos;

				public Enumerator(seq202_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Setting state to 0 rather than 1 means a later MoveNext returns false at
					// once instead of replaying the three items.
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					// Trace: call one yields var1 with pos 1, call two yields var2 with pos 2, and
					// call three yields the text with pos 3 and sets state 0. Call four skips the
					// loop and returns false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The stored attribute nodes are yielded unchanged, ahead of the text
							// value.
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first EmployerOrDeductorOrCollectDetl child of the context
							// node, then the first TAN child of that element, and yields its
							// string value. Both names are matched in the same namespace.
							this.current = CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// This enumerator opens no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq202. The text comes from the
		/// EmployerOrDeductorOrCollecterName child of the same detail element.
		/// </summary>
		private class seq203_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded unchanged as the first and second items.
			/// </summary>
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the third item is read.
			/// </summary>
			private IMFNode @var3_current;

			public seq203_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname, 
					IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, so each walk rereads the name under the context
				// node.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq203_seq_ closure;
				/// <summary>
				/// Begins at 1; 0 means the three items have all been produced.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq203_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Zeroing state means a later MoveNext returns false instead of restarting.
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					// Three calls yield var1, var2 and the name text, with pos ending at 3.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Two-level lookup: the first detail element under the context node,
							// then the first EmployerOrDeductorOrCollecterName under it, converted
							// to its string value.
							this.current = CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerators are held, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two attribute nodes and then the UniqueTDSCerNo text. That element is read
		/// directly under the context node, with no intermediate detail element.
		/// </summary>
		private class seq204_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			private IMFNode @var3_current;

			public seq204_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname, 
					IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq204_seq_ closure;
				/// <summary>
				/// Starts at 1 so the attributes come before the text.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq204_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Only the first UniqueTDSCerNo child counts; any further ones are
							// ignored because of Functions.First.
							this.current = CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("UniqueTDSCerNo", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)));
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
		/// Three-item sequence like the others, but its text value is a normalised number rather
		/// than the raw element text.
		/// </summary>
		private class seq205_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			private IMFNode @var3_current;

			public seq205_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname, 
					IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq205_seq_ closure;
				/// <summary>
				/// Starts at 1; the numeric conversion runs only when state 3 is reached.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq205_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Parses the first DeductedYr text as a decimal, passes it through
							// integer and unsigned long conversions, and formats it back as a
							// decimal string. Because the last step starts from an unsigned long,
							// the emitted text is always a whole, non-negative number. For
							// example, source text 2019 comes out as 2019.
							this.current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("DeductedYr", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current))))))));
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
		/// Same numeric normalisation as seq205, applied to the TotTDSOnAmtPaid child of the
		/// context node.
		/// </summary>
		private class seq206_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			private IMFNode @var3_current;

			public seq206_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname, 
					IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq206_seq_ closure;
				/// <summary>
				/// Starts at 1; state 0 ends the sequence after the amount text.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq206_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The amount is parsed as a decimal and reduced through the integer
							// and unsigned long conversions, so what is emitted is a whole number
							// with any fractional part gone.
							this.current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("TotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current))))))));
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
		/// Same numeric normalisation, applied to the ClaimOutOfTotTDSOnAmtPaid child of the
		/// context node.
		/// </summary>
		private class seq207_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			private IMFNode @var3_current;

			public seq207_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname, 
					IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq207_seq_ closure;
				/// <summary>
				/// Starts at 1; the conversion chain runs only on the third MoveNext.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq207_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// First ClaimOutOfTotTDSOnAmtPaid text, turned into a whole
							// non-negative decimal string through the same conversion chain as the
							// two sequences above.
							this.current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ClaimOutOfTotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current))))))));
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
		/// Yields four items: an attribute with value TRP, a prebuilt element, an element holding
		/// the three labelled entries from seq209, and an element holding the joined entries from
		/// seq213_join.
		/// </summary>
		private class seq208_seq_ : IEnumerable
		{
			/// <summary>
			/// Name of the attribute created at the first step.
			/// </summary>
			private QName @var1_create_qname;
			/// <summary>
			/// Prebuilt element node, yielded unchanged as the second item.
			/// </summary>
			private IMFNode @var2_create_element_qname;
			/// <summary>
			/// Name shared by both wrapper elements produced at steps three and four.
			/// </summary>
			private QName @var3_create_qname;
			/// <summary>
			/// Name given to every child element built inside either wrapper, passed on to both
			/// seq209 and seq213_join.
			/// </summary>
			private QName @var4_create_qname;
			/// <summary>
			/// The four attribute nodes var5 to var8 are handed on to seq209 and seq213_join, which
			/// each share var5 across all of their entries.
			/// </summary>
			private IMFNode @var5_create_attribute_qname;
			private IMFNode @var6_create_attribute_qname;
			private IMFNode @var7_create_attribute_qname;
			private IMFNode @var8_create_attribute_qname;
			/// <summary>
			/// Source sequence that all three passes of seq213_join read.
			/// </summary>
			private IEnumerable @var9_filter_elements_qname;

			public seq208_seq_(
					QName @var1_create_qname, 
					IMFNode @var2_create_element_qname, 
					QName @var3_create_qname, 
					QName @var4_create_qname, 
					IMFNode @var5_create_attribute_qname, 
					IMFNode @var6_create_attribute_qname, 
					IMFNode @var7_create_attribute_qname, 
					IMFNode @var8_create_attribute_qname, 
					IEnumerable @var9_filter_elements_qname)
			{
				this.@var1_create_qname = var1_create_qname;
				this.@var2_create_element_qname = var2_create_element_qname;
				this.@var3_create_qname = var3_create_qname;
				this.@var4_create_qname = var4_create_qname;
				this.@var5_create_attribute_qname = var5_create_attribute_qname;
				this.@var6_create_attribute_qname = var6_create_attribute_qname;
				this.@var7_create_attribute_qname = var7_create_attribute_qname;
				this.@var8_create_attribute_qname = var8_create_attribute_qname;
				this.@var9_filter_elements_qname = var9_filter_elements_qname;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq208_seq_ closure;
				/// <summary>
				/// Four states run before 0; pos reaches 4 when the join wrapper has been yielded.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq208_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// A new attribute with the boxed literal TRP as its value is created
							// on every walk of the sequence.
							this.current = Functions.CreateAttribute(closure.@var1_create_qname, Functions.Box("TRP"));
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// First wrapper: its content is seq209, given var4 as the child name
							// and var5, var6, var7 and var8 in declared order.
							this.current = Functions.CreateElement(closure.@var3_create_qname, new seq209_seq_(closure.@var4_create_qname, closure.@var5_create_attribute_qname, closure.@var6_create_attribute_qname, closure.@var7_create_attribute_qname, closure.@var8_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 0;
							// Second wrapper: var6 goes to the join ahead of var5, so inside the
							// join var5 is the node shared by all three passes and sits second.
							// seq209 instead passes the shared var5 first.
							this.current = Functions.CreateElement(closure.@var3_create_qname, new seq213_join(closure.@var9_filter_elements_qname, closure.@var4_create_qname, closure.@var6_create_attribute_qname, closure.@var5_create_attribute_qname, closure.@var7_create_attribute_qname, closure.@var8_create_attribute_qname));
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
		/// Yields three elements, all named by var1. Each holds the shared attribute node, one
		/// further attribute node and a fixed label.
		/// </summary>
		private class seq209_seq_ : IEnumerable
		{
			private QName @var1_create_qname;
			private IMFNode @var2_create_attribute_qname;
			private IMFNode @var3_create_attribute_qname;
			private IMFNode @var4_create_attribute_qname;
			private IMFNode @var5_create_attribute_qname;

			public seq209_seq_(
					QName @var1_create_qname, 
					IMFNode @var2_create_attribute_qname, 
					IMFNode @var3_create_attribute_qname, 
					IMFNode @var4_create_attribute_qname, 
					IMFNode @var5_create_attribute_qname)
			{
				this.@var1_create_qname = var1_create_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_create_attribute_qname = var3_create_attribute_qname;
				this.@var4_create_attribute_qname = var4_create_attribute_qname;
				this.@var5_create_attribute_qname = var5_create_attribute_qname;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq209_seq_ closure;
				/// <summary>
				/// Three states, one per labelled child element.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq209_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Each inner sequence receives var2 first; only the second attribute
							// node and the label differ among the three states.
							this.current = Functions.CreateElement(closure.@var1_create_qname, new seq210_seq_(closure.@var2_create_attribute_qname, closure.@var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = Functions.CreateElement(closure.@var1_create_qname, new seq211_seq_(closure.@var2_create_attribute_qname, closure.@var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 0;
							// After the third element, state 0 makes the next MoveNext return
							// false.
							this.current = Functions.CreateElement(closure.@var1_create_qname, new seq212_seq_(closure.@var2_create_attribute_qname, closure.@var5_create_attribute_qname));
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
		/// Two attribute nodes followed by the literal text TrpNo.
		/// </summary>
		private class seq210_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;

			public seq210_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq210_seq_ closure;
				/// <summary>
				/// Starts at 1 so both attributes come before the label.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq210_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Fixed label; unlike seq202 to seq207, nothing is read from a source
							// node here.
							this.current = "TrpNo";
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
		/// Two attribute nodes followed by the literal text TrpName.
		/// </summary>
		private class seq211_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;

			public seq211_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq211_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq211_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Fixed label yielded as the third and last item.
							this.current = "TrpName";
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
		/// Two attribute nodes followed by the literal text Amt.
		/// </summary>
		private class seq212_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;

			public seq212_seq_(
					IMFNode @var1_create_attribute_qname, 
					IMFNode @var2_create_attribute_qname)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq212_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq212_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							this.current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Fixed label yielded as the third and last item.
							this.current = "Amt";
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
		/// Joins three filtered passes over one source sequence into a single stream of created
		/// elements. Each pass creates one element for every item its own filter lets through.
		/// </summary>
		private class seq213_join : IEnumerable
		{
			/// <summary>
			/// Single source shared by the seq214, seq216 and seq218 filters.
			/// </summary>
			private IEnumerable @var1_filter_elements_qname;
			private QName @var3_create_qname;
			private IMFNode @var4_create_attribute_qname;
			private IMFNode @var5_create_attribute_qname;
			private IMFNode @var7_create_attribute_qname;
			private IMFNode @var9_create_attribute_qname;

			public seq213_join(
					IEnumerable @var1_filter_elements_qname, 
					QName @var3_create_qname, 
					IMFNode @var4_create_attribute_qname, 
					IMFNode @var5_create_attribute_qname, 
					IMFNode @var7_create_attribute_qname, 
					IMFNode @var9_create_attribute_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
				this.@var3_create_qname = var3_create_qname;
				this.@var4_create_attribute_qname = var4_create_attribute_qname;
				this.@var5_create_attribute_qname = var5_create_attribute_qname;
				this.@var7_create_attribute_qname = var7_create_attribute_qname;
				this.@var9_create_attribute_qname = var9_create_attribute_qname;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private seq213_join closure;
				/// <summary>
				/// One enumerator per pass. Each is set only while its pass is running and goes
				/// back to null once that pass has been disposed.
				/// </summary>
				private IEnumerator @var2_filter;
				private IEnumerator @var6_filter;
				private IEnumerator @var8_filter;
				/// <summary>
				/// The states in use are 1, 3, 4, 6, 8, 9, 11, 13, 14 and 0. Each pass has a setup
				/// state, a looping state that yields, and a cleanup state.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq213_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <exception cref="MapForceException"/>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// State is set to 3 before the check, so the normal path enters the
							// looping state on the next turn of the while loop. The break leaves
							// only the switch.
							state = 3;
							// An empty source skips pass one entirely and creates no filter
							// enumerator.
							if (!Functions.Exists(closure.@var1_filter_elements_qname))
							{
								state = 6;
								break;
							}
							@var2_filter = new seq214_filter(closure.@var1_filter_elements_qname).GetEnumerator();
							break;

						case 3:
							// Staying in state 3 lets each later MoveNext resume pulling from the
							// same filter enumerator.
							state = 3;
							if (!@var2_filter.MoveNext())
							{
								state = 4;
								break;
							}
							// For example, if the seq214 filter passes two items, pass one yields
							// two elements with pos reaching 2 before state 4 is entered.
							this.current = Functions.CreateElement(closure.@var3_create_qname, new seq215_seq_(closure.@var4_create_attribute_qname, closure.@var5_create_attribute_qname, (IMFNode)@var2_filter.Current));
							pos++;
							return true;

						case 4:
							state = 6;
							// The finished filter enumerator is released before the second pass
							// starts.
							MFEnumerator.Dispose(@var2_filter);
							@var2_filter = null;
							break;

						case 6:
							state = 8;
							// Exists is checked again for every pass. For an empty source, the
							// first MoveNext walks states 1, 6 and 11 and returns false without
							// yielding anything.
							if (!Functions.Exists(closure.@var1_filter_elements_qname))
							{
								state = 11;
								break;
							}
							@var6_filter = new seq216_filter(closure.@var1_filter_elements_qname).GetEnumerator();
							break;

						case 8:
							state = 8;
							if (!@var6_filter.MoveNext())
							{
								state = 9;
								break;
							}
							// The seq217 content gets var7 with the shared var5 and the node the
							// seq216 filter produced.
							this.current = Functions.CreateElement(closure.@var3_create_qname, new seq217_seq_(closure.@var7_create_attribute_qname, closure.@var5_create_attribute_qname, (IMFNode)@var6_filter.Current));
							pos++;
							return true;

						case 9:
							state = 11;
							// The second pass's enumerator is released before the third pass
							// starts.
							MFEnumerator.Dispose(@var6_filter);
							@var6_filter = null;
							break;

						case 11:
							state = 13;
							// In the last pass an empty source ends enumeration at once, since no
							// later pass remains.
							if (!Functions.Exists(closure.@var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							@var8_filter = new seq218_filter(closure.@var1_filter_elements_qname).GetEnumerator();
							break;

						case 13:
							state = 13;
							if (!@var8_filter.MoveNext())
							{
								state = 14;
								break;
							}
							// The seq219 content gets var9 with the shared var5 and the current
							// node from the seq218 filter.
							this.current = Functions.CreateElement(closure.@var3_create_qname, new seq219_seq_(closure.@var9_create_attribute_qname, closure.@var5_create_attribute_qname, (IMFNode)@var8_filter.Current));
							pos++;
							return true;

						case 14:
							// Clearing the field after release means Dispose below will not
							// receive this enumerator again.
							state = 0;
							MFEnumerator.Dispose(@var8_filter);
							@var8_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases any pass enumerator still open when a caller stops early. Fields for
				/// passes that have already finished are null by then.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);
					@var2_filter = null;
					MFEnumerator.Dispose(@var6_filter);
					@var6_filter = null;
					MFEnumerator.Dispose(@var8_filter);
					@var8_filter = null;
				}
			}
		}

		private partial class seq214_filter : IEnumerable
		{
			/// <summary>
			/// Source the filter draws its items from. seq213_join hands the same object to all
			/// three filters.
			/// </summary>
			private IEnumerable @var1_filter_elements_qname;

			public seq214_filter(IEnumerable @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <exception cref="MapForceException"/>
			public IEnumerator GetEnumerator()
			{
				// Each call yields a new enumerator, so every pass of the join filters from the
				// start of the source.
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private seq214_filter closure;
				/// <summary>
				/// Enumerator over the source, kept across MoveNext calls so filtering resumes
				/// where it left off.
				/// </summary>
				private IEnumerator @var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, as in every other enumerator here; 0 marks the end.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq214_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Zeroing state ends this enumerator rather than rewinding it.
					this.state = 0;
					this.pos = 0;
				}
			}
		}
	}
}
