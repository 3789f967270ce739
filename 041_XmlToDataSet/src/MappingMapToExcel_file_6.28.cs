/*
 * Builds the child content of XML elements lazily, one item at a time. Each nested sequence class
 * stores the nodes and names given to its constructor. Its Enumerator's MoveNext steps through
 * numbered states and yields one item per call, in a fixed order, until the state reaches 0.
 * seq274_seq_ yields an attribute with the value "NT", a stored element, and two elements whose
 * children come from seq275_seq_ and seq287_join. seq275_seq_ yields eleven elements with the same
 * name, each filled by one of seq276_seq_ to seq286_seq_. Each of those emits two attribute nodes
 * and then a fixed label string.
 */
using System.CodeDom;
using Microsoft.CSharp;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq273_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call: the two attribute nodes held by the closure,
				/// then a string read from the input under closure.var3_current. Setting state to 0
				/// in the last step makes the next call skip the loop and return false, so a full
				/// walk yields exactly three items and leaves pos at 3.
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
								state = 0;
								// The lookups nest from the outside in. It takes the first
								// PartA_GEN2For6 child of closure.var3_current, then that
								// element's first AuditInfo child, then that element's first
								// RepSec92EFlag child. All three names share one namespace, and
								// the node found is turned into its string value.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepSec92EFlag", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					
					// Reached once state is 0, which ends the sequence.
					return false;
				}
				
				/// <summary>
				/// Holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Holds everything needed to yield four items: a new attribute, a stored element, and two
		/// new elements that share one name but get their children from different sequences.
		/// </summary>
		private class seq274_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute created in the first step.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element node yielded unchanged in the second step.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by both elements created in steps three and four.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed first to both seq275_seq_ and seq287_join.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// These attribute nodes are only forwarded to the child sequences, never yielded
			/// directly. This one becomes seq275_seq_'s var2, the attribute that every one of its
			/// eleven elements starts with.
			/// </summary>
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
			/// <summary>
			/// Source collection used only by seq287_join in step four.
			/// </summary>
			private System.Collections.IEnumerable var17_filter_elements_qname;
			/// <summary>
			/// Name used only by seq287_join.
			/// </summary>
			private Altova.Types.QName var18_create_qname;
			
			/// <summary>
			/// Only stores references and creates or reads no node, so the enumerator sees these
			/// objects as they are when it runs.
			/// </summary>
			public seq274_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, System.Collections.IEnumerable var17_filter_elements_qname, Altova.Types.QName var18_create_qname)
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
				this.var17_filter_elements_qname = var17_filter_elements_qname;
				this.var18_create_qname = var18_create_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1 over the same stored
			/// fields, so the sequence can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 is the first step and 0 means finished. Each case sets the state of the
				/// step after it.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Item returned by Current; it stays null until the first MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position. It is 1 after the first
				/// item and 4 after the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence whose fields supply every item.
				/// </summary>
				private seq274_seq_ closure;
				
				public Enumerator(seq274_seq_ closure)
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
				/// Yields four items in order, one per call. They are a new attribute named var1
				/// with the value "NT", the stored element var2, an element named var3 filled by
				/// seq275_seq_, and another element named var3 filled by seq287_join. The call
				/// after the fourth item returns false.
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
								// A new attribute node is built on every walk, unlike step two,
								// which yields the same stored object each time.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("NT"));
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								// Yields the stored node itself, so every walk of this sequence
								// returns the same object here.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 4;
								// seq275_seq_ gets var4 as its element name and the twelve
								// attribute nodes var5 to var16 in order. So its var2 is this
								// class's var5, and its var13 is this class's var16.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq275_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
						case 4:
							{
								state = 0;
								// Uses the same element name as step three, but the content comes
								// from seq287_join. That call also receives the source collection
								// var17 and the name var18, which step three does not use.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq287_join(closure.var17_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var18_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					
					// Reached only when state is 0.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Produces eleven sibling elements that all carry the name var1. Each element's content
		/// comes from a different two-field sequence that pairs the shared attribute var2 with one
		/// attribute of its own.
		/// </summary>
		private class seq275_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to every element this sequence creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed first to every child sequence, so each of the eleven elements begins with
			/// this attribute.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var13 each go to exactly one child sequence, in order: var3 to seq276_seq_,
			/// var4 to seq277_seq_, and so on up to var13 to seq286_seq_.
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
			
			/// <summary>
			/// Stores the name and the twelve nodes by reference only; nothing is built until
			/// enumeration.
			/// </summary>
			public seq275_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname)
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
			/// A fresh enumerator per call, so each walk restarts at the first element.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs from 1 to 11, then 0.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq275_seq_ closure;
				
				public Enumerator(seq275_seq_ closure)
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
				/// Each call moves one state forward and creates a new element around the matching
				/// child sequence. The order of the cases fixes the order of the eleven sibling
				/// elements. Adding an element means inserting a case and updating the state set by
				/// the case before it, and the last case must keep setting 0.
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
								// First element: attributes var2 and var3, then the label from
								// seq276_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq276_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								// Second element: var2 again with var4, then the label from
								// seq277_seq_. Every later case follows this pattern with the next
								// field.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq277_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
						case 3:
							{
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq278_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
						case 4:
							{
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq279_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
						case 5:
							{
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq280_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}
						case 6:
							{
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq281_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
						case 7:
							{
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq282_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
						case 8:
							{
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq283_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
						case 9:
							{
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq284_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
						case 10:
							{
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq285_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}
						case 11:
							{
								state = 0;
								// The last step sets state to 0, so the twelfth call returns false
								// and pos stays at 11.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq286_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s first element: the shared attribute, this element's own
		/// attribute, then the string "ReturnFileSec".
		/// </summary>
		private class seq276_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Supplied by seq275_seq_ as its var2, the attribute shared by all eleven elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var3, used only in this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq276_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq276_seq_ closure;
				
				public Enumerator(seq276_seq_ closure)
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
				/// Three states yield the two stored attribute nodes in constructor order and then
				/// the label. The label is a plain string, not a node. Position reads 1, 2 and 3
				/// after each item.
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
								state = 0;
								// Setting state to 0 here makes a fourth call return false.
								current = "ReturnFileSec";
								pos++;
								return true;
							}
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
		/// Same three-step pattern as seq276_seq_ with the label "AckNoOriginalReturn". seq275_seq_
		/// builds its second element from it, using its var2 and var4.
		/// </summary>
		private class seq277_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var4; no other sequence receives it.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq277_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq277_seq_ closure;
				
				public Enumerator(seq277_seq_ closure)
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
				/// Yields var1, then var2, then the label, and stops.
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
								state = 0;
								current = "AckNoOriginalReturn";
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s third element, built from its var2 and var5 and ending with
		/// "NoticeNo".
		/// </summary>
		private class seq278_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var5, which comes from seq274_seq_'s var7.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq278_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq278_seq_ closure;
				
				public Enumerator(seq278_seq_ closure)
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
				/// Each call yields the next of the three items; after the label the state is 0 and
				/// further calls return false.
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
								state = 0;
								current = "NoticeNo";
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s fourth element, built from its var2 and var6 and ending with
		/// "NoticeDate".
		/// </summary>
		private class seq279_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var6, which comes from seq274_seq_'s var8.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq279_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq279_seq_ closure;
				
				public Enumerator(seq279_seq_ closure)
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
				/// Yields the two attributes and then the label, so the element gets its attributes
				/// before its text.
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
								state = 0;
								current = "NoticeDate";
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s fifth element, built from its var2 and var7 and ending with
		/// "ReturnType".
		/// </summary>
		private class seq280_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var7, which comes from seq274_seq_'s var9.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq280_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq280_seq_ closure;
				
				public Enumerator(seq280_seq_ closure)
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
				/// Three items per walk; pos ends at 3.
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
								state = 0;
								current = "ReturnType";
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s sixth element, built from its var2 and var8 and ending with
		/// "ReceiptNo".
		/// </summary>
		private class seq281_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var8, which comes from seq274_seq_'s var10.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq281_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq281_seq_ closure;
				
				public Enumerator(seq281_seq_ closure)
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
				/// Yields var1, var2 and the label in that order, one per call.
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
								state = 0;
								current = "ReceiptNo";
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s seventh element, built from its var2 and var9 and ending with
		/// "OrigRetFiledDate".
		/// </summary>
		private class seq282_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var9, which comes from seq274_seq_'s var11.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq282_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq282_seq_ closure;
				
				public Enumerator(seq282_seq_ closure)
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
				/// The label is the third and last item; the state set with it ends the sequence.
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
								state = 0;
								current = "OrigRetFiledDate";
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s eighth element, built from its var2 and var10 and ending with
		/// "TaxStatus".
		/// </summary>
		private class seq283_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var10, which comes from seq274_seq_'s var12.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq283_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq283_seq_ closure;
				
				public Enumerator(seq283_seq_ closure)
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
				/// Yields the two attributes and then the label, then returns false.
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
								state = 0;
								current = "TaxStatus";
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s ninth element, built from its var2 and var11 and ending with
		/// "Place".
		/// </summary>
		private class seq284_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var11, which comes from seq274_seq_'s var13.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq284_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq284_seq_ closure;
				
				public Enumerator(seq284_seq_ closure)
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
				/// Each state yields one item and names the next; state 0 ends the walk after three
				/// items.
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
								state = 0;
								current = "Place";
								pos++;
								return true;
							}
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
		/// Content for seq275_seq_'s tenth element, built from its var2 and var12 and ending with
		/// "Date".
		/// </summary>
		private class seq285_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq275_seq_'s var12, which comes from seq274_seq_'s var14.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq285_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;
				private seq285_seq_ closure;
				
				public Enumerator(seq285_seq_ closure)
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
				/// Yields var1, var2 and "Date", one per call, and then returns false.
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
								state = 0;
								current = "Date";
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		private partial class seq286_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes that seq275_seq_'s eleventh step passes in: its shared var2
			/// and its var13.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
