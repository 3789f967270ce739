/*
 * Four small sequence classes each produce exactly three items through their own enumerator: two
 * captured IMFNode values, then a fixed string label that differs per class. seq1061_join captures
 * a filtered element sequence, two QName values and 57 attribute nodes through its constructor,
 * and hands itself to its enumerator as a closure. Every enumerator shown here tracks progress
 * with the same three fields: an integer state, a pos counter and the current item. GetEnumerator
 * builds a new enumerator for each call, and the enumerator reads the closure's fields on demand
 * rather than copying them. Current is meaningful only after MoveNext has returned true.
 */
using System.Collections;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
			
		private partial class seq1057_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Walks a fixed three-item sequence over the owning seq1057_seq_ instance: the
			/// closure's first node, then its second node, then the literal "TaxOthProvCurrAssYr".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the last successful MoveNext. It is null before the
				/// first call and keeps the literal after the sequence ends.
				/// </summary>
				object current = null;
				/// <summary>
				/// Counts the items produced so far, so Position reads 1, 2 and 3 after the three
				/// successful MoveNext calls.
				/// </summary>
				int pos = 0;
				seq1057_seq_ closure = null;
				/// <summary>
				/// The value 1 means nothing has been produced yet, 2 and 3 pick the next item, and
				/// 0 is the terminal value that MoveNext's loop checks.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Keeps a reference to the closure rather than its values, so the nodes are read
				/// only when MoveNext reaches their case.
				/// </summary>
				public Enumerator(seq1057_seq_ closure )
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets pos back to 0 and state to 0, which is the value MoveNext's loop treats as
				/// finished.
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
				/// Trace: the 1st call gives var1 with pos 1, the 2nd gives var2 with pos 2, and
				/// the 3rd gives the literal with pos 3. The 4th call finds state 0, skips the loop
				/// and returns false, leaving Current on the literal.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. A state of
					// 0 goes straight to the false return.
					while( state != 0 )
					{
						switch( state )
						{
						// The state is advanced before returning, so the next call resumes at the
						// following item.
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
							// The state is set to 0 here, so this is the last item that will be
							// produced.
							state = 0;
							// Unlike the two earlier items this one is a string, not an IMFNode,
							// so code reading Current must accept both kinds of object.
							current = "TaxOthProvCurrAssYr";
							pos++;
							return true;
						}
					}
					// This is reached only when the state is 0, that is after all three items or
					// after Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
			
			
		/// <summary>
		/// Same three-item shape as seq1057_seq_, differing only in the final literal,
		/// "AmtOfTaxWithCred".
		/// </summary>
		private class seq1058_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both fields start as null and are set only by the constructor. The enumerator reads
			/// them through its closure reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = default( Altova.Mapforce.IMFNode );

			/// <summary>
			/// The first argument is produced first and the second next. Null arguments are not
			/// checked, so a null node makes MoveNext return true with Current set to null.
			/// </summary>
			public seq1058_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A new enumerator per call, so two loops over the same instance each see all three
			/// items independently and share only the closure's fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Its state starts at 1, so enumeration begins at the first captured node.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq1058_seq_ closure = null;
				int state = 1;
				public Enumerator(seq1058_seq_ closure )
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
				/// Produces var1, then var2, then the literal, advancing pos by one each time.
				/// After the literal, state 0 makes further calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
						case 1:
							state = 2;
							// The field is read at this moment, not when the enumerator was
							// created.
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
							// This literal is the only difference from the neighbouring sequence
							// classes. Changing it changes the third item every consumer receives.
							current = "AmtOfTaxWithCred";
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
		/// Same three-item shape as seq1058_seq_, ending with the literal "AmtTaxCredUs115JAA".
		/// </summary>
		private class seq1059_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = default( Altova.Mapforce.IMFNode );

			/// <summary>
			/// Arguments are stored positionally. Because both parameters have the same type,
			/// swapping them compiles but reverses the first two items produced.
			/// </summary>
			public seq1059_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call starts a new pass at state 1, independent of any enumerator already in
			/// use.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq1059_seq_ closure = null;
				int state = 1;
				public Enumerator(seq1059_seq_ closure )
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
				/// Each successful call moves the state one step, 1 to 2 to 3 to 0, and returns
				/// true. Once the state is 0 the call returns false without touching current or
				/// pos.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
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
							// Third and last item. The state set just above ends the sequence.
							current = "AmtTaxCredUs115JAA";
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
		/// Same three-item shape again, with the final literal "MATAvailSubseqYr".
		/// </summary>
		private class seq1060_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = default( Altova.Mapforce.IMFNode );

			/// <summary>
			/// Stores the two nodes as given, including nulls, which are later produced as null
			/// items.
			/// </summary>
			public seq1060_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// The returned enumerator holds this instance as its closure, so it reads this
			/// object's two fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq1060_seq_ closure = null;
				int state = 1;
				public Enumerator(seq1060_seq_ closure )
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
				/// At most one case runs per call. Three true results are followed by false for
				/// every later call.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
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
							// Final literal for this class. Position reads 3 after it is produced.
							current = "MATAvailSubseqYr";
							pos++;
							return true;
						}
					}
					// Reached once the terminal state 0 has been set.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
			
			
		private partial class seq1061_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The only sequence-typed input. Every other captured field holds a single QName or
			/// IMFNode value.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname = default( System.Collections.IEnumerable );
			/// <summary>
			/// One of the two QName values captured here; the other is var5_create_qname.
			/// </summary>
			private Altova.Types.QName var3_create_qname = default( Altova.Types.QName );
			/// <summary>
			/// This node and the odd-numbered var7 to var117 fields below make up the 57 IMFNode
			/// fields captured by this class.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Types.QName var5_create_qname = default( Altova.Types.QName );
			/// <summary>
			/// Every field starts at its default of null until the constructor overwrites it. The
			/// even numbers are not used by the closure's fields; the enumerator's IEnumerator
			/// fields carry var2 and var6 through var116.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var9_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var11_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var13_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var15_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var17_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var19_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var21_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var23_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var25_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var27_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var29_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var31_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var33_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var35_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var37_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var39_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var41_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var43_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var45_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var47_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var49_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var51_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var53_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var55_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var57_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var59_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var61_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var63_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var65_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var67_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var69_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var71_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var73_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var75_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var77_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var79_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var81_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var83_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var85_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var87_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var89_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var91_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var93_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var95_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var97_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var99_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var101_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var103_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var105_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var107_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var109_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var111_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var113_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var115_create_attribute_qname = default( Altova.Mapforce.IMFNode );
			private Altova.Mapforce.IMFNode var117_create_attribute_qname = default( Altova.Mapforce.IMFNode );

			/// <summary>
			/// Takes 60 arguments and copies each into the field of the same name. They bind by
			/// position, and most share the IMFNode type, so reordering arguments at a call site
			/// compiles silently but fills the wrong fields.
			/// </summary>
			public seq1061_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var117_create_attribute_qname)
			{
				// Only the reference to the sequence is stored; nothing is enumerated here.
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
			}

			/// <summary>
			/// Returns a new enumerator bound to this instance, so separate passes keep separate
			/// state while reading the same captured fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The last produced item, null until a successful MoveNext sets it.
				/// </summary>
				object current = null;
				/// <summary>
				/// Counts produced items and is exposed through Position.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Reference back to the owning seq1061_join, giving the enumerator access to its
				/// captured inputs.
				/// </summary>
				seq1061_join closure = null;
				/// <summary>
				/// Starts at 1, the initial state, as in the sequence classes above.
				/// </summary>
				int state = 1;

				/// <summary>
				/// The IEnumerator fields below all start as null. Being fields, any enumerator
				/// assigned to them persists between calls on the same instance.
				/// </summary>
				IEnumerator var2_filter = default( IEnumerator );
				IEnumerator var6_filter_elements_qname = default( IEnumerator );
				IEnumerator var8_filter_elements_qname = default( IEnumerator );
				IEnumerator var10_filter_elements_qname = default( IEnumerator );
				IEnumerator var12_filter_elements_qname = default( IEnumerator );
				IEnumerator var14_filter_elements_qname = default( IEnumerator );
				IEnumerator var16_filter_elements_qname = default( IEnumerator );
				IEnumerator var18_filter_elements_qname = default( IEnumerator );
				IEnumerator var20_filter_elements_qname = default( IEnumerator );
				IEnumerator var22_filter = default( IEnumerator );
				IEnumerator var24_filter = default( IEnumerator );
				IEnumerator var26_filter = default( IEnumerator );
				IEnumerator var28_filter = default( IEnumerator );
				IEnumerator var30_filter = default( IEnumerator );
				IEnumerator var32_filter = default( IEnumerator );
				IEnumerator var34_filter = default( IEnumerator );
				IEnumerator var36_filter = default( IEnumerator );
				IEnumerator var38_filter = default( IEnumerator );
				IEnumerator var40_filter = default( IEnumerator );
				IEnumerator var42_filter = default( IEnumerator );
				IEnumerator var44_filter = default( IEnumerator );
				IEnumerator var46_filter = default( IEnumerator );
				IEnumerator var48_filter_elements_qname = default( IEnumerator );
				IEnumerator var50_filter_elements_qname = default( IEnumerator );
				IEnumerator var52_filter = default( IEnumerator );
				IEnumerator var54_filter_elements_qname = default( IEnumerator );
				IEnumerator var56_filter_elements_qname = default( IEnumerator );
				IEnumerator var58_filter_elements_qname = default( IEnumerator );
				IEnumerator var60_filter_elements_qname = default( IEnumerator );
				IEnumerator var62_filter_elements_qname = default( IEnumerator );
				IEnumerator var64_filter_elements_qname = default( IEnumerator );
				IEnumerator var66_filter_elements_qname = default( IEnumerator );
				IEnumerator var68_filter_elements_qname = default( IEnumerator );
				IEnumerator var70_filter_elements_qname = default( IEnumerator );
				IEnumerator var72_filter_elements_qname = default( IEnumerator );
				IEnumerator var74_filter = default( IEnumerator );
				IEnumerator var76_filter = default( IEnumerator );
				IEnumerator var78_filter = default( IEnumerator );
				IEnumerator var80_filter = default( IEnumerator );
				IEnumerator var82_filter_elements_qname = default( IEnumerator );
				IEnumerator var84_filter = default( IEnumerator );
				IEnumerator var86_filter = default( IEnumerator );
				IEnumerator var88_filter = default( IEnumerator );
				IEnumerator var90_filter = default( IEnumerator );
				IEnumerator var92_filter = default( IEnumerator );
				IEnumerator var94_filter = default( IEnumerator );
				IEnumerator var96_filter = default( IEnumerator );
				IEnumerator var98_filter_elements_qname = default( IEnumerator );
				IEnumerator var100_filter = default( IEnumerator );
				IEnumerator var102_filter = default( IEnumerator );
				IEnumerator var104_filter = default( IEnumerator );
				IEnumerator var106_filter = default( IEnumerator );
				IEnumerator var108_filter_elements_qname = default( IEnumerator );
				IEnumerator var110_filter_elements_qname = default( IEnumerator );
				IEnumerator var112_filter_elements_qname = default( IEnumerator );
				IEnumerator var114_filter_elements_qname = default( IEnumerator );
				IEnumerator var116_filter_elements_qname = default( IEnumerator );
				/// <summary>
				/// Stores only the closure reference. None of the IEnumerator fields are set here.
				/// </summary>
				public Enumerator(seq1061_join closure )
				{
					this.closure = closure;
				}
				/// <summary>
				/// Resets pos to 0 and sets state to 0. The IEnumerator fields and current are left
				/// as they were.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items have been produced since construction or the last Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Returns whatever the last successful step stored, without checking state.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
