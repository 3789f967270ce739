/*
 * Builds lazily evaluated sequences of XML nodes and text values for one mapping step.
 * seq3792_seq_ yields ten elements that share one element name, and each element's content comes
 * from one of the classes seq3793_seq_ through seq3802_seq_. Each content class holds a context
 * node and yields one or two attribute nodes, sometimes a second or third attribute it creates
 * itself, and finally a text value read from a child or grandchild element of that node. Every
 * enumerator is a small state machine: state starts at 1, each MoveNext emits one item and
 * advances, and state 0 ends the sequence. No input is read until MoveNext reaches the step that
 * needs it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using XmlToDataSet;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3791_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Yields exactly three items: the two attribute nodes held by the enclosing sequence,
			/// then the fixed text AddLITPlusIntrest. After the third successful MoveNext, state is
			/// 0 and every later call returns false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// State 1 is the first step. State 0 means the sequence is exhausted, and MoveNext
				/// checks for it before doing anything.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items emitted so far. Position is 1 after the first successful
				/// MoveNext and 3 after the last one here.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The enclosing sequence's fields are read at the moment each step runs, not when
				/// the enumerator is constructed.
				/// </summary>
				private seq3791_seq_ closure;
				
				public Enumerator(seq3791_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				/// <summary>
				/// Holds the last item emitted. Before the first MoveNext it is null by default.
				/// </summary>
				public object Current { get { return current; } }
				
				/// <summary>
				/// Every case sets the next state, stores an item in current and returns true, so
				/// the loop body runs at most once per call. The while only matters for the
				/// finished state, where it is skipped and false is returned.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// This item is a string, not a node, so whatever consumes the
								// sequence must accept both kinds of item in Current.
								current = "AddLITPlusIntrest";
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Holds every input needed to build ten sibling elements. var1_create_qname names all ten,
		/// var4_current is the context node that every content sequence reads from, and
		/// var3_create_qname names the second attribute in nine of them. Each remaining attribute
		/// node goes to exactly one element, except that var5 and var6 both go to the second
		/// element.
		/// </summary>
		private class seq3792_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Context node whose child elements supply the text content of all ten elements built
			/// below.
			/// </summary>
			private IMFNode var4_current;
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
			
			/// <summary>
			/// Only stores the arguments. No element is created and no input is read until the
			/// sequence is enumerated.
			/// </summary>
			public seq3792_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, Altova.Types.QName var3_create_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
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
			}
			
			/// <summary>
			/// Each call returns a fresh Enumerator starting at state 1. Enumerating twice
			/// therefore builds a new set of elements and repeats every lookup against the context
			/// node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3792_seq_ closure;
				
				public Enumerator(seq3792_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// States 1 to 10 each build one element with Core.CreateElement, using the shared
				/// name and a new content sequence. State 10 sets state to 0, so an eleventh call
				/// returns false. The order of the cases fixes the order of the elements in the
				/// output.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First element: its content comes from seq3793_seq_, which turns
								// a date child into a numeric string.
								current = Core.CreateElement(closure.var1_create_qname, new seq3793_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							
							case 2:
								state = 3;
								// The second element is the only one that receives two ready-made
								// attributes (var5 and var6) instead of one attribute plus
								// var3_create_qname. This matches the constructor of seq3794_seq_.
								current = Core.CreateElement(closure.var1_create_qname, new seq3794_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							
							case 3:
								state = 4;
								// Elements three to nine follow one pattern: a pre-built attribute
								// of their own, the shared var3_create_qname and the shared
								// context node, each handed to a different content class.
								current = Core.CreateElement(closure.var1_create_qname, new seq3795_seq_(closure.var7_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq3796_seq_(closure.var8_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq3797_seq_(closure.var9_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq3798_seq_(closure.var10_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new seq3799_seq_(closure.var11_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new seq3800_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							
							case 9:
								state = 10;
								current = Core.CreateElement(closure.var1_create_qname, new seq3801_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							
							case 10:
								state = 0;
								// Tenth and last element. Moving to state 0 here is what ends the
								// sequence.
								current = Core.CreateElement(closure.var1_create_qname, new seq3802_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the first element. It yields four items in order: the given attribute, an
		/// attribute named by var2_create_qname with value n, an attribute named f with value d,
		/// and then the date text converted to a number string.
		/// </summary>
		private class seq3793_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// A pre-built attribute node, emitted unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose DateOfDeclareDividProfDomesComp child is read in the last step.
			/// </summary>
			private IMFNode var3_current;
			
			public seq3793_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3793_seq_ closure;
				
				public Enumerator(seq3793_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 4;
								current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
								pos++;
								return true;
							
							case 4:
								state = 0;
								// Takes the first DateOfDeclareDividProfDomesComp child of the
								// context node as text and parses it with ParseDate. The result
								// passes through Xlsx.DateToXLSX and is formatted with
								// DoubleToString. Any exception from the lookup or the parse is
								// raised from this MoveNext call, not from the constructor.
								current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateOfDeclareDividProfDomesComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the second element. It yields two pre-built attributes, then the raw text of
		/// the RateDividPrevYrType child. Unlike its siblings, it adds no attribute with value n.
		/// </summary>
		private class seq3794_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq3794_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3794_seq_ closure;
				
				public Enumerator(seq3794_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The text passes only through NodeToString, so the output keeps
								// the input's spelling without any numeric conversion.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RateDividPrevYrType", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the third element. It yields the given attribute, an attribute named by
		/// var2_create_qname with value n, and then the RateDividPrevYr text re-rendered as a
		/// number.
		/// </summary>
		private class seq3795_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq3795_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3795_seq_ closure;
				
				public Enumerator(seq3795_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The text is parsed with ParseDouble and formatted back with
								// DoubleToString. The output is DoubleToString's rendering of the
								// parsed value, not the input text, and it does not go through the
								// integer conversions that the amount fields use.
								current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RateDividPrevYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the fourth element. The first two items match seq3795_seq_, and the third is
		/// the AmtAnyDividDeclarOrPaid child of the context node.
		/// </summary>
		private class seq3796_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq3796_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3796_seq_ closure;
				
				public Enumerator(seq3796_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The text goes through decimal, integer, unsigned long, decimal
								// again and double before formatting. Whatever DecimalToInteger
								// and DecimalToULong do with fractional or negative input
								// therefore decides the value written.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtAnyDividDeclarOrPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the fifth element. It uses the same numeric chain as seq3796_seq_, but reads
		/// a grandchild: AddLITPayUs115_O inside the TaxPayOnDividDeclarOrPaid child of the context
		/// node.
		/// </summary>
		private class seq3797_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq3797_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3797_seq_ closure;
				
				public Enumerator(seq3797_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Both lookups take only the first match. If the context node has
								// several TaxPayOnDividDeclarOrPaid children, only the first one
								// is searched.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddLITPayUs115_O", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPayOnDividDeclarOrPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the sixth element. It reads Surcharge from inside TaxPayOnDividDeclarOrPaid,
		/// with the same three-item shape as seq3797_seq_.
		/// </summary>
		private class seq3798_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq3798_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3798_seq_ closure;
				
				public Enumerator(seq3798_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The two-level lookup and the numeric chain match seq3797_seq_;
								// only the inner element name differs.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Surcharge", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPayOnDividDeclarOrPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the seventh element. It reads EducationCess from inside
		/// TaxPayOnDividDeclarOrPaid.
		/// </summary>
		private class seq3799_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq3799_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3799_seq_ closure;
				
				public Enumerator(seq3799_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Same first-match, two-level lookup and the same decimal,
								// integer, unsigned long and double chain as the neighbouring
								// classes.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EducationCess", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPayOnDividDeclarOrPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the eighth element. It reads TotDDTPayable from inside
		/// TaxPayOnDividDeclarOrPaid.
		/// </summary>
		private class seq3800_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq3800_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3800_seq_ closure;
				
				public Enumerator(seq3800_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Changing the conversion chain here changes only this element's
								// value. Each class carries its own copy of the chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotDDTPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPayOnDividDeclarOrPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		/// <summary>
		/// Content for the ninth element. It reads IntPayUs115P directly under the context node
		/// rather than inside TaxPayOnDividDeclarOrPaid.
		/// </summary>
		private class seq3801_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq3801_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq3801_seq_ closure;
				
				public Enumerator(seq3801_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// A single-level lookup, unlike the four classes before it.
								// IntPayUs115P is a direct child of the context node, and it then
								// goes through the same numeric chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntPayUs115P", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			} // enumerator
		} // sequence

		private partial class seq3802_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// A pre-built attribute node, supplied by the tenth case of seq3792_seq_.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the tenth element's lookup, shared with the other nine content
			/// sequences.
			/// </summary>
			private IMFNode var3_current;
			
			/// <summary>
			/// Takes the same three inputs as the other single-attribute content classes and stores
			/// them without reading the input.
			/// </summary>
			public seq3802_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so each enumeration starts
			/// over from the first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Starts at 1 like every other enumerator here. Reaching 0 marks the end of the
				/// sequence.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq3802_seq_ closure;
				
				public Enumerator(seq3802_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been emitted so far, counting from 1 after the first
				/// item.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			} // enumerator
		} // sequence
	}
}
