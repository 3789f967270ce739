/*
 * Lazily builds a fixed, ordered sequence of thirty items. Twenty-nine of them are elements made
 * by Altova.Functions.Core.CreateElement under one shared name, and one is a node from the closure
 * passed through as is. Each element gets its own three-item content sequence: two attribute nodes
 * followed by a literal string. Every enumerator is a hand-written state machine in which state
 * holds the next case to run, pos counts the items yielded, current holds the last item, and state
 * 0 means finished. The content classes store their two nodes at construction, and each
 * GetEnumerator call starts a new enumerator that reads those same stored nodes.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.Data;
	using global::System.Xml;
	using global::System.Xml.Xsl;
	using global::System.Xml.Schema;
	using global::System.Collections;
	using global::System.Net;
	using global::Altova.Mapforce;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2355_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances one item per call. The switch runs the case for the current state,
				/// which stores the next state, puts the item in current, increments pos and
				/// returns true. Every case returns, so the while loop never makes a second pass
				/// within one call. Case 30 stores 0, so the thirty-first call and every later one
				/// skip the loop and return false, while current keeps the thirtieth item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Cases 1 to 5 pair outer case k with content class seq(2355+k) and
							// closure variable var(k+2). For example, case 1 builds seq2356_seq_
							// from var2 and var3.
							case 1:
								state = 2;
								// CreateElement runs only when this step is reached, so no element
								// exists until the caller asks for this item. Each time the case
								// runs it builds a new content object and a new element.
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2356_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// After this step pos is 1, so Position reports how many items
								// have been yielded, not a zero-based index.
								pos++;
								return true;
							case 2:
								state = 3;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2357_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2358_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2359_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								// Case 5 is the last of the first run of CreateElement calls; its
								// content class seq2360_seq_ gets var7.
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2360_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							// The sixth item breaks the pattern and needs no content class, which
							// is why case 7 continues at seq2361_seq_.
							case 6:
								state = 7;
								// The closure node var8_create_element_qname is yielded itself,
								// with no CreateElement call, so the sixth item is that node
								// reference exactly as the closure holds it.
								current = closure.var8_create_element_qname;
								pos++;
								return true;
							// From case 7 on, case k uses content class seq(2354+k) and closure
							// variable var(k+2). So case 7 uses seq2361_seq_ with var9, and case
							// 30 uses seq2384_seq_ with var32.
							case 7:
								state = 8;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2361_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2362_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2363_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2364_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2365_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								// Every content sequence gets var2_create_attribute_qname as its
								// first node, so all twenty-nine elements start their content with
								// the same node reference; only the second node and the class
								// differ.
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2366_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2367_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2368_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2369_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2370_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2371_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2372_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2373_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2374_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2375_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2376_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								state = 24;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2377_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 24:
								state = 25;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2378_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							case 25:
								state = 26;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2379_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							case 26:
								state = 27;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2380_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 27:
								state = 28;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2381_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							case 28:
								state = 29;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2382_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							case 29:
								state = 30;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2383_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							// Case 30 stores 0 before returning true, so this thirtieth item is
							// still reported; only the following call returns false.
							case 30:
								state = 0;
								current = global::Altova.Functions.Core.@CreateElement(closure.var1_create_qname, new seq2384_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when state is 0 on entry, which happens once the thirtieth item
					// has been yielded.
					return false;
				}
				
				/// <summary>
				/// Dispose does nothing, so ending an enumeration early needs no cleanup.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
		}
		/// <summary>
		/// Content sequence for the element built by outer case 1. It yields the two constructor
		/// nodes in order, then the literal "FullConsiderationIdx" as a third item.
		/// </summary>
		private class seq2356_seq_ : IEnumerable
		{
			/// <summary>
			/// First node yielded. The outer enumerator always passes its shared
			/// var2_create_attribute_qname here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node yielded. Outer case 1 passes its var3_create_attribute_qname here.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the references; nothing reads the nodes until enumeration. A null
			/// argument is stored as given and would come back from MoveNext as a null item with
			/// true returned.
			/// </summary>
			public seq2356_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator on each call, so several passes can run at once, each with
			/// its own state and pos, all reading the same two stored nodes.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded item. It is null until the first MoveNext and is left at the
				/// literal string after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far: 0 before the first call and 3 after the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence; the cases read its two fields at the moment they run.
				/// </summary>
				private seq2356_seq_ closure;
				/// <summary>
				/// Next case to run. It starts at 1, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2356_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which MoveNext treats as finished, not back to 1. After Reset,
				/// MoveNext returns false at once and Position reads 0, while Current still returns
				/// the last item, so a fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Traced: after two successful MoveNext calls pos is 2 and Current holds the
				/// second node.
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
				/// Yields three items over three calls: the first node, the second node, then the
				/// literal. The items are of mixed type, two IMFNode references and one string, so
				/// callers reading Current must handle both.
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
								// Constant third item. Across the content classes, this literal
								// and the second node are the only parts that differ.
								current = "FullConsiderationIdx";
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
		/// Content sequence for outer case 2, built from var2 and var4. It follows the same
		/// three-item pattern with "AquisitCostIndexed" last.
		/// </summary>
		private class seq2357_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The constructor arguments arrive in the order the outer case passes them, and that
			/// order fixes the order the nodes are yielded.
			/// </summary>
			public seq2357_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2357_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2357_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in seq2356_seq_, Reset ends the sequence instead of restarting it.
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
				/// The first three calls return true; the fourth and any later call return false,
				/// and current stays at the literal.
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
								current = "AquisitCostIndexed";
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
		/// Content sequence for outer case 3, built from var2 and var5, with "ImproveCostIndexed"
		/// as its third item.
		/// </summary>
		private class seq2358_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2358_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator keeps a reference back to this object, so the two nodes are read
				// through closure on every pass.
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2358_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2358_seq_ closure)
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
				/// On the third call, case 3 sets state to 0 and still returns true, so the literal
				/// is delivered before the end is signalled.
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
								current = "ImproveCostIndexed";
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
		/// Content sequence for outer case 4, built from var2 and var6, ending with
		/// "ExpOnTransIdx".
		/// </summary>
		private class seq2359_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2359_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2359_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2359_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Position never goes past 3, because pos only grows inside a case and no case
				/// runs once state is 0.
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
								current = "ExpOnTransIdx";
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
		/// Content sequence for outer case 5, the last element before the directly yielded sixth
		/// item. It is built from var2 and var7 and ends with "ExemptionOrDednUs54sIdx".
		/// </summary>
		private class seq2360_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2360_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2360_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2360_seq_ closure)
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
				/// Because the switch has cases only for 1 to 3 and each returns, a call runs
				/// exactly one case or none.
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
								current = "ExemptionOrDednUs54sIdx";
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
		/// Content sequence for outer case 7, the first element after the directly yielded node. It
		/// is built from var2 and var9 and ends with "FullConsiderationNoIdx".
		/// </summary>
		private class seq2361_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2361_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2361_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2361_seq_ closure)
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
				/// Current is typed object because the sequence mixes node references and a string.
				/// </summary>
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
								current = "FullConsiderationNoIdx";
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
		/// Content sequence for outer case 8, built from var2 and var10, ending with
		/// "AquisitCostNoIndex".
		/// </summary>
		private class seq2362_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2362_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2362_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2362_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// After Reset, Position reads 0 but MoveNext yields nothing, so Position can no
				/// longer be taken as a count of items still to come.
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
								current = "AquisitCostNoIndex";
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
		/// Content sequence for outer case 9, built from var2 and var11, ending with
		/// "ImproveCostNoIndex".
		/// </summary>
		private class seq2363_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2363_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2363_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2363_seq_ closure)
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
				/// Same three-step machine: state moves 1 to 2, 2 to 3, then 3 to 0.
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
								current = "ImproveCostNoIndex";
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
		/// Content sequence for outer case 10, built from var2 and var12, ending with
		/// "ExpOnTransNoIdx".
		/// </summary>
		private class seq2364_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2364_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2364_seq_ closure;
				private int state = 1;
				
				/// <summary>
				/// The enumerator holds no copy of the nodes, only the reference to the owning
				/// sequence, so every enumerator from this object yields the same node references.
				/// </summary>
				public Enumerator(seq2364_seq_ closure)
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
								current = "ExpOnTransNoIdx";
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
		/// Content sequence for outer case 11, built from var2 and var13, ending with
		/// "ExemptionOrDednUs54sNoIdx".
		/// </summary>
		private class seq2365_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2365_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2365_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2365_seq_ closure)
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
				/// Two node items come first and the string comes last, which matches the order
				/// every other content class uses.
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
								current = "ExemptionOrDednUs54sNoIdx";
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
		/// Content sequence for outer case 12, built from var2 and var14, ending with
		/// "AmtDeemedCGSec54".
		/// </summary>
		private class seq2366_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2366_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2366_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2366_seq_ closure)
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
				/// Traced: call 1 gives the outer var2 node with pos 1, call 2 gives the outer
				/// var14 node with pos 2, call 3 gives the literal with pos 3, and call 4 returns
				/// false.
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
								current = "AmtDeemedCGSec54";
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
		/// Content sequence for outer case 13, built from var2 and var15, ending with "TotalLTCG".
		/// </summary>
		private class seq2367_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2367_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2367_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2367_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset clears pos and marks the machine finished; it does not touch current.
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
								current = "TotalLTCG";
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
		/// Content sequence for outer case 14, built from var2 and var16, ending with
		/// "TotalLTCGUS112Ex".
		/// </summary>
		private class seq2368_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2368_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2368_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2368_seq_ closure)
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
				/// Three items and then the end, exactly as in the other content classes; only the
				/// literal yielded by case 3 differs.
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
								current = "TotalLTCGUS112Ex";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty, as in every enumerator here; there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
		}
	}
}
