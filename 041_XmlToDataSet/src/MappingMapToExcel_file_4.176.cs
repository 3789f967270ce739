/*
 * Builds small nested enumerables that each yield three items to the enclosing mapping class: two
 * attribute nodes given to the constructor, then a fixed string literal. Each sequence class keeps
 * its constructor arguments as fields. GetEnumerator creates a new Enumerator that holds a
 * reference back to that instance, and MoveNext reads the fields through it only when the matching
 * state is reached. MoveNext is a small state machine: state moves 1, 2, 3, then 0, and each step
 * sets current and increments pos. A larger join class stores one enumerable, one qualified name
 * and sixty-eight attribute nodes, and its enumerator declares sixty-seven enumerator fields and a
 * start state of 1.
 */
using System;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Collections;

using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1940_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				/// <summary>
				/// Position goes up by one on each successful MoveNext, so it equals the number of
				/// items produced by that enumerator.
				/// </summary>
				public int Position {get {return pos;}}
				/// <summary>
				/// Current is typed object because this sequence mixes IMFNode values with a
				/// string, so a caller must test or cast each item before using it.
				/// </summary>
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Each call handles one state and returns at once: the first yields the closure's
				/// var1 node, the second its var2 node, the third the literal "TotMiscAdjust". The
				/// state is set to the next value before the item is stored, so the following call
				/// resumes at the right case.
				/// </summary>
				public bool MoveNext()
				{
					// When state is 0 the loop body is skipped and the method returns false,
					// leaving current and pos as the last successful call set them.
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
								
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
								
							case 3:
								// State 0 marks this as the final item, so the call after the
								// literal goes straight to the return false below.
								state = 0;
								this.current = "TotMiscAdjust";
								this.pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				#region IDisposable Members
				
				/// <summary>
				/// Dispose has an empty body, so calling it or leaving it out does not change the
				/// enumerator's state or position.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Three-item sequence that ends with the literal "TotFundApply". The class only stores the
		/// two nodes, and every enumeration reads them again from these fields.
		/// </summary>
		private class seq1941_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first, in state 1. It is stored exactly as passed in, so a null argument
			/// becomes a null Current while MoveNext still returns true.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, in state 2, under the same as-given rule as the first node.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the two nodes. Nothing is evaluated until an enumerator is created and
			/// advanced.
			/// </summary>
			public seq1941_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1 and pos 0, so two loops
			/// over one instance keep separate positions and both see all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1941_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				/// <summary>
				/// Keeping the closure reference, rather than the two nodes, means the enumerator
				/// reads each field when its state comes up.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq1941_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Last item produced. As an object field it is null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				public int Position {get {return pos;}}
				public object Current
				{
					get {return current;}
				}
					
				/// <summary>
				/// Starts at 0 and is incremented once per yielded item, so a full run leaves it at
				/// 3.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_4.seq1941_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext enters case 1. The value 0 means the sequence
				/// is finished.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Trace: call one sets state 2 and yields var1 with Position 1. Call two sets
				/// state 3 and yields var2 with Position 2. Call three sets state 0 and yields
				/// "TotFundApply" with Position 3. Call four returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
								
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
								
							case 3:
								// Clearing state before returning ends the sequence after exactly
								// three items.
								state = 0;
								this.current = "TotFundApply";
								this.pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				#region IDisposable Members
				
				/// <summary>
				/// Nothing is released here: the enumerator only refers to the closure and its own
				/// counters.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-step shape as the class above, with "TotSundryDbtAmt" as the fixed third item
		/// after the two stored nodes.
		/// </summary>
		private class seq1942_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded in state 1, as given by the constructor.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the two nodes for later reads. The literal third item is not a constructor
			/// argument, so every instance ends with the same string.
			/// </summary>
			public seq1942_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A fresh enumerator per call, so enumeration always starts again from the var1 node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1942_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				public Enumerator(MappingMapToExcel_file_4.seq1942_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private object current;
				public int Position {get {return pos;}}
				public object Current
				{
					get {return current;}
				}
					
				private int pos;
				private MappingMapToExcel_file_4.seq1942_seq_ closure;
				/// <summary>
				/// Initial value 1 selects case 1 on the first MoveNext.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Yields var1, var2, then "TotSundryDbtAmt", and returns false from the fourth
				/// call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
								
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
								
							case 3:
								state = 0;
								// The third item is a string, not an IMFNode, so code that casts
								// every item to a node will fail here.
								this.current = "TotSundryDbtAmt";
								this.pos++;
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
		/// Three-item sequence whose fixed third item is "TotSundryCrdAmt". It shares the field
		/// layout and stepping of the classes above.
		/// </summary>
		private class seq1943_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Keeps both nodes. Either may be null and is then yielded as null.
			/// </summary>
			public seq1943_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Builds a new enumerator bound to this instance's two fields.
				return new MappingMapToExcel_file_4.seq1943_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				public Enumerator(MappingMapToExcel_file_4.seq1943_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private object current;
				public int Position {get {return pos;}}
				public object Current
				{
					get {return current;}
				}
					
				private int pos;
				private MappingMapToExcel_file_4.seq1943_seq_ closure;
				/// <summary>
				/// Start state. Values 1 to 3 each produce one item.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Each state produces exactly one item, so Position after the call equals the
				/// state number that was handled: 1, 2 or 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
								
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
								
							case 3:
								state = 0;
								// Third and last item, a fixed literal placed after the two nodes.
								this.current = "TotSundryCrdAmt";
								this.pos++;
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
		/// Three-item sequence ending in "TotStkInTradAmt". It has the same two-node layout as its
		/// siblings.
		/// </summary>
		private class seq1944_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the nodes unchanged; the third item comes from the literal in MoveNext.
			/// </summary>
			public seq1944_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Separate enumerators from one instance share only the two stored node fields.
				return new MappingMapToExcel_file_4.seq1944_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				public Enumerator(MappingMapToExcel_file_4.seq1944_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private object current;
				public int Position {get {return pos;}}
				public object Current
				{
					get {return current;}
				}
					
				private int pos;
				private MappingMapToExcel_file_4.seq1944_seq_ closure;
				/// <summary>
				/// Begins at 1 so enumeration opens with the var1 node.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Walks states 1, 2, 3 and yields var1, var2 and "TotStkInTradAmt" in that order.
				/// The order is fixed by the case bodies, not by the field order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
								
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
								
							case 3:
								state = 0;
								// Setting state to 0 first makes the next call return false.
								this.current = "TotStkInTradAmt";
								this.pos++;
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
		/// Three-item sequence whose fixed last item is "CashBalAmt", after the two stored nodes.
		/// </summary>
		private class seq1945_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only assigns the two fields. An instance yields the same three items on each
			/// enumeration.
			/// </summary>
			public seq1945_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns an independent enumerator, which leaves the caller free to enumerate
				// this instance more than once.
				return new MappingMapToExcel_file_4.seq1945_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				public Enumerator(MappingMapToExcel_file_4.seq1945_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private object current;
				public int Position {get {return pos;}}
				public object Current
				{
					get {return current;}
				}
					
				private int pos;
				private MappingMapToExcel_file_4.seq1945_seq_ closure;
				/// <summary>
				/// State 1 is the entry state; state 0 stops the loop.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Three successful calls yield var1, var2 and "CashBalAmt" with Positions 1, 2 and
				/// 3. After that every call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
								
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
								
							case 3:
								state = 0;
								// Final literal item; the state change above ends the sequence.
								this.current = "CashBalAmt";
								this.pos++;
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
		
		private partial class seq1946_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence kept for the enumerator. Unlike the node fields below, it is an
			/// enumerable rather than a single node.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Together with var5 and the odd-numbered fields var7 to var137, this makes
			/// sixty-eight attribute nodes, each kept exactly as passed to the constructor.
			/// </summary>
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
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
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;
			Altova.Mapforce.IMFNode var45_create_attribute_qname;
			Altova.Mapforce.IMFNode var47_create_attribute_qname;
			Altova.Mapforce.IMFNode var49_create_attribute_qname;
			Altova.Mapforce.IMFNode var51_create_attribute_qname;
			Altova.Mapforce.IMFNode var53_create_attribute_qname;
			Altova.Mapforce.IMFNode var55_create_attribute_qname;
			Altova.Mapforce.IMFNode var57_create_attribute_qname;
			Altova.Mapforce.IMFNode var59_create_attribute_qname;
			Altova.Mapforce.IMFNode var61_create_attribute_qname;
			Altova.Mapforce.IMFNode var63_create_attribute_qname;
			Altova.Mapforce.IMFNode var65_create_attribute_qname;
			Altova.Mapforce.IMFNode var67_create_attribute_qname;
			Altova.Mapforce.IMFNode var69_create_attribute_qname;
			Altova.Mapforce.IMFNode var71_create_attribute_qname;
			Altova.Mapforce.IMFNode var73_create_attribute_qname;
			Altova.Mapforce.IMFNode var75_create_attribute_qname;
			Altova.Mapforce.IMFNode var77_create_attribute_qname;
			Altova.Mapforce.IMFNode var79_create_attribute_qname;
			Altova.Mapforce.IMFNode var81_create_attribute_qname;
			Altova.Mapforce.IMFNode var83_create_attribute_qname;
			Altova.Mapforce.IMFNode var85_create_attribute_qname;
			Altova.Mapforce.IMFNode var87_create_attribute_qname;
			Altova.Mapforce.IMFNode var89_create_attribute_qname;
			Altova.Mapforce.IMFNode var91_create_attribute_qname;
			Altova.Mapforce.IMFNode var93_create_attribute_qname;
			Altova.Mapforce.IMFNode var95_create_attribute_qname;
			Altova.Mapforce.IMFNode var97_create_attribute_qname;
			Altova.Mapforce.IMFNode var99_create_attribute_qname;
			Altova.Mapforce.IMFNode var101_create_attribute_qname;
			Altova.Mapforce.IMFNode var103_create_attribute_qname;
			Altova.Mapforce.IMFNode var105_create_attribute_qname;
			Altova.Mapforce.IMFNode var107_create_attribute_qname;
			Altova.Mapforce.IMFNode var109_create_attribute_qname;
			Altova.Mapforce.IMFNode var111_create_attribute_qname;
			Altova.Mapforce.IMFNode var113_create_attribute_qname;
			Altova.Mapforce.IMFNode var115_create_attribute_qname;
			Altova.Mapforce.IMFNode var117_create_attribute_qname;
			Altova.Mapforce.IMFNode var119_create_attribute_qname;
			Altova.Mapforce.IMFNode var121_create_attribute_qname;
			Altova.Mapforce.IMFNode var123_create_attribute_qname;
			Altova.Mapforce.IMFNode var125_create_attribute_qname;
			Altova.Mapforce.IMFNode var127_create_attribute_qname;
			Altova.Mapforce.IMFNode var129_create_attribute_qname;
			Altova.Mapforce.IMFNode var131_create_attribute_qname;
			Altova.Mapforce.IMFNode var133_create_attribute_qname;
			Altova.Mapforce.IMFNode var135_create_attribute_qname;
			Altova.Mapforce.IMFNode var137_create_attribute_qname;
			
			/// <summary>
			/// Arguments are assigned to fields in declaration order. Every parameter after the
			/// second has the same IMFNode type, so swapping two of them still compiles but stores
			/// the nodes under the wrong fields.
			/// </summary>
			public seq1946_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var117_create_attribute_qname, Altova.Mapforce.IMFNode var119_create_attribute_qname, Altova.Mapforce.IMFNode var121_create_attribute_qname, Altova.Mapforce.IMFNode var123_create_attribute_qname, Altova.Mapforce.IMFNode var125_create_attribute_qname, Altova.Mapforce.IMFNode var127_create_attribute_qname, Altova.Mapforce.IMFNode var129_create_attribute_qname, Altova.Mapforce.IMFNode var131_create_attribute_qname, Altova.Mapforce.IMFNode var133_create_attribute_qname, Altova.Mapforce.IMFNode var135_create_attribute_qname, Altova.Mapforce.IMFNode var137_create_attribute_qname)
			{
				// Each assignment copies the argument into the field of the same name and number,
				// without checks, so null arguments are kept as null.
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
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
				this.var99_create_attribute_qname = var99_create_attribute_qname;
				this.var101_create_attribute_qname = var101_create_attribute_qname;
				this.var103_create_attribute_qname = var103_create_attribute_qname;
				this.var105_create_attribute_qname = var105_create_attribute_qname;
				this.var107_create_attribute_qname = var107_create_attribute_qname;
				this.var109_create_attribute_qname = var109_create_attribute_qname;
				this.var111_create_attribute_qname = var111_create_attribute_qname;
				this.var113_create_attribute_qname = var113_create_attribute_qname;
				this.var115_create_attribute_qname = var115_create_attribute_qname;
				this.var117_create_attribute_qname = var117_create_attribute_qname;
				this.var119_create_attribute_qname = var119_create_attribute_qname;
				this.var121_create_attribute_qname = var121_create_attribute_qname;
				this.var123_create_attribute_qname = var123_create_attribute_qname;
				this.var125_create_attribute_qname = var125_create_attribute_qname;
				this.var127_create_attribute_qname = var127_create_attribute_qname;
				this.var129_create_attribute_qname = var129_create_attribute_qname;
				this.var131_create_attribute_qname = var131_create_attribute_qname;
				this.var133_create_attribute_qname = var133_create_attribute_qname;
				this.var135_create_attribute_qname = var135_create_attribute_qname;
				this.var137_create_attribute_qname = var137_create_attribute_qname;
			}

			/// <summary>
			/// As with the three-item sequences, each call builds a new enumerator over the same
			/// stored arguments. Per-run state lives in the enumerator, not in this class.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1946_join.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				/// <summary>
				/// The closure reference gives the enumerator access to all the stored nodes, the
				/// qualified name and the input enumerable.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq1946_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Item produced by the latest successful step. It is null before the first one.
				/// </summary>
				private object current;
				public int Position {get {return pos;}}
				public object Current
				{
					get {return current;}
				}
					
				/// <summary>
				/// Count of yielded items, starting at 0 as an int field.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_4.seq1946_join closure;
				/// <summary>
				/// The even-numbered enumerator fields, var2 and var6 to var128, fall between the
				/// closure's odd numbers. With the four filter fields below there are sixty-seven
				/// in all, and each starts as null.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				System.Collections.IEnumerator var6_filter_elements_qname;
				System.Collections.IEnumerator var8_filter_elements_qname;
				System.Collections.IEnumerator var10_filter_elements_qname;
				System.Collections.IEnumerator var12_filter_elements_qname;
				System.Collections.IEnumerator var14_filter_elements_qname;
				System.Collections.IEnumerator var16_filter_elements_qname;
				System.Collections.IEnumerator var18_filter_elements_qname;
				System.Collections.IEnumerator var20_filter_elements_qname;
				System.Collections.IEnumerator var22_filter_elements_qname;
				System.Collections.IEnumerator var24_filter_elements_qname;
				System.Collections.IEnumerator var26_filter_elements_qname;
				System.Collections.IEnumerator var28_filter_elements_qname;
				System.Collections.IEnumerator var30_filter_elements_qname;
				System.Collections.IEnumerator var32_filter_elements_qname;
				System.Collections.IEnumerator var34_filter_elements_qname;
				System.Collections.IEnumerator var36_filter_elements_qname;
				System.Collections.IEnumerator var38_filter_elements_qname;
				System.Collections.IEnumerator var40_filter_elements_qname;
				System.Collections.IEnumerator var42_filter_elements_qname;
				System.Collections.IEnumerator var44_filter_elements_qname;
				System.Collections.IEnumerator var46_filter_elements_qname;
				System.Collections.IEnumerator var48_filter_elements_qname;
				System.Collections.IEnumerator var50_filter_elements_qname;
				System.Collections.IEnumerator var52_filter_elements_qname;
				System.Collections.IEnumerator var54_filter_elements_qname;
				System.Collections.IEnumerator var56_filter_elements_qname;
				System.Collections.IEnumerator var58_filter_elements_qname;
				System.Collections.IEnumerator var60_filter_elements_qname;
				System.Collections.IEnumerator var62_filter_elements_qname;
				System.Collections.IEnumerator var64_filter_elements_qname;
				System.Collections.IEnumerator var66_filter_elements_qname;
				System.Collections.IEnumerator var68_filter_elements_qname;
				System.Collections.IEnumerator var70_filter_elements_qname;
				System.Collections.IEnumerator var72_filter_elements_qname;
				System.Collections.IEnumerator var74_filter_elements_qname;
				System.Collections.IEnumerator var76_filter_elements_qname;
				System.Collections.IEnumerator var78_filter_elements_qname;
				System.Collections.IEnumerator var80_filter_elements_qname;
				System.Collections.IEnumerator var82_filter_elements_qname;
				System.Collections.IEnumerator var84_filter_elements_qname;
				System.Collections.IEnumerator var86_filter_elements_qname;
				System.Collections.IEnumerator var88_filter_elements_qname;
				System.Collections.IEnumerator var90_filter_elements_qname;
				System.Collections.IEnumerator var92_filter_elements_qname;
				System.Collections.IEnumerator var94_filter_elements_qname;
				System.Collections.IEnumerator var96_filter_elements_qname;
				System.Collections.IEnumerator var98_filter_elements_qname;
				System.Collections.IEnumerator var100_filter_elements_qname;
				System.Collections.IEnumerator var102_filter_elements_qname;
				System.Collections.IEnumerator var104_filter_elements_qname;
				System.Collections.IEnumerator var106_filter_elements_qname;
				System.Collections.IEnumerator var108_filter_elements_qname;
				System.Collections.IEnumerator var110_filter_elements_qname;
				System.Collections.IEnumerator var112_filter_elements_qname;
				System.Collections.IEnumerator var114_filter_elements_qname;
				System.Collections.IEnumerator var116_filter_elements_qname;
				System.Collections.IEnumerator var118_filter_elements_qname;
				System.Collections.IEnumerator var120_filter_elements_qname;
				System.Collections.IEnumerator var122_filter_elements_qname;
				System.Collections.IEnumerator var124_filter_elements_qname;
				System.Collections.IEnumerator var126_filter_elements_qname;
				System.Collections.IEnumerator var128_filter_elements_qname;
				/// <summary>
				/// The four fields var130 to var136 have the shorter filter suffix, unlike the
				/// filter_elements_qname fields above them.
				/// </summary>
				System.Collections.IEnumerator var130_filter;
				System.Collections.IEnumerator var132_filter;
				System.Collections.IEnumerator var134_filter;
				System.Collections.IEnumerator var136_filter;
				/// <summary>
				/// Start state 1, the same entry value the three-item enumerators use.
				/// </summary>
				int state = 1;
				
				#endregion
			}
		}
	}
}
