/*
 * Lazy sequences that pick ITR3 elements out of an XML input tree and build small output sequences
 * from values under their ScheduleCYLA child. The *_filter types take a source sequence, step into
 * the ITR3 children of its first node, and yield only those whose ScheduleCYLA subtree holds a
 * given element. Some filters are stacked on another filter: seq988 and seq991 read from seq989
 * and seq992, which keep LTCG-bearing records, and then test a deeper IncCYLA child; seq994 reads
 * from seq995 in the same way. The *_seq_ types yield three items: a passed-in attribute node, a
 * new attribute whose value is "n", and a number read from one path under ScheduleCYLA and turned
 * into text. Each enumerator is a state machine whose state field records where MoveNext resumes,
 * with 0 meaning finished, so no work is done until MoveNext is called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq984_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields the ITR3 children of the first source node whose first ScheduleCYLA child
				/// contains at least one STCG element. Each call resumes from where the last one
				/// stopped. State 1 sets up the child enumerator, state 2 re-enters the scan loop,
				/// and state 3 releases it and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					// Once state reaches 0 the loop body is skipped and every later call returns
					// false.
					while(state != 0)
					{
						// The switch only routes control: case 1 falls out to the setup code
						// below, and cases 2 and 3 jump back into the loop or into the cleanup.
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							// Only 1, 2 and 3 are assigned while iterating, and 0 exits the outer
							// loop, so this branch is reached only if state is set to some other
							// value from outside.
							default: continue;
						}
						// State becomes 2 before the enumerator is created, so a call that follows
						// a returned item resumes at L0 and does not create the enumerator again.
						state = 2;
						// Only the first node of the source sequence is looked at; any further
						// source nodes are ignored. If the source has no ITR3 children, the first
						// MoveNext below fails and the sequence is empty.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true)
						{
							// Setting state again on each pass keeps the resume point at L0
							// whether the loop was entered fresh or by the goto.
							state = 2;
							// When the ITR3 children run out, state moves to 3 and control goes to
							// cleanup, so the enumerator is released exactly once here.
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test is Exists over the STCG children of the first ScheduleCYLA
							// child. A record with no ScheduleCYLA child, or with one that has no
							// STCG child, is skipped and scanning continues.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						// A match is published through current, and pos counts the items yielded
						// so far. Returning here leaves state at 2, so the next call continues
						// scanning after this element.
						current = var2_filter_elements_qname.Current; pos++; return true;
						L1:
						state = 0;
						// The child enumerator is released and the field is cleared, so a later
						// Dispose call only sees null.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops early release the child enumerator; after a normal
				/// finish the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Yields three items in fixed order. They are the attribute node given to the constructor,
		/// a new attribute named by the given QName with value "n", and the text of
		/// ScheduleCYLA/STCG/IncCYLA/IncOfCurYrAfterSetOff under the given node.
		/// </summary>
		private class seq985_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute created as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCYLA subtree supplies the numeric third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq985_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call builds a new Enumerator over this closure, so separate enumerations do not
			/// share position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq985_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the first item; the value steps 1, 2,
				/// 3 and then 0.
				/// </summary>
				int state = 1;
				public Enumerator(seq985_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset sets state to 0 rather than 1, so MoveNext after Reset returns false at
				/// once.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call yields the item for the current state and moves state forward, so the
				/// sequence has three items and then stops.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								// The node stored by the constructor is returned as it is.
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								// A new attribute is built on each pass through this state, from
								// the stored QName and the boxed string "n".
								state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							case 3:
								// The text of the first node at each step of the path is parsed as
								// a decimal, cut to an integer, passed through an unsigned long
								// and back to decimal, then turned into a double and into a
								// string. Traced with the text "1500", the value is 1500 at every
								// step.
								state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					// Reached only after state 3 has set state to 0, or after Reset.
					return false;
				}
				public void Dispose() { }
			}
		}
	
		/// <summary>
		/// Works like seq984_filter, but keeps ITR3 children whose first ScheduleCYLA child holds
		/// an LTCG element instead of an STCG element.
		/// </summary>
		private class seq986_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq986_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq986_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children of the first source node; it is created on the
				/// first MoveNext and set back to null after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq986_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default: continue;
						}
						state = 2;
						// Only the first node of the closure's source sequence is used to find
						// ITR3 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An ITR3 record passes when Exists finds an LTCG child under its
							// first ScheduleCYLA child; all other records are skipped without
							// being yielded.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						// State stays 2, so the next MoveNext resumes the scan at L0 right after
						// this match.
						current = var2_filter_elements_qname.Current; pos++; return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item pattern as seq985_seq_, but the third item comes from
		/// ScheduleCYLA/LTCG/IncCYLA/IncOfCurYrUnderThatHead.
		/// </summary>
		private class seq987_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq987_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq987_seq_ closure;
				int state = 1;
				public Enumerator(seq987_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							case 3:
								// The same decimal-to-integer-to-unsigned-long-to-double-to-string
								// chain turns the first IncOfCurYrUnderThatHead text into the
								// returned string. For example, the text "250" gives the value 250
								// at each step.
								state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
	
		/// <summary>
		/// Filters the output of seq989_filter a second time. It keeps only those LTCG-bearing ITR3
		/// records whose path ScheduleCYLA/LTCG/IncCYLA leads to a HPlossCurYrSetoff element.
		/// </summary>
		private class seq988_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq988_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq988_filter closure;
				/// <summary>
				/// Enumerator over the inner seq989_filter sequence rather than over raw ITR3
				/// children.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq988_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default: continue;
						}
						state = 2;
						// The inner filter gets the same source sequence, so the first-node and
						// ITR3 selection happen inside it, and this class only adds the deeper
						// test.
						var2_filter = new MappingMapToExcel_file_3.seq989_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// At each level only the first matching child is followed. A record
							// counts only if the first ScheduleCYLA, then its first LTCG, then its
							// first IncCYLA, has a HPlossCurYrSetoff child; this is the path
							// seq990_seq_ reads.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						// A matching record from the inner filter is yielded unchanged.
						current = var2_filter.Current; pos++; return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Yields the ITR3 children of the first source node whose first ScheduleCYLA child holds
		/// an LTCG element. It serves as the inner stage for seq988_filter.
		/// </summary>
		private class seq989_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq989_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq989_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq989_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default: continue;
						}
						state = 2;
						// Iteration of the ITR3 children starts on the first MoveNext; an empty
						// source or a first node with no ITR3 children gives an empty sequence.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Same LTCG test as seq986_filter; records that fail it are skipped,
							// and the scan goes on with state still at 2.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current; pos++; return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item pattern as seq985_seq_, but the third item is read from
		/// ScheduleCYLA/LTCG/IncCYLA/HPlossCurYrSetoff, the element that seq988_filter tests for.
		/// </summary>
		private class seq990_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq990_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq990_seq_ closure;
				int state = 1;
				public Enumerator(seq990_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							case 3:
								// The first HPlossCurYrSetoff text goes through the decimal,
								// integer, unsigned long and double steps before it becomes the
								// returned string.
								state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
	
		/// <summary>
		/// Filters the output of seq992_filter a second time. It keeps LTCG-bearing ITR3 records
		/// whose first ScheduleCYLA/LTCG/IncCYLA chain has a BusLossSetoff child.
		/// </summary>
		private class seq991_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq991_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq991_filter closure;
				private System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq991_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default: continue;
						}
						state = 2;
						// The closure's source is passed to seq992_filter, which does the ITR3 and
						// LTCG selection; this enumerator only applies the BusLossSetoff test to
						// what it yields.
						var2_filter = new MappingMapToExcel_file_3.seq992_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Exists over the BusLossSetoff children of the first IncCYLA reached
							// through the first ScheduleCYLA and first LTCG; a missing element at
							// any level makes the record fail.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current; pos++; return true;
						L1:
						state = 0;
						// The inner filter's enumerator is released here, which also lets it
						// release its own ITR3 enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Same selection as seq989_filter: ITR3 children of the first source node whose first
		/// ScheduleCYLA child holds an LTCG element. It feeds seq991_filter.
		/// </summary>
		private class seq992_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq992_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq992_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq992_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default: continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A record passes when its first ScheduleCYLA child has an LTCG child;
							// passing records are yielded one per MoveNext call.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current; pos++; return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item pattern as seq985_seq_, but the third item is read from
		/// ScheduleCYLA/LTCG/IncCYLA/BusLossSetoff, the element that seq991_filter tests for.
		/// </summary>
		private class seq993_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq993_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq993_seq_ closure;
				int state = 1;
				public Enumerator(seq993_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							case 3:
								// The first BusLossSetoff text is parsed, reduced to an integer,
								// routed through an unsigned long, and returned as the string form
								// of a double.
								state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
	
		/// <summary>
		/// Filters the output of seq995_filter. It keeps records whose first
		/// ScheduleCYLA/LTCG/IncCYLA chain has an OthSrcLossNoRaceHorseSetoff child.
		/// </summary>
		private class seq994_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq994_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq994_filter closure;
				private System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq994_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default: continue;
						}
						state = 2;
						// The inner seq995_filter gets the same source sequence; this enumerator
						// only adds the OthSrcLossNoRaceHorseSetoff test on top of the records it
						// yields.
						var2_filter = new MappingMapToExcel_file_3.seq995_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// As in the other stacked filters, only the first child is followed at
							// each level, and Exists decides whether the record is yielded or
							// skipped.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current; pos++; return true;
						L1:
						state = 0;
						// Cleanup runs once, when the inner sequence is used up, and the field is
						// cleared so Dispose does nothing afterwards.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
	
		private partial class seq995_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the source sequence that seq994_filter passes down; the sequence is not read
			/// until enumeration begins.
			/// </summary>
			public seq995_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	
	}
}
