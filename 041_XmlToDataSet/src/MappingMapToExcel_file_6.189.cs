/*
 * Lazily builds output XML rows from a source document by chaining enumerable sequence objects,
 * each enumerator a small state machine driven by MoveNext. A join class makes three passes over
 * one source sequence. In each pass a filter keeps the ITR6 children of the source's first item
 * that contain a ScheduleESR element, and each kept node becomes a new element whose content comes
 * from a seq_ class. Each seq_ class yields a prepared attribute node, an attribute valued "n" and
 * the text of one amount found by a fixed child path. seq2182_seq_ wraps a second join of the same
 * shape inside a further element.
 */
using System.Collections.Generic;

using System.Collections;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2175_join : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Sets state and pos to 0 and leaves the three inner filter enumerators as they
				/// are; those are released only by the release states of MoveNext or by Dispose.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items returned so far. It goes up by one for each true result of
				/// MoveNext, so it is 1 after the first element is produced.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// States 1, 6 and 11 start the three passes, states 3, 8 and 13 yield one element
				/// per filtered node, states 4, 9 and 14 release that pass's enumerator, and 0 ends
				/// enumeration. States that only move on use break, so the while loop carries on
				/// within the same call instead of returning to the caller.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// Pass one starts here. If the source sequence is empty, state jumps to 6,
						// no filter enumerator is created for this pass and pass one yields
						// nothing.
						case 1:
							state = 3;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)){
								state = 6;
							}else{
								var2_filter=new seq2176_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							break;
						case 3:
							if (var2_filter.MoveNext()) // sequence has next element: return it
							{
								// Each node that passes the filter becomes one element named by
								// var3_create_qname. Its content is a three-item seq2177_seq_
								// built from the pass-one attribute node, the var5 attribute name
								// and that node. Example: two matching ITR6 nodes give two
								// elements before state 4 is reached.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2177_seq_(closure.var4_create_attribute_qname,closure.var5_create_qname,(Altova.Mapforce.IMFNode)var2_filter.Current));
								pos++;
							
								return true;
							}
							// The filter is exhausted, so the next loop turn releases it before
							// pass two starts.
							state = 4;
							break;
						// Releasing the pass-one enumerator before pass two starts means only one
						// filter enumerator is open at a time during a full enumeration.
						case 4:
							state = 6;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							break;
						// Pass two tests the same source again and uses seq2178_filter, which
						// selects the same nodes as pass one. Its elements differ from pass one
						// only in the attribute node (var7) and in the amount field that
						// seq2179_seq_ reads.
						case 6:
							state = 8;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)){
								state = 11;
							}else{
								var6_filter=new seq2178_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							break;
						case 8:
							if (var6_filter.MoveNext()) // sequence has next element: return it
							{
								// Same element name and var5 attribute name as pass one, so all
								// rows of the three passes share one shape.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2179_seq_(closure.var7_create_attribute_qname,closure.var5_create_qname,(Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
							
								return true;
							}
							state = 9;
							break;
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							break;
						// Pass three ends the sequence differently. On an empty source it returns
						// false at once with state 0, because no enumerator was opened that would
						// need state 14. Example: with an empty source, states 1, 6 and 11 all run
						// in the first call, which returns false without producing any element.
						case 11:
							state = 13;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)){
								state = 0;
								return false;
							}
							var8_filter=new seq2180_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 13:
							if (var8_filter.MoveNext()) // sequence has next element: return it
							{
								// Pass-three rows carry the var9 attribute node and read their
								// amount through seq2181_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2181_seq_(closure.var9_create_attribute_qname,closure.var5_create_qname,(Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
							
								return true;
							}
							state = 14;
							break;
						// After the last release the state is 0, so any later MoveNext call skips
						// the loop and returns false through the final return.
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
				/// Passes all three inner enumerators to MFEnumerator.Dispose and clears them. This
				/// covers a caller that stops in the middle of a pass, before that pass reaches its
				/// own release state.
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
		/// Takes the first item of the source sequence, enumerates its ITR6 child elements and
		/// yields only those that have at least one ScheduleESR child. If no child matches, the
		/// sequence is empty.
		/// </summary>
		private class seq2176_filter : global::System.Collections.IEnumerable
		{
		
			/// <summary>
			/// Stored as given and read only once MoveNext first runs, so nothing from the source
			/// is evaluated when the filter object is constructed.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2176_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1 that shares this filter's
			/// source, so the selection can be run more than once.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2176_filter closure;

				public Enumerator(seq2176_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Enumerator over the ITR6 children. It is created in state 1 and kept across
				/// calls, so matching resumes right after the last node that was yielded.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// 1 opens the child enumerator, 2 scans for the next match, 3 releases the child
				/// enumerator and ends, 0 means finished.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state=2;
							// The first source item is cast to IMFNode, so it must be a node.
							// Later items of the source are never looked at.
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// The inner while skips non-matching children within a single call.
							// Returning from inside it leaves the child enumerator in place, so
							// the next call continues with the following child. Example: for
							// children A without ScheduleESR and B and C with one, the first call
							// returns B, the second returns C and the third reaches state 3 and
							// returns false.
							while (var2_filter_elements_qname.MoveNext())
							{
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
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
				/// Releases the child enumerator when a caller stops before state 3 has run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of one pass-one row: the given attribute node, an attribute named
		/// var2_create_qname with value "n", then a string read from var3_current along the path
		/// ScheduleESR, DeductionUs35, Section35_1_i, DeductUs35, AmtDebPL.
		/// </summary>
		private class seq2177_seq_ : global::System.Collections.IEnumerable
		{
		
			/// <summary>
			/// A prepared attribute node. It is yielded unchanged as the first item of every row
			/// built from this class.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The filtered ITR6 node for this row. The amount path is followed from here.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2177_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2177_seq_ closure;

				public Enumerator(seq2177_seq_ closure)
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
				int state = 1;
				/// <summary>
				/// Every case returns, so each call advances exactly one state, 1 then 2 then 3
				/// then 0. After the third item the loop no longer runs, and the sequence ends at
				/// exactly three items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							// The value "n" is boxed as the attribute's content and is the same
							// for every row.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// At each level of the path only the first matching child is used. The
							// text is parsed as a decimal and turned into an integer by
							// DecimalToInteger, then passed through ULong, decimal and double and
							// back to a string. Example: the text "2500" stays 2500 at each step
							// and comes out as "2500".
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
				
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{ }
			}
		}

		/// <summary>
		/// Same ITR6 and ScheduleESR selection as seq2176_filter. It drives pass two, so for the
		/// same source it yields the same nodes as pass one.
		/// </summary>
		private class seq2178_filter : global::System.Collections.IEnumerable
		{
		
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2178_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2178_filter closure;

				public Enumerator(seq2178_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state=2;
							// Only the first source item is used here as well, which keeps the
							// three passes aligned on the same ITR6 nodes.
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						
							return false;
						}
					}
				
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq2177_seq_. The last item reads AmtUs35Allowable under
		/// DeductUs35 instead of AmtDebPL.
		/// </summary>
		private class seq2179_seq_ : global::System.Collections.IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2179_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2179_seq_ closure;

				public Enumerator(seq2179_seq_ closure)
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
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same path walk and numeric conversion chain as the pass-one amount,
							// applied to AmtUs35Allowable.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
				
					return false;
				}

				public void Dispose()
				{ }
			}
		}

		/// <summary>
		/// Third copy of the ITR6 and ScheduleESR filter. It drives pass three of seq2175_join.
		/// </summary>
		private class seq2180_filter : global::System.Collections.IEnumerable
		{
		
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2180_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2180_filter closure;

				public Enumerator(seq2180_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state=2;
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						
							return false;
						}
					}
				
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as the other seq_ classes. The last item reads ExcessAmtOverDebPL
		/// under DeductUs35.
		/// </summary>
		private class seq2181_seq_ : global::System.Collections.IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2181_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2181_seq_ closure;

				public Enumerator(seq2181_seq_ closure)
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
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state=3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Example: the text "0" parses to 0 and comes out of the conversion
							// chain as the string "0".
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
				
					return false;
				}

				public void Dispose()
				{ }
			}
		}

		/// <summary>
		/// Yields three items: an attribute named var1_create_qname with value "Section35_1_ii",
		/// the prepared element node var2, then an element named var3 whose children come from
		/// seq2183_join. The remaining six fields are only handed on to that join.
		/// </summary>
		private class seq2182_seq_ : global::System.Collections.IEnumerable
		{
		
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Source sequence that the nested join tests and filters in each of its three passes.
			/// </summary>
			private global::System.Collections.IEnumerable var4_filter_elements_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			public seq2182_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, global::System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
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
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2182_seq_ closure;

				public Enumerator(seq2182_seq_ closure)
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
				int state = 1;
				/// <summary>
				/// Advances one state per call, 1 then 2 then 3, and returns false from then on.
				/// This class always yields exactly three items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state=2;
							// The attribute value is the fixed text "Section35_1_ii". It does not
							// depend on the source document.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_1_ii"));
							pos++;
							return true;
						case 2:
							state=3;
							// A prepared element node, yielded unchanged between the attribute and
							// the nested element.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The join is passed as a sequence that has not been started. Its
							// three passes run whenever that sequence is enumerated, so an empty
							// source gives an element with no row children.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2183_join(closure.var4_filter_elements_qname,closure.var5_create_qname,closure.var6_create_attribute_qname,closure.var7_create_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname));
							pos++;
							return true;
						}
					}
				
					return false;
				}

				public void Dispose()
				{ }
			}
		}

		/// <summary>
		/// Same three-pass logic as seq2175_join, with filters seq2184, seq2186 and seq2188 and
		/// content classes seq2185, seq2187 and seq2189. The three passes share one source, one
		/// element name and one "n" attribute name, and differ only in their attribute nodes.
		/// </summary>
		private class seq2183_join : global::System.Collections.IEnumerable
		{
		
			/// <summary>
			/// The field names skip var2, var6 and var8, which are used instead for the per-pass
			/// enumerators held by the Enumerator.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			public seq2183_join(global::System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2183_join closure;

				public Enumerator(seq2183_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// One enumerator per pass. Each is set when its pass starts and cleared in that
				/// pass's release state: 4, 9 or 14.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				int state = 1;
				/// <summary>
				/// Same state layout as seq2175_join: start, yield and release states for each
				/// pass, with state 0 ending the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// An empty source skips pass one without creating a seq2184_filter, and
						// the same existence test is repeated at states 6 and 11.
						case 1:
							state = 3;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)){
								state = 6;
							}else{
								var2_filter=new seq2184_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							break;
						case 3:
							if (var2_filter.MoveNext()) // sequence has next element: return it
							{
								// Pass-one rows carry the var4 attribute node and take their
								// content from seq2185_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2185_seq_(closure.var4_create_attribute_qname,closure.var5_create_qname,(Altova.Mapforce.IMFNode)var2_filter.Current));
								pos++;
							
								return true;
							}
							state = 4;
							break;
						case 4:
							state = 6;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							break;
						// Pass two uses the var7 attribute node with seq2186_filter and
						// seq2187_seq_.
						case 6:
							state = 8;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)){
								state = 11;
							}else{
								var6_filter=new seq2186_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							break;
						case 8:
							if (var6_filter.MoveNext()) // sequence has next element: return it
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2187_seq_(closure.var7_create_attribute_qname,closure.var5_create_qname,(Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
							
								return true;
							}
							state = 9;
							break;
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							break;
						case 11:
							state = 13;
							// On an empty source, states 1, 6 and 11 all run in one call, which
							// returns false without producing a row.
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)){
								state = 0;
								return false;
							}
							var8_filter=new seq2188_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 13:
							if (var8_filter.MoveNext()) // sequence has next element: return it
							{
								// Pass-three rows carry the var9 attribute node and take their
								// content from seq2189_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2189_seq_(closure.var9_create_attribute_qname,closure.var5_create_qname,(Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
							
								return true;
							}
							state = 14;
							break;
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
				/// Hands all three pass enumerators to MFEnumerator.Dispose and clears them, for
				/// callers that abandon the join part-way through.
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
		
		private partial class seq2184_filter : global::System.Collections.IEnumerable
		{
		
			/// <summary>
			/// Source sequence for this filter, stored by the constructor and shared by every
			/// enumerator that GetEnumerator creates.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2184_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2184_filter closure;

				public Enumerator(seq2184_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Child enumerator for this filter, kept across MoveNext calls like its
				/// counterpart in seq2176_filter.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// As in the other enumerators, only state and pos are reset. The child enumerator
				/// is not reopened here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Starts at 1, the same initial state as the other enumerators here.
				/// </summary>
				int state = 1;
			}
		}
	}
}
