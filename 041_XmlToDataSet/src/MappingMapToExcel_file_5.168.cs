/*
 * Supplies small lazily walked sequences to the mapping class that encloses them, through the
 * non-generic IEnumerable contract and IMFEnumerator cursors. Six nested sequence classes each
 * capture two IMFNode values when constructed and yield exactly three items: the first node, the
 * second node, then a fixed string literal, with only the literal differing between classes. A
 * larger join sequence captures a filtered element enumerable, two QName values and many IMFNode
 * values, and its cursor keeps a separate IEnumerator slot for each filter stage. Every cursor
 * reads the values stored in its parent sequence object, while `state`, `pos` and `current` belong
 * to the cursor alone.
 */
namespace XmlToDataSet {
	using global::System;
	using global::System.Collections;
	using global::System.Globalization;
	using global::System.Text;
	using global::System.IO;
	using global::System.Xml;
	using global::System.Xml.Serialization;
	using global::System.Xml.Schema;
	using global::System.Data;
	using global::System.Diagnostics;
	using global::Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		
		partial class seq1836_seq_ : IEnumerable {
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Counts the items handed out by MoveNext so far, so it reads 0 before the first
				/// call, 1 while the first node is current, and 3 once the literal has been
				/// produced.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Typed as object because the items mix IMFNode values and a string; it is null
				/// before the first successful MoveNext and keeps the last item after the sequence
				/// ends.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Steps a three-stage state machine and returns one item per call. Trace: a first
				/// call in state 1 yields var1 and sets pos to 1, a second yields var2 with pos 2,
				/// a third yields "TotMiscAdjust" with pos 3 and moves to state 0, and a fourth
				/// returns false with pos left at 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns during the first pass, so the loop body never runs twice
					// for states 1 to 3, and state 0 skips the loop entirely.
					while (state != 0) {
						switch (state)
						{
							case 1:
								// The next state is written before returning, so the following
								// call resumes at the second node.
								state = 2;
								// The node is read from the parent sequence at call time rather
								// than copied when the cursor is created.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							case 3:
								// State 0 is the end marker, and setting it here is what makes the
								// next MoveNext return false.
								state = 0;
								// The fixed literal always comes after both nodes, making it the
								// third item of this sequence.
								current = "TotMiscAdjust";
								++pos;
								return true;
						}
					}
					// Reached only with state 0, that is, after the literal has been yielded or
					// after Reset; pos and current are left untouched.
					return false;
				}
				
