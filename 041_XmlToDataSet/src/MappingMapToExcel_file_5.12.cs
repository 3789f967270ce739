/*
 * Builds lazy sequences of mapping output nodes. Each is an IEnumerable whose nested Enumerator is
 * a state machine stepped by MoveNext. The small seq_ classes capture two attribute nodes in their
 * constructor and yield those two nodes and then a third value: a fixed string, or, in
 * seq103_seq_, text found by walking down child elements of a captured node. seq102_join chains
 * twelve blocks. Each block checks that the shared source is non-empty, opens an inner enumerator
 * over chosen items, and for every item creates an element under one shared QName with a
 * three-item sequence as its content. Enumerators keep their place in state and the count of
 * yielded items in pos, and nothing is computed until MoveNext runs.
 */
using System;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq97_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region IEnumerator Members
				
				/// <summary>
				/// Yields three items in fixed order: the closure's first attribute node, its
				/// second, then the string "Mobile". Each case sets the next state before
				/// returning, so the following call resumes there. After the third item state is 0,
				/// the while loop is skipped and every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop ends only through a return or when state is
					// already 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos counts the items yielded so far, so after this first item it
								// reads 1.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "Mobile";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// This enumerator opens no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Three-item sequence of two captured attribute nodes followed by the text "EMail". The
		/// nodes are stored as given and read only when the enumerator reaches them.
		/// </summary>
		class seq98_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Nothing is checked here, so a null node would be yielded as a null Current while
			/// MoveNext still returns true.
			/// </summary>
			public seq98_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh Enumerator at step 1, so the sequence can be walked
				// more than once and the walks do not share position.
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Value returned by Current. It keeps the last yielded item after the walk ends,
				/// because no later step overwrites it.
				/// </summary>
				internal object current;
				internal int pos;
				seq98_seq_ closure;
				
				/// <summary>
				/// Step run by the next MoveNext: 1 and 2 yield the attribute nodes, 3 yields the
				/// string, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq98_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far. It goes from 0 before the first MoveNext up to 3
				/// after the last item.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Traced through: the first three calls return true with Current set to the first
				/// node, then the second node, then "EMail". The fourth call returns false.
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
								current = "EMail";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Empty, because no resource is held between calls.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Same shape as seq98_seq_, with "StdCode" as the fixed third item.
		/// </summary>
		class seq99_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq99_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				internal object current;
				internal int pos;
				seq99_seq_ closure;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first captured node rather than
				/// ending at once.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq99_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
				/// Trace for nodes A and B: call 1 gives A with pos 1, call 2 gives B with pos 2,
				/// and call 3 gives "StdCode" with pos 3 and state 0. Call 4 returns false and
				/// leaves pos at 3.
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
								current = "StdCode";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Empty: this enumerator opens nothing that needs disposing.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Third item here is "Phone". Otherwise it matches the sibling seq_ classes step for step.
		/// </summary>
		class seq100_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq100_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				internal object current;
				internal int pos;
				seq100_seq_ closure;
				
				/// <summary>
				/// The first MoveNext runs case 1 and yields the first captured node.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq100_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last step: state goes to 0 before returning, so this item is yielded
							// once and the next call ends the walk.
							case 3:
								state = 0;
								current = "Phone";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Sequence of the two captured attribute nodes followed by the fixed text "Email2".
		/// </summary>
		class seq101_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				internal object current;
				internal int pos;
				seq101_seq_ closure;
				
				int state = 1;
				
				/// <summary>
				/// Keeps a reference to the owning sequence, whose two node fields are read step by
				/// step.
				/// </summary>
				public Enumerator(seq101_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
				/// Three calls yield the first node, the second node and "Email2". The state is
				/// advanced before each return, so the order cannot change between calls.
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
								// Setting state to 0 here is what makes the next call skip the
								// loop and return false.
								current = "Email2";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Empty, because nothing is opened during the walk.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Joins twelve blocks into one sequence of created elements. All blocks share
		/// var1_filter_elements_qname as the source, var3_create_qname as the element name and
		/// var5_create_attribute_qname as the second attribute. Each block supplies its own first
		/// attribute node: var4 in the first block, then var7 through var27 in steps of two.
		/// </summary>
		class seq102_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. The FilterElements blocks use only its first item as the parent
			/// node, while the filter classes receive the whole sequence.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to every element this join creates, in every block.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second attribute node passed to the content sequence of every block.
			/// </summary>
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			
			/// <summary>
			/// Stores all captured values unchanged. None are checked, and each is read only when
			/// MoveNext reaches the block that uses it.
			/// </summary>
			public seq102_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				internal object current;
				internal int pos;
				seq102_join closure;
				
				/// <summary>
				/// Inner enumerators, one per block. Each is opened when its block starts, walked
				/// to the end, disposed and set to null before the next block opens, so during a
				/// normal walk at most one is live at a time.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				System.Collections.IEnumerator var6_filter = null;
				
				System.Collections.IEnumerator var8_filter = null;
				
				System.Collections.IEnumerator var10_filter_elements_qname = null;
				
				System.Collections.IEnumerator var12_filter_elements_qname = null;
				
				System.Collections.IEnumerator var14_filter_elements_qname = null;
				
				System.Collections.IEnumerator var16_filter_elements_qname = null;
				
				System.Collections.IEnumerator var18_filter = null;
				
				System.Collections.IEnumerator var20_filter_elements_qname = null;
				
				System.Collections.IEnumerator var22_filter = null;
				
				System.Collections.IEnumerator var24_filter = null;
				
				System.Collections.IEnumerator var26_filter = null;
				
				/// <summary>
				/// Starting step. Each block has three steps: an opening step that checks the
				/// source and opens the inner enumerator, a loop step that yields one element per
				/// inner item, and a closing step that disposes it. Opening steps are 1, 6, 11 and
				/// so on up to 56, each five more than the last, with the loop and close steps one
				/// and two beyond that.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq102_join closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
				/// Runs the blocks in order and returns true as soon as one of them produces an
				/// element. Before every return, state names the step to resume, so a loop step
				/// keeps its own number and the next call pulls the following inner item. C#
				/// forbids falling from one case into the next, so the goto case jumps carry
				/// control straight into the next step within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The loop step is recorded first. If the source is empty, the
								// jump to case 6 skips this block entirely and no inner enumerator
								// is opened.
								state = 3;
								// Empty source: every block's check fails in turn, so control hops
								// 1, 6, 11 and on to 56, where MoveNext returns false without
								// yielding and pos stays 0.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 6;
								// Finds the ITR5 child elements, qualified by the namespace string
								// given here, under the first item of the source.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 3;
							case 3:
								state = 3;
								// Example: with two matching children, the first two calls return
								// elements here. The third call finds the enumerator exhausted and
								// goes on to close the block, then continues into the next block
								// in the same call.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 4;
								}
								else
								{
									// The content is a seq103_seq_ over this block's first
									// attribute, the shared second attribute and the matched
									// child. That sequence yields the two attribute nodes and then
									// text read from below the child.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq103_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
									pos++;
									return true;
								}
								goto case 4;
							case 4:
								state = 6;
								// Released as soon as the block ends, and the field is cleared so
								// it no longer holds the finished enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case 6;
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 11;
								// This block draws its items from seq104_filter over the whole
								// source instead of from a FilterElements call on the first item.
								var6_filter = new seq104_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							case 8:
								state = 8;
								if (!var6_filter.MoveNext())
								{
									state = 9;
								}
								else
								{
									// seq105_seq_ receives var7 and the shared var5 together with
									// each item that passed the filter.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq105_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
									pos++;
									return true;
								}
								goto case 9;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								goto case 11;
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 16;
								// The third block is fed by seq106_filter, again over the whole
								// source.
								var8_filter = new seq106_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:
								state = 13;
								if (!var8_filter.MoveNext())
								{
									state = 14;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq107_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
									pos++;
									return true;
								}
								goto case 14;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								goto case 16;
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 21;
								// Same ITR5 lookup as the first block, run again. A new enumerator
								// is needed because the earlier one was disposed and cleared.
								var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 18;
							case 18:
								state = 18;
								if (!var10_filter_elements_qname.MoveNext())
								{
									state = 19;
								}
								else
								{
									// Content for this block comes from seq108_seq_ with var11 as
									// its first attribute.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq108_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current));
									pos++;
									return true;
								}
								goto case 19;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
								var10_filter_elements_qname = null;
								goto case 21;
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 26;
								// Fifth block, again over the ITR5 children of the first source
								// item, with seq109_seq_ and var13 building the content.
								var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 23;
							case 23:
								state = 23;
								if (!var12_filter_elements_qname.MoveNext())
								{
									state = 24;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq109_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
									pos++;
									return true;
								}
								goto case 24;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								goto case 26;
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 31;
								// Sixth block: another fresh ITR5 lookup, paired with seq110_seq_
								// and var15.
								var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 28;
							case 28:
								state = 28;
								if (!var14_filter_elements_qname.MoveNext())
								{
									state = 29;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq110_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current));
									pos++;
									return true;
								}
								goto case 29;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
								goto case 31;
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 36;
								// Seventh block: a further ITR5 lookup, paired with seq111_seq_
								// and var17.
								var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 33;
							case 33:
								state = 33;
								if (!var16_filter_elements_qname.MoveNext())
								{
									state = 34;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq111_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
									pos++;
									return true;
								}
								goto case 34;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								goto case 36;
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 41;
								// Eighth block, driven by seq112_filter over the whole source.
								var18_filter = new seq112_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 38;
							case 38:
								state = 38;
								if (!var18_filter.MoveNext())
								{
									state = 39;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq113_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
									pos++;
									return true;
								}
								goto case 39;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								goto case 41;
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 46;
								// Ninth block: an ITR5 lookup whose items go into seq114_seq_ with
								// var21.
								var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 43;
							case 43:
								state = 43;
								if (!var20_filter_elements_qname.MoveNext())
								{
									state = 44;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq114_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
									pos++;
									return true;
								}
								goto case 44;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
								var20_filter_elements_qname = null;
								goto case 46;
							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 51;
								// Tenth block, driven by seq115_filter.
								var22_filter = new seq115_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 48;
							case 48:
								state = 48;
								if (!var22_filter.MoveNext())
								{
									state = 49;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq116_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
									pos++;
									return true;
								}
								goto case 49;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								goto case 51;
							case 51:
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) goto case 56;
								// Eleventh block, driven by seq117_filter, with seq118_seq_ and
								// var25 building the content.
								var24_filter = new seq117_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 53;
							case 53:
								state = 53;
								if (!var24_filter.MoveNext())
								{
									state = 54;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq118_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
									pos++;
									return true;
								}
								goto case 54;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								goto case 56;
							case 56:
								state = 58;
								// The last block has no following block to jump to, so an empty
								// source ends the whole sequence here. No inner enumerator was
								// opened in this case, so nothing needs disposing.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var26_filter = new seq119_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 58;
							case 58:
								state = 58;
								if (!var26_filter.MoveNext())
								{
									state = 59;
								}
								else
								{
									// Final block content: seq120_seq_ with var27 and the shared
									// var5.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq120_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
									pos++;
									return true;
								}
								goto case 59;
							case 59:
								// Final step: state 0 makes every later call return false at once.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Releases whichever inner enumerator is still open when enumeration stops early,
				/// and clears all twelve fields. Blocks that already finished have their fields set
				/// to null by this point.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Content sequence for the first join block: two attribute nodes, then a string read from
		/// below the node it was given.
		/// </summary>
		class seq103_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Matched child handed in by seq102_join. The third item is found by walking down from
			/// this node.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq103_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				internal object current;
				internal int pos;
				seq103_seq_ closure;
				
				/// <summary>
				/// Steps 1 and 2 yield the attribute nodes, step 3 computes and yields the string,
				/// and 0 ends the walk.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq103_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
								// Walks PartA_GEN1, OrgFirmInfo, Address and then ResidenceNo,
								// taking the first match at each level, and converts the last node
								// to a string. The path is evaluated only when this step runs, not
								// when the sequence is built.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ResidenceNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Empty, because the lookups in step 3 leave no enumerator open in a field.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		partial class seq104_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Whole source sequence, as handed over by seq102_join.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq104_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call gives a new Enumerator bound to this filter, starting at step 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				internal object current;
				internal int pos;
				seq104_filter closure;
				
				/// <summary>
				/// Inner enumerator used during the walk. It starts as null and is not opened by
				/// the constructor.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				/// <summary>
				/// Starts at step 1, so the first MoveNext begins the walk.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq104_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded so far by this enumerator.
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
			}
		}
	}
}
