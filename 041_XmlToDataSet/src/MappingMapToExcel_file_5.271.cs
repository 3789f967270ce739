/*
 * Builds part of an output XML tree from an input document with Altova Mapforce node sequences.
 * Each nested class is an IEnumerable whose Enumerator is a small state machine, so each MoveNext
 * call produces one node or value. The filter classes select the ITR5 children of the first input
 * node that have a ScheduleESR child. The seq classes yield, in a fixed order, attribute nodes,
 * prebuilt elements and a string read from a deep path under ScheduleESR. seq3206_seq_ passes its
 * captured values to seq3207_join, which makes three passes over the same input and wraps each
 * selected node in a new element. Each enumerator keeps its own state, pos and current, and shares
 * only the closure object it was created from.
 */
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova.Mapforce;
using Altova.Functions;
using Core = Altova.Functions.Core;
using CoreTypes = Altova.CoreTypes;


namespace XmlToDataSet {
	// ---------------------------------------------------------------------------
	/// <summary>
	/// Class MappingMapToExcel_file_5
	/// </summary>
	// ---------------------------------------------------------------------------

	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3204_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, each ITR5 child of the first node in the closure's
				/// sequence that has at least one ScheduleESR child. State 1 opens the child
				/// enumerator, state 2 scans for the next match, state 3 releases the enumerator
				/// and ends. When it returns true, pos has been incremented, so pos is a 1-based
				/// count of the matches yielded so far.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so once the sequence is exhausted every later call
					// skips the loop and returns false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The state is moved to 2 before the enumerator is opened, so any
							// later call resumes the scan instead of opening a new enumerator.
							state = 2;
							// Only the first node of the closure's sequence is searched. Its ITR5
							// children become the candidates for the scan below.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							// Skips candidates without a ScheduleESR child. The loop is left
							// either through break, which yields a match, or by jumping to state 3
							// once there are no candidates left.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							// Current is read here, after the break, so it is the ITR5 node that
							// passed the ScheduleESR test.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releasing and nulling the child enumerator at the end means a later
							// Dispose call has nothing left to release.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the child enumerator. The field
				/// is nulled so the enumerator is not released twice.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: a prebuilt attribute node, a new attribute with the literal
		/// value "n", and a numeric string read from ExcessAmtOverDebPL under the Section35_2AA
		/// branch of the current node's ScheduleESR child.
		/// </summary>
		private class seq3205_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Prebuilt attribute node, yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created with the value "n" in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node. The value path starts at its ScheduleESR child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq3205_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the last successful MoveNext call. Current reads it
				/// without recomputing anything.
				/// </summary>
				object current;
				int pos;
				seq3205_seq_ closure;
				/// <summary>
				/// State 1 is the first step and state 0 is finished. The intermediate states pick
				/// which of the three items comes next.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3205_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the state to 0, not 1, so after Reset MoveNext returns false at once
				/// instead of starting the sequence again.
				/// </summary>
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
				/// Each call produces the next of the three items and increments pos, so Position
				/// reads 1, 2 and 3 after the first, second and third calls. A fourth call finds
				/// state 0 and returns false.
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
							// The attribute is built anew on each pass through state 2, so every
							// enumeration yields its own node.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first match at each level: ScheduleESR, DeductionUs35,
							// Section35_2AA, DeductUs35, ExcessAmtOverDebPL. The element's text is
							// parsed as a decimal and passed through integer and unsigned long
							// types, then back to decimal and double before being formatted. The
							// output is therefore the string form of the whole-number result, not
							// the original text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section35_2AA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no child enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields four items in order: a new attribute with the literal value "Section35_2AB", two
		/// prebuilt elements as given, and a new element whose children come from seq3207_join.
		/// </summary>
		private class seq3206_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Input sequence forwarded to seq3207_join. That class's filters read only its first
			/// node.
			/// </summary>
			private System.Collections.IEnumerable var5_filter_elements_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		
			/// <summary>
			/// Parameters var5 to var10 are stored only so they can be forwarded to seq3207_join
			/// when the fourth item is built.
			/// </summary>
			public seq3206_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3206_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3206_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Steps through states 1 to 4, yielding one item per call, and reaches state 0
				/// after the fourth item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Created anew on each enumeration, with the name from
							// var1_create_qname and the fixed value "Section35_2AB".
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("Section35_2AB"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4:
							state = 0;
							// Arguments are renumbered for seq3207_join: var5 becomes its input
							// sequence, var6 its element name, var7 its first attribute node, var8
							// its attribute name, var9 its second attribute node and var10 its
							// third. Changing this order swaps which attribute is used in which
							// pass.
							current = Core.CreateElement(closure.var4_create_qname, new seq3207_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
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
		/// Concatenates three passes over the same input sequence. The pass filters are
		/// seq3208_filter, seq3210_filter and seq3212_filter. Each match is wrapped in a new
		/// element named var3_create_qname. The element's content comes from seq3209_seq_,
		/// seq3211_seq_ or seq3213_seq_, one per pass, built with that pass's attribute node and
		/// the shared attribute name var5_create_qname.
		/// </summary>
		private class seq3207_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Shared input for all three passes. It is tested for emptiness before each pass.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		
			public seq3207_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3207_join closure;
				/// <summary>
				/// Child enumerators for the three passes. At most one is active at a time, and
				/// each is released when its pass ends.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
				int state = 1;
				
				public Enumerator(seq3207_join closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// States 1, 3 and 4 run the first pass, states 6, 8 and 9 run the second, and
				/// states 11, 13 and 14 run the third. Each pass returns one element per match and
				/// then falls through to the next pass. For example, if each filter selects two
				/// ITR5 nodes, the sequence yields six elements in pass order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 3;
							// An empty input skips the pass entirely, so no filter enumerator is
							// created and states 4 and 9 have nothing to release.
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								goto case 6;
							}
							var2_filter = new seq3208_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3:
							state = 3;
							if (!var2_filter.MoveNext())
							{
								state = 4;
								goto case 4;
							}
							// The selected ITR5 node becomes the context node from which
							// seq3209_seq_ reads its value.
							current = Core.CreateElement(closure.var3_create_qname, new seq3209_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
							pos++;
							return true;
						case 4:
							state = 6;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							// Falls straight into the second pass within the same call, so a pass
							// with no matches does not cost the caller a false result.
							goto case 6;
						case 6:
							state = 8;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								goto case 11;
							}
							var6_filter = new seq3210_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter.MoveNext())
							{
								state = 9;
								goto case 9;
							}
							// Second pass. It uses the same element and attribute names as the
							// first pass but takes var7_create_attribute_qname as its leading
							// attribute node.
							current = Core.CreateElement(closure.var3_create_qname, new seq3211_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						case 11:
							state = 13;
							// If the input is empty here, the sequence ends without creating the
							// third filter enumerator.
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var8_filter = new seq3212_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var8_filter.MoveNext())
							{
								state = 14;
								goto case 14;
							}
							// Third pass. Its content comes from seq3213_seq_, with
							// var9_create_attribute_qname as the leading attribute node.
							current = Core.CreateElement(closure.var3_create_qname, new seq3213_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
							pos++;
							return true;
						case 14:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases whichever pass enumerator is still open when enumeration stops early.
				/// All three fields are nulled so none is released twice.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}
			}
		}

