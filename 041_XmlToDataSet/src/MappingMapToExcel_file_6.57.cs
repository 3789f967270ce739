/*
 * Nested enumerable classes that walk an XML node tree lazily and turn what they find into
 * sequences of values for the MappingMapToExcel_file_6 mapping. The filter classes take an input
 * sequence, use only its first node, iterate that node's ITR6 child elements and yield those that
 * pass a child-element test; seq765_filter adds a further test on top of what seq766_filter
 * yields. The seq_ classes each yield a fixed three-item sequence: values handed to their
 * constructor, followed by the text of one element found beneath PARTA_OI of a supplied node.
 * Every enumerator is a state machine driven by MoveNext, and Current and Position describe the
 * item it last yielded.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Mapforce = Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq758_join // seq
			: System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases every filter enumerator this join enumerator holds. It calls
				/// MFEnumerator.Dispose on each field and then sets the field to null, so nothing
				/// disposed stays reachable through the enumerator.
				/// </summary>
				public void Dispose()
				{
					// The fields are released one at a time in ascending numeric order; each
					// Dispose call is followed by clearing that same field before the next one.
					Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					Mapforce.MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
					Mapforce.MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					Mapforce.MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					Mapforce.MFEnumerator.Dispose(var19_filter);
					var19_filter = null;
					Mapforce.MFEnumerator.Dispose(var21_filter);
					var21_filter = null;
					Mapforce.MFEnumerator.Dispose(var23_filter);
					var23_filter = null;
					Mapforce.MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					Mapforce.MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					Mapforce.MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					Mapforce.MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					Mapforce.MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
					Mapforce.MFEnumerator.Dispose(var35_filter);
					var35_filter = null;
					Mapforce.MFEnumerator.Dispose(var37_filter);
					var37_filter = null;
					Mapforce.MFEnumerator.Dispose(var39_filter);
					var39_filter = null;
					Mapforce.MFEnumerator.Dispose(var41_filter);
					var41_filter = null;
					Mapforce.MFEnumerator.Dispose(var43_filter);
					var43_filter = null;
					Mapforce.MFEnumerator.Dispose(var45_filter);
					var45_filter = null;
					Mapforce.MFEnumerator.Dispose(var47_filter);
					var47_filter = null;
					Mapforce.MFEnumerator.Dispose(var49_filter);
					var49_filter = null;
					Mapforce.MFEnumerator.Dispose(var51_filter);
					var51_filter = null;
					Mapforce.MFEnumerator.Dispose(var53_filter);
					var53_filter = null;
					Mapforce.MFEnumerator.Dispose(var55_filter);
					var55_filter = null;
					Mapforce.MFEnumerator.Dispose(var57_filter);
					var57_filter = null;
					Mapforce.MFEnumerator.Dispose(var59_filter);
					var59_filter = null;
					Mapforce.MFEnumerator.Dispose(var61_filter);
					var61_filter = null;
					Mapforce.MFEnumerator.Dispose(var63_filter);
					var63_filter = null;
					Mapforce.MFEnumerator.Dispose(var65_filter);
					var65_filter = null;
					Mapforce.MFEnumerator.Dispose(var67_filter);
					var67_filter = null;
					Mapforce.MFEnumerator.Dispose(var69_filter);
					var69_filter = null;
					Mapforce.MFEnumerator.Dispose(var71_filter);
					var71_filter = null;
					Mapforce.MFEnumerator.Dispose(var73_filter);
					var73_filter = null;
					Mapforce.MFEnumerator.Dispose(var75_filter);
					var75_filter = null;
					Mapforce.MFEnumerator.Dispose(var77_filter);
					var77_filter = null;
					Mapforce.MFEnumerator.Dispose(var79_filter);
					var79_filter = null;
					Mapforce.MFEnumerator.Dispose(var81_filter);
					var81_filter = null;
					Mapforce.MFEnumerator.Dispose(var83_filter);
					var83_filter = null;
					Mapforce.MFEnumerator.Dispose(var85_filter);
					var85_filter = null;
					Mapforce.MFEnumerator.Dispose(var87_filter);
					var87_filter = null;
					Mapforce.MFEnumerator.Dispose(var89_filter);
					var89_filter = null;
					Mapforce.MFEnumerator.Dispose(var91_filter);
					var91_filter = null;
					Mapforce.MFEnumerator.Dispose(var93_filter);
					var93_filter = null;
					Mapforce.MFEnumerator.Dispose(var95_filter);
					var95_filter = null;
					Mapforce.MFEnumerator.Dispose(var97_filter);
					var97_filter = null;
					Mapforce.MFEnumerator.Dispose(var99_filter);
					var99_filter = null;
					Mapforce.MFEnumerator.Dispose(var101_filter);
					var101_filter = null;
					Mapforce.MFEnumerator.Dispose(var103_filter);
					var103_filter = null;
					Mapforce.MFEnumerator.Dispose(var105_filter);
					var105_filter = null;
					Mapforce.MFEnumerator.Dispose(var107_filter);
					var107_filter = null;
					Mapforce.MFEnumerator.Dispose(var109_filter);
					var109_filter = null;
					Mapforce.MFEnumerator.Dispose(var111_filter);
					var111_filter = null;
					Mapforce.MFEnumerator.Dispose(var113_filter);
					var113_filter = null;
					Mapforce.MFEnumerator.Dispose(var115_filter);
					var115_filter = null;
					Mapforce.MFEnumerator.Dispose(var117_filter);
					var117_filter = null;
					Mapforce.MFEnumerator.Dispose(var119_filter);
					var119_filter = null;
					Mapforce.MFEnumerator.Dispose(var121_filter);
					var121_filter = null;
					Mapforce.MFEnumerator.Dispose(var123_filter);
					var123_filter = null;
					Mapforce.MFEnumerator.Dispose(var125_filter);
					var125_filter = null;
					Mapforce.MFEnumerator.Dispose(var127_filter);
					var127_filter = null;
					Mapforce.MFEnumerator.Dispose(var129_filter);
					var129_filter = null;
					Mapforce.MFEnumerator.Dispose(var131_filter);
					var131_filter = null;
					Mapforce.MFEnumerator.Dispose(var133_filter);
					var133_filter = null;
					Mapforce.MFEnumerator.Dispose(var135_filter);
					var135_filter = null;
					Mapforce.MFEnumerator.Dispose(var137_filter);
					var137_filter = null;
					Mapforce.MFEnumerator.Dispose(var139_filter);
					var139_filter = null;
					Mapforce.MFEnumerator.Dispose(var141_filter);
					var141_filter = null;
					Mapforce.MFEnumerator.Dispose(var143_filter);
					var143_filter = null;
					Mapforce.MFEnumerator.Dispose(var145_filter);
					var145_filter = null;
					Mapforce.MFEnumerator.Dispose(var147_filter);
					var147_filter = null;
					Mapforce.MFEnumerator.Dispose(var149_filter);
					// This is the last held filter. Any new filter field added to this enumerator
					// needs a matching Dispose and null pair here, or its enumerator would stay
					// open after the join is disposed.
					var149_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR6 children of the first input node that contain at least one PARTA_OI
		/// child element. Nothing is read until the first MoveNext call on an enumerator.
		/// </summary>
		private class seq759_filter // filter
			: System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence stays stored unevaluated; each enumerator reads from it again
			/// when it starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The input is declared as zero or more elements, but only its first item is used
			/// later.
			/// </summary>
			public seq759_filter( System.Collections.IEnumerable var1_filter_elements_qname/* (element, 0..unbounded) */ )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new, independent enumerator, so the sequence can be walked more
			/// than once and each walk repeats the lookup from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			/// <summary>
			/// A resumable filter loop. The position inside the ITR6 children lives in the inner
			/// enumerator field, and state records which step MoveNext resumes at.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the ITR6 element yielded most recently; its value before the first
				/// MoveNext or after the end is whatever was last assigned.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. The first match makes it 1.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Links back to the owning seq759_filter so MoveNext can read its input sequence.
				/// </summary>
				private seq759_filter closure;
				/// <summary>
				/// Created in state 1 and kept across MoveNext calls, so each call continues the
				/// scan where the previous match stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means finished and cleaning up, 0 means
				/// done. Every MoveNext made in state 0 returns false.
				/// </summary>
				private int state = 1;

				public Enumerator( seq759_filter closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which the MoveNext loop treats as already finished, and clears
				/// the item count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns the count of items yielded, so after the second match it reads 2.
				/// </summary>
				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Steps through the states in order within one call. State 1 falls straight into
				/// state 2 without returning, so the first call both builds the inner enumerator
				/// and finds the first match.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							// Takes the first node of the input, casts it to IMFNode and lists its
							// ITR6 child elements. Any further input nodes are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}

						if( state == 2 )
						{
							// Resumes the inner enumerator. For ITR6 children A, B and C where
							// only B has a PARTA_OI child, the first call skips A and returns B,
							// and the second call moves on to C, finds no match and goes to state
							// 3.
							while( var2_filter_elements_qname.MoveNext() )
							{
								// The test only checks that at least one PARTA_OI child exists.
								// Its contents are not looked at here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// The inner enumerator has no more children. Control drops into the
							// state 3 block during this same call.
							state = 3;
						}

						if( state == 3 )
						{
							// Finishing disposes the inner enumerator and clears it before
							// returning false, so a completed walk holds no open enumerator.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Handles the case where the caller stops before the end; the inner enumerator is
				/// released even when state 3 was never reached.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			} // Enumerator
		} // seq759_filter
		/// <summary>
		/// Yields exactly three items in order: the two nodes given to the constructor, then the
		/// text of the first MethodOfAcct element under the first PARTA_OI child of the supplied
		/// current node.
		/// </summary>
		private class seq760_seq_ // seq
			// seq MethodOfAcct
			: System.Collections.IEnumerable
		{
			/// <summary>
			/// The first and second fields are returned to the caller unchanged as the first and
			/// second items.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose PARTA_OI child is searched. It is only read when the third item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq760_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname/* (element, 0..1) */, Altova.Mapforce.IMFNode var2_create_attribute_qname/* (element, 0..1) */, Altova.Mapforce.IMFNode var3_current/* (element, 0..1) */ )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			/// <summary>
			/// A three-step enumerator with no inner enumerator of its own, which is why its
			/// Dispose has nothing to release.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq760_seq_ closure;
				/// <summary>
				/// State 1 yields the first item, 2 the second, 3 the third, and 0 ends the
				/// sequence.
				/// </summary>
				private int state = 1;

				public Enumerator( seq760_seq_ closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Each call returns at most one item. The fourth call finds state 0, skips the
				/// loop and returns false, so Position stops at 3.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							// Whatever the constructor got is yielded as is, null included, since
							// no check is made here.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}

						if( state == 2 )
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}

						if( state == 3 )
						{
							state = 0;
							// The lookup runs only on this third step: first PARTA_OI child of the
							// current node, then its first MethodOfAcct child, then that node's
							// string value.
							current = Altova.CoreTypes.NodeToString((Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MethodOfAcct", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
							pos++;
							return true;
						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			} // Enumerator
		} // seq760_seq_
		/// <summary>
		/// The same ITR6 and PARTA_OI filter as seq759_filter, as a separate class with its own
		/// input. It yields the ITR6 children of the first input node that have a PARTA_OI child.
		/// </summary>
		private class seq761_filter // filter
			: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only the first item of this element sequence is used as the parent whose ITR6
			/// children are scanned.
			/// </summary>
			public seq761_filter( System.Collections.IEnumerable var1_filter_elements_qname/* (element, 0..unbounded) */ )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq761_filter closure;
				/// <summary>
				/// Keeps the scan position between calls. It is created on the first MoveNext and
				/// cleared when the scan ends or the enumerator is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator. Reset puts it at
				/// 0, the finished state.
				/// </summary>
				private int state = 1;

				public Enumerator( seq761_filter closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Returns true once for each matching ITR6 child, in document order as supplied by
				/// FilterElements, then returns false for the current call and for every later
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							// The inner enumerator is built lazily here, not in the constructor,
							// so an enumerator that is never advanced does no lookup.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}

						if( state == 2 )
						{
							while( var2_filter_elements_qname.MoveNext() )
							{
								// A child is yielded only if it has a PARTA_OI child. Children
								// without one are skipped silently within the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}

						if( state == 3 )
						{
							// State is set to 0 before cleanup so every later MoveNext returns
							// false at once without touching the cleared inner enumerator.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets the caller stop early: the half-read inner enumerator is disposed and the
				/// field cleared.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			} // Enumerator
		} // seq761_filter
		/// <summary>
		/// Yields three items: the two supplied nodes in order, then the string value of the first
		/// ChangeInAcctMethFlg element inside the first PARTA_OI child of the current node.
		/// </summary>
		private class seq762_seq_ // seq
			// seq ChangeInAcctMethFlg
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// All three parameters are declared as optional single elements and are stored as
			/// given.
			/// </summary>
			public seq762_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname/* (element, 0..1) */, Altova.Mapforce.IMFNode var2_create_attribute_qname/* (element, 0..1) */, Altova.Mapforce.IMFNode var3_current/* (element, 0..1) */ )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq762_seq_ closure;
				private int state = 1;

				public Enumerator( seq762_seq_ closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Moves 1 to 2 to 3 to 0, yielding one item on each of the first three calls. The
				/// loop never runs more than one branch per call, because each branch returns.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							// The first yielded item is the first constructor node, not anything
							// read from the tree.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}

						if( state == 2 )
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}

						if( state == 3 )
						{
							state = 0;
							// The path is current node, then first PARTA_OI, then first
							// ChangeInAcctMethFlg, then its text. The tree is read only when a
							// caller advances to this third item.
							current = Altova.CoreTypes.NodeToString((Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ChangeInAcctMethFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
							pos++;
							return true;
						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			} // Enumerator
		} // seq762_seq_
		/// <summary>
		/// Another instance of the ITR6 filter that keeps children owning a PARTA_OI element. Its
		/// behaviour matches seq759_filter and seq761_filter step for step.
		/// </summary>
		private class seq763_filter // filter
			: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq763_filter( System.Collections.IEnumerable var1_filter_elements_qname/* (element, 0..unbounded) */ )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// The owning filter, whose stored input sequence the enumerator reads when it
				/// starts.
				/// </summary>
				private seq763_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator( seq763_filter closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// The same four-state scan as the other ITR6 filters: build the child enumerator,
				/// yield each child that passes the test, then dispose it and report the end.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							// Builds the ITR6 child enumerator from the first input node only.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}

						if( state == 2 )
						{
							while( var2_filter_elements_qname.MoveNext() )
							{
								// Passing needs only the existence of a PARTA_OI child. A node can
								// pass even if that child is empty.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}

						if( state == 3 )
						{
							// Ending: the state is marked done, the inner enumerator is released,
							// and false is returned.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the walk was abandoned before state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			} // Enumerator
		} // seq763_filter
		/// <summary>
		/// Yields three items: the first constructor node, a new attribute whose name is the
		/// supplied QName and whose value is the boxed string n, and a numeric rendering of the
		/// ProfDeviatDueAcctMeth text under PARTA_OI.
		/// </summary>
		private class seq764_seq_ // seq
			// seq ProfDeviatDueAcctMeth
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Unlike the other seq_ classes, the second item comes from this QName rather than
			/// from a ready-made node, so the attribute is built during enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq764_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname/* (element, 0..1) */, Altova.Types.QName var2_create_qname/* (string, 1) */, Altova.Mapforce.IMFNode var3_current/* (element, 0..1) */ )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq764_seq_ closure;
				private int state = 1;

				public Enumerator( seq764_seq_ closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Each of the first three calls yields one item. State 2 creates a new attribute
				/// every time an enumerator reaches it, so two walks of the same sequence yield two
				/// distinct attribute objects.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}

						if( state == 2 )
						{
							state = 3;
							// The attribute value is fixed and does not depend on the input tree.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}

						if( state == 3 )
						{
							state = 0;
							// The element text goes through ParseDecimal, then DecimalToInteger
							// and DecimalToLong, then back to decimal, then to double, and finally
							// to string. Because it passes through integer and long types, no
							// fractional part can reach the output. What empty or non-numeric text
							// produces depends on ParseDecimal.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfDeviatDueAcctMeth", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			} // Enumerator
		} // seq764_seq_
		/// <summary>
		/// Filters the ITR6 elements produced by seq766_filter, keeping those whose first PARTA_OI
		/// child contains a MethodOfValClgStk element. This amounts to two stacked filters over the
		/// same input.
		/// </summary>
		private class seq765_filter // filter
			: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq765_filter( System.Collections.IEnumerable var1_filter_elements_qname/* (element, 0..unbounded) */ )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq765_filter closure;
				/// <summary>
				/// Holds the enumerator of the inner seq766_filter rather than a direct child list,
				/// so each match here pulls items through both filters.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator( seq765_filter closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Same state layout as the other filters, but the inner source is another filter's
				/// enumerator. For ITR6 children A and B that both have PARTA_OI, where only B's
				/// first PARTA_OI holds MethodOfValClgStk, the first call yields B.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							// The inner filter gets the same input sequence as this one, so both
							// work from its first node.
							var2_filter = new seq766_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}

						if( state == 2 )
						{
							while( var2_filter.MoveNext() )
							{
								// The test looks only at the first PARTA_OI child of each item. A
								// MethodOfValClgStk element under a later PARTA_OI sibling is not
								// found.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}

						if( state == 3 )
						{
							// Disposing the seq766_filter enumerator here also runs its own
							// Dispose, which releases its child enumerator.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter enumerator early when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			} // Enumerator
		} // seq765_filter
		/// <summary>
		/// The inner filter used by seq765_filter: ITR6 children of the first input node that have
		/// a PARTA_OI child.
		/// </summary>
		private class seq766_filter // filter
			: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq766_filter( System.Collections.IEnumerable var1_filter_elements_qname/* (element, 0..unbounded) */ )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq766_filter closure;
				/// <summary>
				/// Positioned within the ITR6 children between calls. It is disposed and cleared in
				/// state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator( seq766_filter closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Yields matches lazily one per call. When seq765_filter rejects an item, it calls
				/// this again in a loop, so several items here can be read during one outer call.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							// Only the first node of the input is examined, and any others are not
							// read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}

						if( state == 2 )
						{
							while( var2_filter_elements_qname.MoveNext() )
							{
								// The existence test applies only to a direct PARTA_OI child of
								// the ITR6 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}

						if( state == 3 )
						{
							// Marks the end before releasing the inner enumerator, so the outer
							// filter gets false and moves to its own state 3.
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
			} // Enumerator
		} // seq766_filter
		/// <summary>
		/// Yields three items: the two supplied nodes, then the text of the first ValRawMaterial
		/// inside the first MethodOfValClgStk inside the first PARTA_OI of the current node.
		/// </summary>
		private class seq767_seq_ // seq
			// seq ValRawMaterial
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Read only at the third step. Each of the three nested lookups takes the first match,
			/// so if there are several at any level, the later ones are ignored.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq767_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname/* (element, 0..1) */, Altova.Mapforce.IMFNode var2_create_attribute_qname/* (element, 0..1) */, Altova.Mapforce.IMFNode var3_current/* (element, 0..1) */ )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq767_seq_ closure;
				private int state = 1;

				public Enumerator( seq767_seq_ closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// A fixed three-item enumerator: the two stored nodes and then one looked-up
				/// string. Later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						if( state == 1 )
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}

						if( state == 2 )
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}

						if( state == 3 )
						{
							state = 0;
							// The path goes three levels deep, PARTA_OI then MethodOfValClgStk
							// then ValRawMaterial, with First applied at each level before
							// NodeToString turns the result into text.
							current = Altova.CoreTypes.NodeToString((Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ValRawMaterial", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Holds no inner enumerator and no lookup result between calls, so there is
				/// nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			} // Enumerator
		} // seq767_seq_
		private partial class seq768_filter // filter
			: System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored as given and read by this filter's enumerator through its closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq768_filter( System.Collections.IEnumerable var1_filter_elements_qname/* (element, 0..unbounded) */ )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The value reported by Current, replaced each time an item is yielded.
				/// </summary>
				private object current;
				/// <summary>
				/// The count of yielded items reported by Position.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Links back to the owning seq768_filter, set once in the constructor.
				/// </summary>
				private seq768_filter closure;
				/// <summary>
				/// An inner enumerator field kept across calls in the same way as in seq765_filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the not-started state. Reset sets it to 0 and clears the count.
				/// </summary>
				private int state = 1;

				public Enumerator( seq768_filter closure )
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}
			} // Enumerator
		} // seq768_filter
	} // MappingMapToExcel_file_6
} // XmlToDataSet
