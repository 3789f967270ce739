/*
 * Lazily builds attribute and element nodes for an output tree from an input document. Each step
 * is a small enumerable class whose nested Enumerator runs a switch-based state machine in
 * MoveNext. A sequence class stores its inputs in fields when it is constructed and passes itself
 * to each new Enumerator as the closure, so one sequence can be enumerated several times, each
 * time with its own state. seq1555_seq_ yields an attribute, a prepared node and an element whose
 * children come from seq1556_join, which sends the same source sequence through fifteen filter
 * classes in turn and wraps every match in an element. seq1554_seq_ reads a value several levels
 * below a "ScheduleDPM" element and emits it as text. Callers must call MoveNext before reading
 * Current, and should dispose the enumerator so that any inner filter enumerator still open is
 * released.
 */
using Altova;
namespace XmlToDataSet {
	/// <summary>
	/// Mapping: file_6
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
#region seq1554_seq_
		private partial class seq1554_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call. States 1, 2 and 3 each produce one
				/// item and point to the next state, and state 0 means finished, so a fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop exits only through a return. In this method every case returns at
					// once; with state 0 control falls through to return false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The first item is a node the caller built beforehand and stored on
							// the closure. It is yielded unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The second item is a new attribute, named by the stored qualified
							// name, whose value is the boxed literal text.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						// Walks down from closure.var3_current by taking the first matching child
						// at each level: ScheduleDPM, then PlantMachinery, Rate50,
						// DepreciationDetail and finally WDVLastDay, all in the same namespace.
						// The text of that last node is what gets converted.
						case 3:
							state = 0;
							// The text is parsed as a decimal and then passed through integer,
							// unsigned long, decimal and double conversions before it is
							// formatted. Because of the integer step the emitted text is a whole
							// number. For example, "150000" parses to 150000, keeps that value
							// through each conversion and comes back out as "150000".
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
#endregion seq1554_seq_

#region seq1555_seq_
		/// <summary>
		/// A three-item sequence: an attribute whose value is DPM60, then a stored node passed
		/// through unchanged, then an element whose content is a seq1556_join built from the
		/// remaining stored arguments.
		/// </summary>
		private class seq1555_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Keeps its own state, position and current item, so two enumerators over the same
			/// sequence do not interfere with each other.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the owning sequence so that each item can read the stored arguments at the
				/// moment it is produced.
				/// </summary>
				public Enumerator(seq1555_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far: 0 before the first successful MoveNext and 3
				/// after the last one.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns the last item yielded. It is not cleared when MoveNext returns false, so
				/// reading it after the end still gives the third item.
				/// </summary>
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The attribute name comes from the closure and the value is the fixed
							// text DPM60.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM60"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Constructing the join only stores its arguments, so none of its
							// filters run here. Closure fields var4 to var21 are passed in order
							// and renamed by the join's constructor. For example, closure var6
							// becomes the join's var4, var8 becomes its var7 and var9 becomes its
							// var9.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1556_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerators; its only fields are the current
				/// item, the position, the closure and the state, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq1555_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the DPM60 attribute.
				/// </summary>
				private int state = 1;
			}
			/// <summary>
			/// Stores all twenty-one arguments as given; nothing is checked or read until an
			/// enumerator produces the item that uses them.
			/// </summary>
			public seq1555_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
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
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so every enumeration calls
			/// CreateElement again and builds a fresh element with a fresh join.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Name of the attribute whose value is DPM60.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Node yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of the element produced as the third item.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Source sequence handed to the join, where every one of its fifteen blocks reads it.
			/// </summary>
			private System.Collections.IEnumerable var4_filter_elements_qname;
			/// <summary>
			/// Becomes the join's var3_create_qname, the name given to every element that wraps a
			/// filter match.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// Becomes the join's var4_create_attribute_qname, the attribute node used by the first
			/// filter block.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Becomes the join's var5_create_qname, which is passed to every block's inner
			/// sequence together with the matched node.
			/// </summary>
			private Altova.Types.QName var7_create_qname;
			/// <summary>
			/// This field and the thirteen after it become the attribute nodes for join blocks two
			/// to fifteen, in order.
			/// </summary>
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
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
		}
