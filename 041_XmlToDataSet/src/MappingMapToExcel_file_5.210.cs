/*
 * Builds the content of a group of XML elements from one source node, computing each piece only
 * when it is enumerated. seq2429_join steps through up to eleven element constructions, and each
 * one takes its content from one of the smaller seq classes. Those classes yield two or three
 * items in a fixed order: attribute nodes first, then a text value read from a named child of the
 * source node. Nothing is computed when the sequence objects are constructed; every CreateElement
 * call and every child lookup happens inside MoveNext. The enumerators share only the values their
 * owning sequence captured, reached through the closure field, and they never write to them.
 * seq2428_seq_ is the simplest case and yields two captured attribute nodes followed by fixed
 * text.
 */
using System;
using System.Collections;
using Altova;
using Altova.Types;
using StandardFunctions = Altova.Functions.Core;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		/// <summary>
		/// Yields exactly three items per pass: the first captured node, then the second captured
		/// node, then the literal text "AnyShortYld". The captured nodes are handed out as stored
		/// references.
		/// </summary>
		class seq2428_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2428_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so the sequence can be
				// walked more than once and the walks do not affect each other.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// state holds the next case to run, and 0 means finished. pos counts the items handed
			/// out, so after the third MoveNext Position is 3 and the next call returns false.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				private Object current;
				/// <summary>
				/// state starts at 1 so the first MoveNext runs the first case; pos starts at 0 and
				/// is incremented once for each item returned.
				/// </summary>
				private int state = 1, pos = 0;
				private seq2428_seq_ closure;
				
				public Enumerator(seq2428_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					// Position equals the number of items returned so far, so it is 1 while the
					// first item is current.
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					// The while loop lets a case that emits nothing move on to the next state
					// within the same call. In this class every case returns, so the loop body
					// runs once per call.
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Current returns whatever the last successful MoveNext stored,
								// and it keeps that last item after the sequence has ended.
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The last item is a plain string rather than a node, and the
								// consumer receives it through the same Current slot as the
								// attribute nodes.
								this.current = (Object) "AnyShortYld";
								this.pos++;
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
		/// Captures every value the eleven possible element builds need, then passes subsets of
		/// them to the smaller seq classes inside MoveNext. var1_create_qname names every element
		/// produced, and var3_create_attribute_qname is shared by the first two builds.
		/// </summary>
		class seq2429_join : System.Collections.IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// var4_current is the only source node read here: every Exists test and every child
			/// value lookup in the nested sequences starts from it.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private QName var7_create_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			
			/// <summary>
			/// The constructor only stores references; no element is built until a consumer
			/// enumerates the sequence.
			/// </summary>
			public seq2429_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, QName var7_create_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumeration runs CreateElement again, so walking this sequence twice
				// produces two separate sets of element nodes.
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2429_join closure;
				
				public Enumerator(seq2429_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					// The state values are not consecutive (1, 2, 3, 4, 5, 8, 11, 12, 13, 16, 19),
					// and each case names its successor explicitly. To insert a case, change the
					// predecessor's assignment and add the new label. If the state held a value
					// with no matching case, the switch would leave it unchanged and this while
					// loop would never exit, so every assigned state needs a case.
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Each case builds one element named by var1_create_qname, with
								// the child sequence as its content. Because the element is
								// created here, a consumer that stops early never builds the later
								// elements.
								this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2430_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// This case follows the same pattern as case 1, with a different
								// first attribute and the UnitOfMeasure child instead of ItemName;
								// var3 and var4 are shared with case 1.
								this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2431_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								// From this case on, every nested sequence also receives
								// var7_create_qname, which names its attribute with the value "n".
								// Cases 1 and 2 pass var3_create_attribute_qname instead and
								// produce no such attribute.
								this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2432_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 4:
								this.state = 5;
								this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2433_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 5:
								// The conditional cases advance state before testing. When the
								// child is absent, break leaves the switch, the while loop runs
								// the next state in the same call, and no item is emitted. For
								// example, with no PrevYrConsum child one MoveNext goes from 5 to
								// 8, finds PrevyrManfact present, and returns that element, with
								// pos one higher than before rather than two.
								this.state = 8;
								// The test only checks that at least one PrevYrConsum child
								// exists; the nested sequence then reads the first of them.
								if (StandardFunctions.Exists(StandardFunctions.FilterElements(StandardFunctions.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2434_seq_(closure.var9_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
									this.pos++;
									return true;
								}
								break;
							case 8:
								// If PrevyrManfact is also absent, the same call continues to case
								// 11, which always emits, so a single MoveNext can pass over two
								// skipped states.
								this.state = 11;
								if (StandardFunctions.Exists(StandardFunctions.FilterElements(StandardFunctions.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2435_seq_(closure.var10_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
									this.pos++;
									return true;
								}
								break;
							case 11:
								// States 1, 2, 3, 4, 11, 12 and 19 always emit. A source node with
								// none of the four optional children therefore gives 7 elements,
								// and one with all four gives 11.
								this.state = 12;
								this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2436_seq_(closure.var11_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 12:
								this.state = 13;
								this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2437_seq_(closure.var12_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 13:
								// yldFinisProd and PercentYld are tested in turn in the same way.
								// When both are missing, one call passes from 13 through 16 to 19.
								this.state = 16;
								if (StandardFunctions.Exists(StandardFunctions.FilterElements(StandardFunctions.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2438_seq_(closure.var13_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
									this.pos++;
									return true;
								}
								break;
							case 16:
								this.state = 19;
								if (StandardFunctions.Exists(StandardFunctions.FilterElements(StandardFunctions.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2439_seq_(closure.var14_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
									this.pos++;
									return true;
								}
								break;
							case 19:
								// The final case sets state to 0 before returning, so the next
								// MoveNext skips the loop and returns false.
								this.state = 0;
								this.current = (Object) StandardFunctions.CreateElement(closure.var1_create_qname, new seq2440_seq_(closure.var15_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
						}
					// This is reached only once state is 0. The breaks from absent-child cases
					// keep looping rather than ending the sequence.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields two captured attribute nodes, then the string value of the first ItemName child
		/// of var3_current. The child is looked up again on every enumeration, so changes to the
		/// source node show up in later walks.
		/// </summary>
		class seq2430_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq2430_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2430_seq_ closure;
				
				public Enumerator(seq2430_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					// Every case here returns, so each call emits exactly one item until the
					// third, and the fourth call returns false.
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// First picks the earliest matching child when there are several.
								// NodeToString turns that node into text, which follows the two
								// attributes as the element's text content.
								this.current = (Object) CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("ItemName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								this.pos++;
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
		/// Yields items in the same order as seq2430_seq_ but reads the UnitOfMeasure child; the
		/// two classes differ only in that child name.
		/// </summary>
		class seq2431_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq2431_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2431_seq_ closure;
				
				public Enumerator(seq2431_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = (Object) CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("UnitOfMeasure", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								this.pos++;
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
		/// This class and the six after it share one shape. Each yields a captured attribute node,
		/// then a new attribute named by var2_create_qname with the text "n", then a number read
		/// from one named child (here OpeningStock) and written back as text.
		/// </summary>
		class seq2432_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2432_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2432_seq_ closure;
				
				public Enumerator(seq2432_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// The attribute is built anew on every enumeration, so each
								// element gets its own attribute node. Only its name comes from
								// the captured QName; its value is always "n".
								this.current = (Object) StandardFunctions.CreateAttribute(closure.var2_create_qname, StandardFunctions.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Read inside out: the child's text is parsed as a decimal,
								// converted to an integer, then to an unsigned long, back to a
								// decimal, then to a double, and finally to a string. The integer
								// and unsigned-long steps lie between parsing and formatting, so
								// the text written out is what those conversions leave of the
								// parsed value, not the source text as written.
								this.current = (Object) CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("OpeningStock", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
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
		/// Has the same three-item shape as seq2432_seq_, reading PurchaseQty; this class builds
		/// its own attribute and runs its own conversion in the same order.
		/// </summary>
		class seq2433_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2433_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2433_seq_ closure;
				
				public Enumerator(seq2433_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) StandardFunctions.CreateAttribute(closure.var2_create_qname, StandardFunctions.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Each of the seven numeric classes has its own copy of this
								// conversion chain, so changing the number handling in one leaves
								// the others as they are.
								this.current = (Object) CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("PurchaseQty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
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
		/// Reads PrevYrConsum. It is built only from case 5 of seq2429_join, after the Exists test
		/// has found at least one such child.
		/// </summary>
		class seq2434_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2434_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2434_seq_ closure;
				
				public Enumerator(seq2434_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) StandardFunctions.CreateAttribute(closure.var2_create_qname, StandardFunctions.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = (Object) CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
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
		/// Reads PrevyrManfact and is reached only after the Exists test in case 8. The child name
		/// here must match the one used in that test exactly, capitalisation included, or the guard
		/// and the lookup would look at different children.
		/// </summary>
		class seq2435_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2435_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2435_seq_ closure;
				
				public Enumerator(seq2435_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) StandardFunctions.CreateAttribute(closure.var2_create_qname, StandardFunctions.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The lookup takes the first PrevyrManfact child, the same set
								// whose non-emptiness case 8 checked, so this First call always
								// has a match when reached from that case.
								this.current = (Object) CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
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
		/// Reads SaleQty. Case 11 builds it with no existence test, so it runs for every source
		/// node.
		/// </summary>
		class seq2436_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2436_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2436_seq_ closure;
				
				public Enumerator(seq2436_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) StandardFunctions.CreateAttribute(closure.var2_create_qname, StandardFunctions.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Like the other numeric classes, this yields the text after the
								// two attributes, so SaleQty's value is always the third item.
								this.current = (Object) CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("SaleQty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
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
		/// Reads ClgStock. Case 12 builds it unconditionally, right after the SaleQty element.
		/// </summary>
		class seq2437_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2437_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2437_seq_ closure;
				
				public Enumerator(seq2437_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) StandardFunctions.CreateAttribute(closure.var2_create_qname, StandardFunctions.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = (Object) CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("ClgStock", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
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
		/// Reads yldFinisProd and is built by case 13 only when that child exists on the source
		/// node.
		/// </summary>
		class seq2438_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2438_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private Object current;
				private int state = 1, pos = 0;
				private seq2438_seq_ closure;
				
				public Enumerator(seq2438_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public Object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = (Object) closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = (Object) StandardFunctions.CreateAttribute(closure.var2_create_qname, StandardFunctions.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The value comes from the first yldFinisProd child, which is the
								// same child set whose existence case 13 confirmed.
								this.current = (Object) CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) StandardFunctions.First(StandardFunctions.FilterElements(StandardFunctions.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								this.pos++;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		partial class seq2439_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Case 16 of seq2429_join builds this class only after its PercentYld test passes. The
			/// three fields receive, in order, var14_create_attribute_qname, var7_create_qname and
			/// var4_current.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		}
	}
}
