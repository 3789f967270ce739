/*
 * Builds a fixed sequence of thirty items for a mapping, creating each one only when MoveNext
 * reaches its step. The outer enumerator in seq615_seq_ produces most items with
 * Altova.Functions.Core.CreateElement from one shared name node and a small content sequence. It
 * yields one closure node unchanged at step six. Each content sequence, seq616_seq_ onward, is an
 * IEnumerable whose enumerator yields two attribute nodes captured at construction, then a fixed
 * text string. Every enumerator keeps its progress in an integer state, where 1 is the first item
 * and 0 marks the end, and in pos, the count of items yielded so far.
 */
using System.Collections;

using Mapforce = Altova.Mapforce;
#region Custom User Code Namespaces


#endregion Custom User Code Namespaces


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{

		#region seq615_seq_

		private partial class seq615_seq_ : IEnumerable
		{
			#region Enumerator
			
			private partial class Enumerator : Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call runs exactly one case: it sets state to the next step, stores the new
				/// item in current, increments pos and returns true. Step n yields the content
				/// attribute var(n+2)_create_attribute_qname. For example, step 20 builds the
				/// element from seq634_seq_ with var22. Step 30 sets state to 0, so the call after
				/// it and every later call return false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the body runs at most once per call; the loop
					// condition only serves to stop at the terminal state 0.
					while ( (state != 0) )
					{
						switch (state)
						{
							// Step 1 yields an element named by the shared var1_create_qname,
							// whose content is the shared attribute var2, then var3, then the text
							// "FullConsiderationIdx".
							case 1:
							{
								state = 2;
								
								// State is advanced before CreateElement runs, so if CreateElement
								// throws, the next MoveNext resumes at step 2 instead of retrying
								// step 1, and pos is not incremented for the failed step.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq616_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								
								// pos is bumped only after current is set, so it always equals the
								// number of items handed out.
								pos++;
								return true;
							}
							// Steps 2 to 5 repeat the pattern with seq617_seq_ to seq620_seq_; the
							// first attribute stays var2 while the second moves from var4 to var7.
							case 2:
							{
								state = 3;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq617_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq618_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq619_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 5:
							{
								state = 6;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq620_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								
								pos++;
								return true;
							}
							// Step 6 is the one exception: it yields var8_create_element_qname
							// itself rather than wrapping it in a new element, so the sixth item
							// is whatever node the closure holds.
							case 6:
							{
								state = 7;
								
								current = closure.var8_create_element_qname;
								
								pos++;
								return true;
							}
							// From here the content class number is 614 plus the step, one less
							// than before step 6, because step 6 used no content class; step 7
							// pairs seq621_seq_ with var9.
							case 7:
							{
								state = 8;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq621_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 8:
							{
								state = 9;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq622_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 9:
							{
								state = 10;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq623_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 10:
							{
								state = 11;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq624_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 11:
							{
								state = 12;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq625_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 12:
							{
								state = 13;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq626_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 13:
							{
								state = 14;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq627_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 14:
							{
								state = 15;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq628_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 15:
							{
								state = 16;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq629_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 16:
							{
								state = 17;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq630_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 17:
							{
								state = 18;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq631_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 18:
							{
								state = 19;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq632_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 19:
							{
								state = 20;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq633_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 20:
							{
								state = 21;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq634_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 21:
							{
								state = 22;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq635_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 22:
							{
								state = 23;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq636_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 23:
							{
								state = 24;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq637_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 24:
							{
								state = 25;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq638_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 25:
							{
								state = 26;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq639_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 26:
							{
								state = 27;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq640_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 27:
							{
								state = 28;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq641_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 28:
							{
								state = 29;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq642_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								
								pos++;
								return true;
							}
							case 29:
							{
								state = 30;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq643_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								
								pos++;
								return true;
							}
							// Last step: state becomes 0 before returning, so the thirtieth item,
							// built from seq644_seq_ and var32, is still delivered and the
							// following call ends the sequence.
							case 30:
							{
								state = 0;
								
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq644_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								
								pos++;
								return true;
							}
						}
					}
					// Reached only when state is already 0, that is after all thirty items or on
					// an enumerator whose state was set to 0.
					return false;
				}
				/// <summary>
				/// Nothing to release; the enumerator holds references only and owns none of the
				/// nodes.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion
		}

		#endregion

		#region seq616_seq_

		/// <summary>
		/// Content for step 1 of the outer sequence: three items, the two stored attribute nodes
		/// followed by the literal "FullConsiderationIdx".
		/// </summary>
		private class seq616_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores both nodes without checks; a null argument would later be yielded as a null
			/// Current with MoveNext still returning true.
			/// </summary>
			public seq616_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a fresh Enumerator starting at state 1, so the same content can be
			/// enumerated any number of times, always from the first attribute.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			/// <summary>
			/// A three-state machine shaped like the outer one: states 1 and 2 yield the stored
			/// nodes, and state 3 yields the string and moves to the terminal state 0.
			/// </summary>
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq616_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to the terminal value 0 and pos to 0, so afterwards MoveNext returns
				/// false and Position reads 0; a new enumerator from GetEnumerator is what yields
				/// the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Items yielded so far: 0 before the first MoveNext, 3 after the string, and it
				/// stays 3 after MoveNext returns false.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Trace: call one yields var1 with pos 1, call two var2 with pos 2, call three the
				/// string with pos 3 and state 0, and call four returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// The only item that is a string rather than an IMFNode, so
								// whatever reads Current must accept both; it always comes after
								// the two attributes.
								current = "FullConsiderationIdx";
								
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
				/// <summary>
				/// Null until the first successful MoveNext; after the end it still holds the last
				/// item, because nothing clears it.
				/// </summary>
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// The owning sequence, whose fields are read at each step rather than copied when
				/// the enumerator is built.
				/// </summary>
				private seq616_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute; 0 means no
				/// items remain.
				/// </summary>
				private int state = 1;
			}
			#endregion
			/// <summary>
			/// First attribute; seq615 passes its shared var2_create_attribute_qname here for every
			/// content sequence it builds.
			/// </summary>
			private Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second attribute, which differs per content class; for this one, seq615 passes
			/// var3_create_attribute_qname.
			/// </summary>
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq617_seq_

		/// <summary>
		/// Content for step 2 of the outer sequence: shared attribute, then
		/// var4_create_attribute_qname, then "AquisitCostIndexed", in that order.
		/// </summary>
		private class seq617_seq_ : IEnumerable
		{
			public seq617_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq617_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves straight to the terminal state, so MoveNext returns false after this until
				/// a new enumerator is requested.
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
				/// <summary>
				/// Yields three items in fixed order and returns false on the fourth call; pos ends
				/// at 3.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// The text item comes last, after both attribute nodes, and it is
								// the step that ends the sequence.
								current = "AquisitCostIndexed";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq617_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq618_seq_

		/// <summary>
		/// Content for step 3 of the outer sequence: shared attribute, var5_create_attribute_qname,
		/// then "ImproveCostIndexed".
		/// </summary>
		private class seq618_seq_ : IEnumerable
		{
			public seq618_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq618_seq_ closure)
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
				/// <summary>
				/// The same three-step walk as the other content enumerators; only the literal in
				/// state 3 differs.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// Setting state to 0 just before this makes it the final item.
								current = "ImproveCostIndexed";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq618_seq_ closure;
				/// <summary>
				/// A fresh enumerator always begins at the first attribute.
				/// </summary>
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq619_seq_

		/// <summary>
		/// Content for step 4 of the outer sequence: shared attribute, var6_create_attribute_qname,
		/// then "ExpOnTransIdx".
		/// </summary>
		private class seq619_seq_ : IEnumerable
		{
			public seq619_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq619_seq_ closure)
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
				/// <summary>
				/// First call returns var1 at pos 1, second returns var2 at pos 2, third returns
				/// the literal at pos 3, and any later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// Always the third and final item of this content.
								current = "ExpOnTransIdx";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq619_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq620_seq_

		/// <summary>
		/// Content for step 5, the last element before the outer step 6 yields its bare node:
		/// shared attribute, var7_create_attribute_qname, then "ExemptionOrDednUs54sIdx".
		/// </summary>
		private class seq620_seq_ : IEnumerable
		{
			public seq620_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq620_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset, Position reads 0 and no items are produced.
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
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// The final item; state was set to 0 just before it.
								current = "ExemptionOrDednUs54sIdx";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq620_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq621_seq_

		/// <summary>
		/// Content for step 7 of the outer sequence, the first element after the bare node: shared
		/// attribute, var9_create_attribute_qname, then "FullConsiderationNoIdx".
		/// </summary>
		private class seq621_seq_ : IEnumerable
		{
			public seq621_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq621_seq_ closure)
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
				/// <summary>
				/// Same walk over three items; because every case returns, the while loop never
				/// iterates more than once per call.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// The text follows the two attributes, so it is always at position
								// 3.
								current = "FullConsiderationNoIdx";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq621_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq622_seq_

		/// <summary>
		/// Content for step 8 of the outer sequence: shared attribute,
		/// var10_create_attribute_qname, then "AquisitCostNoIndex".
		/// </summary>
		private class seq622_seq_ : IEnumerable
		{
			public seq622_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq622_seq_ closure)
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
				/// <summary>
				/// After state 3 runs, state is 0 and the loop is skipped, so later calls return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// Last of three items.
								current = "AquisitCostNoIndex";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq622_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq623_seq_

		/// <summary>
		/// Content for step 9 of the outer sequence: shared attribute,
		/// var11_create_attribute_qname, then "ImproveCostNoIndex".
		/// </summary>
		private class seq623_seq_ : IEnumerable
		{
			public seq623_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq623_seq_ closure)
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
				/// <summary>
				/// Produces the two stored nodes, then the literal; pos tracks 1, 2, 3 across the
				/// three successful calls.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// The terminal item for this content.
								current = "ImproveCostNoIndex";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq623_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq624_seq_

		/// <summary>
		/// Content for step 10 of the outer sequence: shared attribute,
		/// var12_create_attribute_qname, then "ExpOnTransNoIdx".
		/// </summary>
		private class seq624_seq_ : IEnumerable
		{
			public seq624_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq624_seq_ closure)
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
				/// <summary>
				/// Three items, one per call, then false.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// Always yielded last, after the attributes.
								current = "ExpOnTransNoIdx";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq624_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq625_seq_

		/// <summary>
		/// Content for step 11 of the outer sequence: shared attribute,
		/// var13_create_attribute_qname, then "ExemptionOrDednUs54sNoIdx".
		/// </summary>
		private class seq625_seq_ : IEnumerable
		{
			public seq625_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq625_seq_ closure)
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
				/// <summary>
				/// Same state walk from 1 through 3 to 0 as the other content enumerators.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// The final item; state is already 0 when it is returned.
								current = "ExemptionOrDednUs54sNoIdx";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq625_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq626_seq_

		/// <summary>
		/// Content for step 12 of the outer sequence: shared attribute,
		/// var14_create_attribute_qname, then "AmtDeemedCGSec54".
		/// </summary>
		private class seq626_seq_ : IEnumerable
		{
			public seq626_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq626_seq_ closure)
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
				/// <summary>
				/// Yields two nodes, then the string, then reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// The last item of this content, at position 3.
								current = "AmtDeemedCGSec54";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq626_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq627_seq_

		/// <summary>
		/// Content for step 13 of the outer sequence: shared attribute,
		/// var15_create_attribute_qname, then "TotalLTCG".
		/// </summary>
		private class seq627_seq_ : IEnumerable
		{
			public seq627_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq627_seq_ closure)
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
				/// <summary>
				/// Each call handles one state and returns, so three calls exhaust the content.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// The text item, which ends the sequence.
								current = "TotalLTCG";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq627_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq628_seq_

		/// <summary>
		/// Content for step 14 of the outer sequence: shared attribute,
		/// var16_create_attribute_qname, then "TotalLTCGUS112Ex".
		/// </summary>
		private class seq628_seq_ : IEnumerable
		{
			public seq628_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			
			private class Enumerator : Mapforce.IMFEnumerator
			{
				public Enumerator(seq628_seq_ closure)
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
				/// <summary>
				/// Three-step walk; pos reaches 3, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( (state != 0) )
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
								
								// Always the third and last item.
								current = "TotalLTCGUS112Ex";
								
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
				public object Current
				{
					get{return current;}
				}
				private object current;
				private int pos;
				
				private seq628_seq_ closure;
				private int state = 1;
			}
			#endregion
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

		#region seq629_seq_

		private partial class seq629_seq_ : IEnumerable
		{
			/// <summary>
			/// First attribute; at step 15 of the outer sequence this receives the shared
			/// var2_create_attribute_qname.
			/// </summary>
			private Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second attribute; at step 15 of the outer sequence this receives
			/// var17_create_attribute_qname.
			/// </summary>
			private Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion

	}

}