				/// <summary>
				/// Nothing is released because the cursor holds only references to its parent and
				/// to the current item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields its two captured nodes followed by the string "TotFundApply". Each call to
		/// GetEnumerator starts a new pass over the same stored nodes.
		/// </summary>
		class seq1837_seq_ : IEnumerable {
			/// <summary>
			/// Set once by the constructor and shared by every cursor created from this instance,
			/// so all passes see the same node.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes without checking them, so a null argument is produced later as a
			/// null item instead of being skipped.
			/// </summary>
			public seq1837_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A new cursor is created on each call, so two loops over one instance keep separate
			/// state and positions.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps whichever item was yielded last; it is not cleared when the sequence ends
				/// or on Reset.
				/// </summary>
				object current;
				/// <summary>
				/// Raised once for each item yielded, which makes Position the 1-based index of the
				/// current item.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Points back to the sequence whose nodes are yielded, and is set by the
				/// constructor for the cursor's whole life.
				/// </summary>
				MappingMapToExcel_file_5.seq1837_seq_ closure;
				/// <summary>
				/// Runs 1 to 2 to 3 to 0; starting at 1 makes the first MoveNext produce the first
				/// node.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1837_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Jumps to the end state 0 and clears pos, so a following MoveNext returns false
				/// instead of replaying the items; a new pass needs a fresh cursor from
				/// GetEnumerator.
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
				/// Same three-step walk as the other sequences, ending with "TotFundApply": the
				/// first node at pos 1, the second at pos 2, the literal at pos 3, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							case 3:
								// Moving to 0 before the return means the literal is produced only
								// once per cursor.
								state = 0;
								current = "TotFundApply";
								++pos;
								return true;
						}
					}
					// Called after the end is reached, this keeps returning false on every repeat
					// and changes nothing.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Gives the two stored nodes and then "TotSundryDbtAmt", always in that order and always
		/// as three items.
		/// </summary>
		class seq1838_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Argument order decides output order: the first argument becomes item 1 and the
			/// second becomes item 2.
			/// </summary>
			public seq1838_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns the cursor as the non-generic IEnumerator, so a caller using foreach
			/// receives each item as object.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq1838_seq_ closure;
				/// <summary>
				/// A fresh cursor always begins at the first node, whatever state earlier cursors
				/// from this sequence reached.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1838_seq_ closure)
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
				/// Three calls yield var1, var2 and "TotSundryDbtAmt", with Position reading 1, 2
				/// and 3 after them, and the fourth call reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							case 3:
								state = 0;
								// Literal item for this sequence, produced as the third element
								// once both nodes have been returned.
								current = "TotSundryDbtAmt";
								++pos;
								return true;
						}
					}
					// Past the end, Current still holds "TotSundryDbtAmt" because the false path
					// does not overwrite current.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Gives the two stored nodes and then "TotSundryCrdAmt", and has the same shape as the
		/// neighbouring sequences.
		/// </summary>
		class seq1839_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Both fields are assigned before any cursor can exist, so MoveNext always finds them
			/// set.
			/// </summary>
			public seq1839_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// Lets the cursor reach var1 and var2 through its parent instead of holding copies
				/// of them.
				/// </summary>
				MappingMapToExcel_file_5.seq1839_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1839_seq_ closure)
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
				/// Consumers that type-test items see IMFNode for positions 1 and 2 and string for
				/// position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							case 3:
								state = 0;
								// Third and final item; only this literal sets this class apart
								// from the other three-item sequences.
								current = "TotSundryCrdAmt";
								++pos;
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
		/// Gives the two stored nodes and then "TotStkInTradAmt".
		/// </summary>
		class seq1840_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1840_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// Fixed by the constructor, so every item this cursor yields comes from a single
				/// parent instance.
				/// </summary>
				MappingMapToExcel_file_5.seq1840_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1840_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Leaves current holding the last yielded item, so Current stays non-null
					// after this Reset if any item was produced.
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
				/// Holds no loop or lookup work: each call does one switch step and returns, so a
				/// full pass costs three calls plus one that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							case 3:
								state = 0;
								// Produced at Position 3, after which state 0 ends the sequence.
								current = "TotStkInTradAmt";
								++pos;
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
		/// Gives the two stored nodes and then "CashBalAmt".
		/// </summary>
		class seq1841_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1841_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each enumeration gets its own cursor, so nesting a loop over this sequence inside
			/// another loop over it is allowed.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq1841_seq_ closure;
				/// <summary>
				/// Only values 0 to 3 are ever assigned by the code here, so the switch covers each
				/// live state.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1841_seq_ closure)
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
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							case 3:
								state = 0;
								// The literal differs from the other sequences' third items, so
								// consumers can tell which sequence an item came from by this
								// value.
								current = "CashBalAmt";
								++pos;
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
		
		partial class seq1842_join : IEnumerable {
			/// <summary>
			/// Kept as an enumerable rather than a cursor so that each join cursor can begin its
			/// own walk over the filtered elements.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// QName values are held separately from the IMFNode fields and passed in positions 2
			/// and 4 of the constructor.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Like the odd-numbered node fields below, this is a single IMFNode captured at
			/// construction and shared by every cursor of this join.
			/// </summary>
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Types.QName var5_create_qname;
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
			/// Stores every argument into the field of the same name with no checks or copies, so
			/// the parameter order has to match the caller's argument order exactly.
			/// </summary>
			public seq1842_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var117_create_attribute_qname, Altova.Mapforce.IMFNode var119_create_attribute_qname, Altova.Mapforce.IMFNode var121_create_attribute_qname, Altova.Mapforce.IMFNode var123_create_attribute_qname, Altova.Mapforce.IMFNode var125_create_attribute_qname, Altova.Mapforce.IMFNode var127_create_attribute_qname, Altova.Mapforce.IMFNode var129_create_attribute_qname, Altova.Mapforce.IMFNode var131_create_attribute_qname, Altova.Mapforce.IMFNode var133_create_attribute_qname, Altova.Mapforce.IMFNode var135_create_attribute_qname, Altova.Mapforce.IMFNode var137_create_attribute_qname) {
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
			/// Hands out an independent cursor that reads all captured values through its closure
			/// field.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item most recently produced by this cursor; it is null until the first
				/// item is yielded.
				/// </summary>
				object current;
				/// <summary>
				/// Starts at 0 and is returned by Position.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Gives the cursor access to the enumerable, QNames and nodes stored by the join's
				/// constructor.
				/// </summary>
				MappingMapToExcel_file_5.seq1842_join closure;
				/// <summary>
				/// Each IEnumerator field is per-cursor state, null when the cursor is built, so
				/// two cursors over one join never share a walk position.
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
				/// These four fields end in _filter rather than _filter_elements_qname, but they
				/// are IEnumerator slots held per cursor in the same way.
				/// </summary>
				System.Collections.IEnumerator var130_filter;
				System.Collections.IEnumerator var132_filter;
				System.Collections.IEnumerator var134_filter;
				System.Collections.IEnumerator var136_filter;
				/// <summary>
				/// Starts at 1, matching the three-item sequences, with 0 used as the end state by
				/// Reset.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1842_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the end state and clears pos while leaving the IEnumerator fields and
				/// current untouched.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Exposes pos without changing it, so reading Position has no effect on the walk.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the stored item as object with no type conversion, leaving item types to
				/// the caller.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
