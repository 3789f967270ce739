/*
 * Builds an XML result from a source node as nested sequences. seq3860_join yields an attribute,
 * then one element of literal field-name cells, then one element per ScheduleUD node found under
 * the source's first ITRScheduleUD child. Each seqNNNN class stores its inputs in its constructor
 * and returns a new Enumerator from GetEnumerator. That enumerator's MoveNext yields one item per
 * call and moves an integer state forward until state 0 ends the sequence. Attribute nodes and
 * QNames are made by the caller and handed down through the constructors, so every cell shares the
 * same instances.
 */
using System;
using Altova;

namespace XmlToDataSet
{
	#region MapForce mapping method MappingMapToExcel_file_6
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		#region seq3860_join
		private partial class seq3860_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				/// <summary>
				/// The while loop lets a state that only prepares work (state 3) leave with break
				/// and go straight on to state 4 without returning. Every state that yields an item
				/// returns true after incrementing pos. Example: with three ScheduleUD nodes the
				/// caller gets five items (the attribute, the literal-cell element and three value
				/// elements), and pos ends at 5.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// First item: a new attribute named by var1_create_qname whose value
							// is the boxed string "UD".
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("UD" /* String */));
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: the element whose cells come from seq3861_seq_, which
							// holds literal texts rather than source values. It is yielded exactly
							// once and always before any ScheduleUD element.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq3861_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							// Opens an enumerator over every ScheduleUD element under the first
							// ITRScheduleUD child of var10_current. Nothing is yielded here. The
							// enumerator is kept in a field so that state 4 can resume it on later
							// MoveNext calls.
							var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleUD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleUD", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var10_current))).GetEnumerator();
							break;
						case 4:
							// When the ScheduleUD enumerator runs out, including when there were
							// none at all, go to the cleanup state instead of yielding.
							if (!var11_filter_elements_qname.MoveNext())
							{
								state = 5;
								break;
							}
							// One element per ScheduleUD node, with the same element QName as the
							// literal-cell element. The node itself is passed in as var4_current
							// so the nested sequences read their values from it. The two attribute
							// arguments after var3_create_qname come in the opposite order to the
							// seq3861_seq_ call in state 2.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq3867_seq_(closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var4_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter_elements_qname.Current, closure.var6_create_attribute_qname, closure.var12_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 0;
							// Final state: the ScheduleUD enumerator is released and the field
							// cleared before false is returned. Because state is now 0, any
							// further MoveNext call skips the loop and also returns false.
							Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
							var11_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the ScheduleUD enumerator opened in state
				/// 3, using the same helper as state 5.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}
		#endregion
		
		#region seq3861_seq_
		/// <summary>
		/// Sequence of five elements, all named by var1_create_qname. Their children are the
		/// literal cells built by seq3862_seq_ through seq3866_seq_, in that order.
		/// </summary>
		private class seq3861_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence so that MoveNext reads the stored QName and attribute
				/// nodes from it.
				/// </summary>
				public Enumerator(seq3861_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which the MoveNext loop treats as finished. After Reset the
				/// enumerator yields nothing more; it does not start over from the first element.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded so far: 0 before the first call and 5 after the last
				/// element.
				/// </summary>
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each call yields one element and moves state from 1 through 5. State 5 sets
				/// state to 0 while still returning true, so the sixth call skips the loop and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Every cell puts var2_create_attribute_qname first. Cells differ only
							// in their second attribute and their literal text; this one uses var3
							// and the text AssYr.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3862_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3863_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3864_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3865_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3866_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3861_seq_ closure;
			
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first element; 0 means the sequence
				/// has ended.
				/// </summary>
				private int state = 1;
			}
			#endregion
		
			/// <summary>
			/// Stores the element QName and six attribute nodes. The constructor creates no nodes;
			/// all elements are built later, inside MoveNext.
			/// </summary>
			public seq3861_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the same sequence can be
			/// walked more than once over the same stored fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Types.QName var1_create_qname;
		
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		}
		#endregion
		
		#region seq3862_seq_
		/// <summary>
		/// Three-item child list for a literal cell: the two attribute nodes supplied by the
		/// caller, then the text AssYr.
		/// </summary>
		private class seq3862_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3862_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the first stored attribute, then the second, then the string, and sets
				/// state to 0 on the third call. A fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
							// A plain string item, not a node. It matches the element name that
							// seq3868_seq_ looks up in the source.
							current = "AssYr" /* String */;
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3862_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			/// <summary>
			/// The order of the two arguments fixes the order in which the attributes are yielded.
			/// </summary>
			public seq3862_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		#endregion
		
		#region seq3863_seq_
		/// <summary>
		/// Same three-item shape as seq3862_seq_, with the literal text AmtBFUD as the last item.
		/// </summary>
		private class seq3863_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3863_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Two stored attributes, then the literal string; state 3 sets state to 0, so the
				/// sequence always has exactly three items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
							current = "AmtBFUD" /* String */;
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3863_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			public seq3863_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		#endregion
		
		#region seq3864_seq_
		/// <summary>
		/// Same three-item shape as seq3862_seq_, with the literal text AmtDeprCurYr as the last
		/// item.
		/// </summary>
		private class seq3864_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3864_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the two stored attributes in constructor order, then the text, then
				/// stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
							current = "AmtDeprCurYr" /* String */;
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3864_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			public seq3864_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		#endregion
		
		#region seq3865_seq_
		/// <summary>
		/// Same three-item shape as seq3862_seq_, with the literal text AmtDeprSOCY as the last
		/// item.
		/// </summary>
		private class seq3865_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3865_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the two stored attributes in constructor order, then the text, then
				/// stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
							current = "AmtDeprSOCY" /* String */;
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3865_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			public seq3865_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		#endregion
		
		#region seq3866_seq_
		/// <summary>
		/// Same three-item shape as seq3862_seq_, with the literal text BalCFNY as the last item.
		/// </summary>
		private class seq3866_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3866_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the two stored attributes in constructor order, then the text, then
				/// stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
							current = "BalCFNY" /* String */;
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3866_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			public seq3866_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		#endregion
		
		#region seq3867_seq_
		/// <summary>
		/// Five cells for one ScheduleUD node. The first cell carries AssYr text; the other four
		/// carry amounts. Each cell is built by one of seq3868_seq_ to seq3872_seq_ from
		/// var4_current.
		/// </summary>
		private class seq3867_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3867_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// First cell: it gets both given attribute nodes and the source AssYr
							// text, matching the first literal cell built by seq3861_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3868_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 3;
							// Each amount cell receives one given attribute (var5, var7, var8 or
							// var9) plus var6_create_qname. The nested sequence turns
							// var6_create_qname into a new attribute with value n.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3869_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3870_seq_(closure.var7_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3871_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
						case 5:
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3872_seq_(closure.var9_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3867_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			/// <summary>
			/// var4_current is the ScheduleUD node for this element. All five nested sequences read
			/// from that one node, so the cells of one element always come from the same source
			/// entry.
			/// </summary>
			public seq3867_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Types.QName var1_create_qname;
		
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
		
			/// <summary>
			/// Source node passed to every cell sequence; it is never changed after construction.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
		
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		
			/// <summary>
			/// A QName rather than a node; each amount cell sequence creates its own attribute from
			/// it.
			/// </summary>
			private Altova.Types.QName var6_create_qname;
		
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		}
		#endregion
		
		#region seq3868_seq_
		/// <summary>
		/// Child list for the first value cell: two attributes, then the text of the first AssYr
		/// child of var3_current.
		/// </summary>
		private class seq3868_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3868_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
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
							// The source is read only when the third item is requested. If several
							// AssYr children exist, only the first one is used.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3868_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			/// <summary>
			/// var3_current is the ScheduleUD node that the AssYr lookup searches.
			/// </summary>
			public seq3868_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			private Altova.Mapforce.IMFNode var3_current;
		}
		#endregion
		
		#region seq3869_seq_
		/// <summary>
		/// Child list for an amount cell: one given attribute, then a new attribute named by
		/// var2_create_qname with value n, then the AmtBFUD amount as text.
		/// </summary>
		private class seq3869_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3869_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute node is created each time this state runs. The first
							// item, by contrast, is the shared node passed in.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n" /* String */));
							pos++;
							return true;
						case 3:
							state = 0;
							// The text of the first AmtBFUD child is parsed as a decimal,
							// converted to an integer, then to an unsigned long, back to a decimal
							// and to a double, and the double is formatted as a string. The result
							// is therefore a whole number. Example: source text 2500 becomes the
							// string formed from the double 2500.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtBFUD", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3869_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			/// <summary>
			/// Stores the references only; the source is not read and no attribute is built until
			/// MoveNext reaches those states.
			/// </summary>
			public seq3869_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Types.QName var2_create_qname;
		
			private Altova.Mapforce.IMFNode var3_current;
		}
		#endregion
		
		#region seq3870_seq_
		/// <summary>
		/// Same shape as seq3869_seq_, except that the amount is read from the first AmtDepCurYr
		/// child of var3_current.
		/// </summary>
		private class seq3870_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3870_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n" /* String */));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as seq3869_seq_: parse as decimal, convert
							// through integer and unsigned long, then format from a double.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDepCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3870_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			/// <summary>
			/// var2_create_qname names the attribute built in state 2; var3_current is searched in
			/// state 3.
			/// </summary>
			public seq3870_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Types.QName var2_create_qname;
		
			private Altova.Mapforce.IMFNode var3_current;
		}
		#endregion
		
		#region seq3871_seq_
		/// <summary>
		/// Same shape as seq3869_seq_, except that the amount is read from the first AmtDeprSOCY
		/// child of var3_current.
		/// </summary>
		private class seq3871_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3871_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n" /* String */));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as seq3869_seq_, applied to the AmtDeprSOCY
							// text, so the output is a whole number formatted from a double.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDeprSOCY", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3871_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			/// <summary>
			/// Stores the attribute, the QName for the new attribute and the source node, for use
			/// in states 1 to 3.
			/// </summary>
			public seq3871_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Types.QName var2_create_qname;
		
			private Altova.Mapforce.IMFNode var3_current;
		}
		#endregion
		
		#region seq3872_seq_
		/// <summary>
		/// Same shape as seq3869_seq_, except that the amount is read from the first BalCFNY child
		/// of var3_current.
		/// </summary>
		private class seq3872_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				public Enumerator(seq3872_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n" /* String */));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as seq3869_seq_, applied to the BalCFNY text;
							// this is the last item of the last cell.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalCFNY", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq3872_seq_ closure;
			
				private int state = 1;
			}
			#endregion
		
			/// <summary>
			/// Stores the attribute, the QName for the new attribute and the source node, for use
			/// in states 1 to 3.
			/// </summary>
			public seq3872_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		
			private Altova.Types.QName var2_create_qname;
		
			private Altova.Mapforce.IMFNode var3_current;
		}
		#endregion
		
		#region seq3873_filter
		private partial class seq3873_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the sequence of elements to be filtered. Nothing is read from it until an
			/// enumerator is created and advanced.
			/// </summary>
			public seq3873_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call gives a new Enumerator this object, through which it reaches the stored
			/// sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Input sequence; the constructor sets it and nothing here changes it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion
	}
	#endregion
}
