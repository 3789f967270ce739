/*
 * Builds a fixed tree of Mapforce nodes on demand: each nested class is an IEnumerable whose
 * enumerator is a small state machine that yields one child item per MoveNext call, in a set
 * order. seq3679_seq_ yields four items: an attribute, a supplied node and two elements named by
 * the same QName, one filled from seq3680_seq_ and one from seq3693_join. seq3680_seq_ in turn
 * yields twelve elements. Each wraps a two-field sequence such as seq3681_seq_, which yields a
 * shared attribute node, its own attribute node and then a fixed text literal. The nested sequence
 * objects are constructed only when MoveNext reaches the step that needs them, and each
 * GetEnumerator call starts a fresh pass from step 1.
 */
using Altova.Mapforce;
using Altova.Types;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		/// <summary>
		/// Four-item sequence of root-level content; its nineteen fields are the inputs the
		/// enumerator hands down, either yielded directly or forwarded to the nested sequences.
		/// </summary>
		private class seq3679_seq_ : IEnumerable
		{
			/// <summary>
			/// QName for the single attribute created in step 1; no other step reads it.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Node yielded unchanged in step 2; every pass yields this same object rather than a
			/// new one.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of both elements built in steps 3 and 4, so those two items always share one
			/// element name.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Forwarded as the first QName to both seq3680_seq_ and seq3693_join.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Reaches only seq3680_seq_ in step 3; step 4 passes var19 in its place.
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
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			/// <summary>
			/// Used only in step 4, as the first argument of seq3693_join.
			/// </summary>
			private IEnumerable var18_filter_elements_qname;
			/// <summary>
			/// Used only in step 4, passed to seq3693_join right after var6 and ahead of var7.
			/// </summary>
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			/// <summary>
			/// Stores every argument without null checks, so a null input shows up only when
			/// MoveNext reaches the step that reads it.
			/// </summary>
			public seq3679_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, IEnumerable var18_filter_elements_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname) 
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
				this.var18_filter_elements_qname = var18_filter_elements_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator on each call, so two passes run independently, and each
			/// pass creates its own step-1 attribute and step-3 and step-4 elements.
			/// </summary>
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Step machine: state holds the next step (1 to 4), and 0 means finished. Each
			/// MoveNext call runs exactly one case and returns from inside it.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded item. It is null before the first MoveNext and keeps the final item
				/// after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far in this pass; it is 4 after a full pass.
				/// </summary>
				private int pos;
				private seq3679_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext call runs step 1.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3679_seq_ closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, the value MoveNext treats as finished, and zeroes pos. Current
				/// is left unchanged.
				/// </summary>
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been yielded, not a zero-based index: after the
				/// first item it reads 1.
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
				/// Each call assigns the next state before building the item. If building throws,
				/// the enumerator has already moved past that step.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
						{
							case 1:
								state = 2;
								// The attribute's value is the literal boxed by Core.Box. A new
								// attribute node is created on every pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80IC"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The seq3680_seq_ object is built here, on the third call, from
								// var4 to var17 in order. Its twelve elements come from whatever
								// enumerates it.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3680_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// The argument order differs from step 3: var19 goes in after
								// var6, and var5 is left out, so the join receives fifteen inputs,
								// starting with var18.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3693_join(closure.var18_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var19_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
						}
					}
					
					// Reached once state is 0. After a full pass, a fifth call returns false with
					// pos still 4 and current still the step-4 element.
					return false;
				}
				
				/// <summary>
				/// Holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Twelve-item sequence of same-named elements. Each element's content is a different
		/// two-field sequence class, and each receives var2 plus one other attribute node.
		/// </summary>
		private class seq3680_seq_ : IEnumerable
		{
			/// <summary>
			/// QName shared by all twelve elements this sequence yields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node passed as the first child to every one of the twelve inner sequences,
			/// so all twelve hold the same node instance.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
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
			/// <summary>
			/// Keeps the fourteen inputs as they are, for use in the twelve steps of MoveNext.
			/// </summary>
			public seq3680_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname) 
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
			}
			
			/// <summary>
			/// Each call yields a fresh pass that builds all twelve elements again.
			/// </summary>
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3680_seq_ closure;
				/// <summary>
				/// First MoveNext runs case 1; the cases run 1 to 12 in order, then the enumerator
				/// stops.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3680_seq_ closure) 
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
				/// Case k pairs var2 with var(k+2) and wraps them in seq(3680+k). For example, case
				/// 4 uses var6 with seq3684_seq_, whose third item is "Assam".
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
						{
							case 1:
								state = 2;
								// First element: var2, var3 and the "DeductInSikkim" text from
								// seq3681_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3681_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second element: var4 pairs with var2 inside seq3682_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3682_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3683_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3684_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3685_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3686_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								// Case 7 builds the element whose text is "Mizoram", from var9 and
								// seq3687_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3687_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3688_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3689_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3690_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								// Case 11 uses seq3691_seq_, which receives var2 and var13 like
								// the other inner sequences.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3691_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								// State 0 is set before the twelfth element is built, so the next
								// call returns false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3692_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
						}
					}
					
					// Returned only after case 12, when pos equals 12.
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Three-item content: two attribute nodes in constructor order, then the "DeductInSikkim"
		/// literal as a plain string.
		/// </summary>
		private class seq3681_seq_ : IEnumerable
		{
			/// <summary>
			/// Receives the var2 node that is shared across all twelve siblings.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The argument order fixes the yield order: first argument first.
			/// </summary>
			public seq3681_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A fresh enumerator per call, so every consumer sees all three items from the start.
			/// </summary>
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3681_seq_ closure;
				/// <summary>
				/// Begins at 1, and the steps run 1, 2, 3, then 0.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3681_seq_ closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Afterwards state is 0, so MoveNext returns false until a new enumerator is taken
				/// from GetEnumerator.
				/// </summary>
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
				/// Trace: calls 1 to 3 return true with pos 1, 2 and 3 and current var1, var2 and
				/// the string. Call 4 returns false, and current stays the string.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Yielded as a string, not as a node, so the consumer receives it
								// as text content.
								current = "DeductInSikkim";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Same three-step shape as seq3681_seq_. Only the literal in step 3 differs.
		/// </summary>
		private class seq3682_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Built in case 2 of seq3680_seq_'s enumerator with var2 and var4.
			/// </summary>
			public seq3682_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3682_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3682_seq_ closure) 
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
				/// Yields var1, var2 and the text, then returns false on the fourth call.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// The literal that ends the second element of seq3680_seq_.
								current = "DeductInHimachalP";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Three-step sequence used by case 3 of seq3680_seq_. Its text item is
		/// "DeductInUttaranchal".
		/// </summary>
		private class seq3683_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3683_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3683_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3683_seq_ closure) 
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
				/// Same state order: attribute, attribute, literal, then done.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Text for the third element; pos is 3 after this step.
								current = "DeductInUttaranchal";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Content for case 4, pairing var2 with var6.
		/// </summary>
		private class seq3684_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3684_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3684_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3684_seq_ closure) 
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
				/// Once state 0 is reached, no further items are produced from this enumerator.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Fixed text for the fourth element.
								current = "Assam";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Content for case 5, built from var2 and var7.
		/// </summary>
		private class seq3685_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3685_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3685_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3685_seq_ closure) 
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
				/// Returns true three times, then false.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Fixed text for the fifth element.
								current = "ArunachalPradesh";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Content for case 6, built from var2 and var8.
		/// </summary>
		private class seq3686_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3686_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3686_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3686_seq_ closure) 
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
				/// The first two items are the stored nodes themselves, and only the third is a new
				/// value.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Fixed text for the sixth element.
								current = "Manipur";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Content for case 7, built from var2 and var9.
		/// </summary>
		private class seq3687_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3687_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3687_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3687_seq_ closure) 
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
				
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Fixed text for the seventh element.
								current = "Mizoram";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Content for case 8, built from var2 and var10.
		/// </summary>
		private class seq3688_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3688_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3688_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3688_seq_ closure) 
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
				/// Each call advances one step; no step is skipped or repeated.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Fixed text for the eighth element.
								current = "Meghalaya";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Content for case 9, built from var2 and var11.
		/// </summary>
		private class seq3689_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3689_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3689_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3689_seq_ closure) 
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
				
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Fixed text for the ninth element.
								current = "Nagaland";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		/// <summary>
		/// Content for case 10, built from var2 and var12.
		/// </summary>
		private class seq3690_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3690_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3690_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3690_seq_ closure) 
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
				/// Yields var1, var2 and "Tripura" in that order; pos ends at 3.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch(state) 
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
								// Fixed text for the tenth element.
								current = "Tripura";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{}
			
			}
			
		}

		private partial class seq3691_seq_ : IEnumerable
		{
			/// <summary>
			/// Holds the shared var2 node passed in by seq3680_seq_'s case 11.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds var13 from seq3680_seq_, the attribute specific to the eleventh element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3691_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Builds a new Enumerator over this instance on each call, as the sibling sequences
			/// do.
			/// </summary>
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
		}
	
	}
}