#endregion seq1555_seq_

#region seq1556_join
		/// <summary>
		/// Concatenates fifteen filtered passes over one source sequence. Each block keeps the
		/// items its own filter class yields and wraps each one in an element named
		/// var3_create_qname. The element's content comes from a block-specific sequence class
		/// built from that block's attribute node, var5_create_qname and the matched node. Output
		/// is ordered block by block, and within a block in the order its filter yields matches.
		/// </summary>
		private class seq1556_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Its MoveNext resumes from the state it left, so each call returns at most one
			/// wrapped element.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1556_join closure)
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
				/// Each block uses three states. An entry state (1, 6, 11, ... 71) checks the
				/// source and opens a filter, a loop state (3, 8, ... 73) yields one element per
				/// match, and a close state (4, 9, ... 74) disposes the filter. A case that ends
				/// with break goes round the while loop again, so one call can pass through several
				/// empty blocks before it yields or ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The loop state is set first; the check below replaces it with the
							// next block's entry state when the source is empty.
							state = 3;
							// The check is on the source sequence itself, so an empty source skips
							// this block without creating a filter enumerator. Every block tests
							// the same sequence, so an empty source makes the whole join yield
							// nothing.
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								break;
							}
							// The filter enumerator is kept in a field so it survives between
							// MoveNext calls while this block is still yielding.
							var2_filter = (new seq1557_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						// Example: if seq1557_filter yields two nodes, calls one and two each
						// return an element from this state. Call three reaches state 4, disposes
						// the filter, enters state 6 and carries on in the same call.
						case 3:
							if (! var2_filter.MoveNext())
							{
								state = 4;
								break;
							}
							// The state stays at 3, so the next call resumes the same filter. Each
							// match is cast to IMFNode, so an item that does not implement it
							// throws InvalidCastException here.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1559_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
							pos++;
							return true;
						// The exhausted filter is disposed and its field cleared before the next
						// block opens, so at most one filter enumerator is open at any time.
						case 4:
							state = 6;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							break;
						// Second block, with the same pattern: seq1560_filter selects the matches
						// and seq1562_seq_ builds the content from the attribute node var7.
						case 6:
							state = 8;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								break;
							}
							var6_filter = (new seq1560_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 8:
							if (! var6_filter.MoveNext())
							{
								state = 9;
								break;
							}
							// Every block uses the same element name and the same
							// var5_create_qname; only the attribute node and the inner sequence
							// class change from block to block.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1562_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							break;
						case 11:
							state = 13;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 16;
								break;
							}
							var8_filter = (new seq1563_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 13:
							if (! var8_filter.MoveNext())
							{
								state = 14;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1565_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
							pos++;
							return true;
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							break;
						case 16:
							state = 18;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 21;
								break;
							}
							var10_filter = (new seq1566_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 18:
							if (! var10_filter.MoveNext())
							{
								state = 19;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1568_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
							pos++;
							return true;
						case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							break;
						case 21:
							state = 23;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 26;
								break;
							}
							var12_filter = (new seq1569_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 23:
							if (! var12_filter.MoveNext())
							{
								state = 24;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1571_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
							pos++;
							return true;
						case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							break;
						case 26:
							state = 28;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 31;
								break;
							}
							var14_filter = (new seq1572_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 28:
							if (! var14_filter.MoveNext())
							{
								state = 29;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1574_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
							pos++;
							return true;
						case 29:
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							break;
						case 31:
							state = 33;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 36;
								break;
							}
							var16_filter = (new seq1575_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 33:
							if (! var16_filter.MoveNext())
							{
								state = 34;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1577_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
							pos++;
							return true;
						case 34:
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
							var16_filter = null;
							break;
						case 36:
							state = 38;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 41;
								break;
							}
							var18_filter = (new seq1578_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							// Blocks eight to fourteen follow the same pattern, each with its own
							// filter class, inner sequence class and next odd-numbered attribute
							// node.
							break;
						case 38:
							if (! var18_filter.MoveNext())
							{
								state = 39;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1580_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
							pos++;
							return true;
						case 39:
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
							var18_filter = null;
							break;
						case 41:
							state = 43;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 46;
								break;
							}
							var20_filter = (new seq1581_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 43:
							if (! var20_filter.MoveNext())
							{
								state = 44;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1583_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
							pos++;
							return true;
						case 44:
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
							var20_filter = null;
							break;
						case 46:
							state = 48;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 51;
								break;
							}
							var22_filter = (new seq1584_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 48:
							if (! var22_filter.MoveNext())
							{
								state = 49;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1586_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
							pos++;
							return true;
						case 49:
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
							var22_filter = null;
							break;
						case 51:
							state = 53;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 56;
								break;
							}
							var24_filter = (new seq1587_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 53:
							if (! var24_filter.MoveNext())
							{
								state = 54;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1589_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
							pos++;
							return true;
						case 54:
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							break;
						case 56:
							state = 58;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 61;
								break;
							}
							var26_filter = (new seq1590_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 58:
							if (! var26_filter.MoveNext())
							{
								state = 59;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1592_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
							pos++;
							return true;
						case 59:
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							break;
						case 61:
							state = 63;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 66;
								break;
							}
							var28_filter = (new seq1593_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 63:
							if (! var28_filter.MoveNext())
							{
								state = 64;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1595_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
							pos++;
							return true;
						case 64:
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
							var28_filter = null;
							break;
						case 66:
							state = 68;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 71;
								break;
							}
							var30_filter = (new seq1596_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 68:
							if (! var30_filter.MoveNext())
							{
								state = 69;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1598_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
							pos++;
							return true;
						case 69:
							state = 71;
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
							var30_filter = null;
							break;
						// Unlike earlier blocks, an empty source here ends the sequence with state
						// 0 at once, because no further block follows.
						case 71:
							state = 73;
							if (! Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var32_filter = (new seq1599_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 73:
							if (! var32_filter.MoveNext())
							{
								state = 74;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1601_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
							pos++;
							return true;
						// The final close state returns false directly after disposing, ending the
						// join after the fifteenth filter.
						case 74:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
							var32_filter = null;
							return false;
						}
					}
					// Reached only when state is already 0, for example on a call made after the
					// sequence has ended.
					return false;
				}
				/// <summary>
				/// Disposes every filter field, so releasing the enumerator in the middle of a
				/// block also closes the filter that block has open. Fields of finished blocks were
				/// set to null when the block closed, and fields of blocks not yet started still
				/// hold their default null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
				}
				
				/// <summary>
				/// Last element yielded. It is left in place after the join ends.
				/// </summary>
				private object current;
				private int pos;
				private seq1556_join closure;
				/// <summary>
				/// Starts at 1, the first block's entry state. 0 means the join is exhausted.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// One field per block holds that block's open filter enumerator. During
				/// enumeration, only the current block's field is non-null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;
				private System.Collections.IEnumerator var32_filter;
			}
			/// <summary>
			/// Parameters skip some numbers: var4 belongs to the first block, and var7, var9 and so
			/// on up to var33 belong to the following fourteen blocks in order.
			/// </summary>
			public seq1556_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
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
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator, so each enumeration starts at the first block and opens
			/// the filters again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// The same source is passed to Exists and to a new filter in every block, so one full
			/// pass of the join reads it many times.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name of every element that wraps a match, in all fifteen blocks.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute node passed to the first block's seq1559_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Passed unchanged to every block's inner sequence, alongside the matched node.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
		}
#endregion seq1556_join

#region seq1557_filter
		private partial class seq1557_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the filter sequence so the enumerator can read the source sequence stored
				/// on it.
				/// </summary>
				public Enumerator(seq1557_filter closure)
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
				
				private object current;
				private int pos;
				private seq1557_filter closure;
				/// <summary>
				/// Starts at 1, and Reset sets it to 0. Position counts yielded items in the same
				/// way as in the other enumerators.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Inner enumerator held in a field so it stays available from one MoveNext call to
				/// the next.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
			/// <summary>
			/// Only stores the source sequence; nothing is read from it until an enumerator runs.
			/// </summary>
			public seq1557_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// The sequence this filter selects from, shared with the join that created it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
#endregion seq1557_filter
	}
}