		/// <summary>
		/// Same selection as seq3204_filter: the ITR5 children of the first input node that contain
		/// at least one ScheduleESR child. It feeds the first pass of seq3207_join.
		/// </summary>
		private class seq3208_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3208_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3208_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq3208_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// State 1 opens the child enumerator, state 2 loops past candidates without
				/// ScheduleESR and yields the first match, and state 3 releases the enumerator and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the existence of a ScheduleESR child is tested here. Its
								// contents are read later by the seq class that receives the node.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator when iteration stops before state 3 has done so.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields three items: the given attribute node, a new attribute with the literal value
		/// "n", and the converted text of AmtDebPL under the Section35_2AB branch of the context
		/// node's ScheduleESR child.
		/// </summary>
		private class seq3209_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq3209_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3209_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3209_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call advances one state and increments pos. After the third item the state
				/// is 0, so later calls return false.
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
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same descent and numeric conversion chain as in seq3205_seq_, but
							// through Section35_2AB and ending at AmtDebPL. Only the first node at
							// each level is followed.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section35_2AB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Same ITR5 and ScheduleESR selection, used for the second pass of seq3207_join.
		/// </summary>
		private class seq3210_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3210_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3210_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq3210_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Scans the first input node's ITR5 children and yields those with a ScheduleESR
				/// child, one per call. The child enumerator is released when the scan runs out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A candidate with no ScheduleESR child is skipped, and the loop
								// moves on to the next candidate.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Allows early release of the scan enumerator. Nulling the field prevents a second
				/// release.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the given attribute node, a new attribute with the literal value "n", and the
		/// converted text of AmtUs35Allowable under Section35_2AB.
		/// </summary>
		private class seq3211_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq3211_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3211_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3211_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Steps through three states. Each successful call sets current and increments pos
				/// before returning true.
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
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The value is read from the first AmtUs35Allowable reached from the
							// context node's first ScheduleESR, DeductionUs35, Section35_2AB and
							// DeductUs35 descendants. It passes through the same decimal, integer,
							// unsigned long and double conversions as the other seq classes.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section35_2AB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Same ITR5 and ScheduleESR selection, used for the third pass of seq3207_join.
		/// </summary>
		private class seq3212_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3212_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3212_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq3212_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields, one per call, each ITR5 child of the first input node that has a
				/// ScheduleESR child, then releases the child enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// This existence test sets the rule for the third pass: every node
								// it lets through becomes one element in seq3207_join's output.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the scan enumerator if the consumer stops early, and nulls the field so
				/// it is released once.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq3213_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node that is given to the element and yielded unchanged, as in the other
			/// seq classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node, an ITR5 element passed in by the third pass of seq3207_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			/// <summary>
			/// Stores the three values that the enumerator reads on each step. The values
			/// themselves are not changed.
			/// </summary>
			public seq3213_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3213_seq_ closure;
				/// <summary>
				/// Starts at state 1. State 0 marks the end, which Reset also sets.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3213_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Forces the finished state, so the sequence does not replay after Reset.
				/// </summary>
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
			}
		}
	}
}
