/*
 * Builds lazily evaluated sequences of XML nodes with the Altova.Functions.Core helpers, chaining
 * filter stages so that each stage pulls from the one below it. The innermost kind of stage takes
 * the first node of an input sequence and yields its ITR2 children that contain a ScheduleCGFor23
 * element. The middle stage keeps the items whose first ScheduleCGFor23 has an AccruOrRecOfCG
 * child, and the outer stage keeps those whose AccruOrRecOfCG also has a Short-Term child. The
 * seq_ classes each yield three fixed items: an attribute node passed in, a new attribute holding
 * "n", and a value read under a DateRange element and normalised to a string. Every enumerator is
 * a resumable state machine where 1 means not started, 2 means iterating, 3 means finishing and 0
 * means done.
 */
namespace XmlToDataSet {
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Collections.Generic;

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq680_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, each ITR2 child of the first input node that has a
				/// ScheduleCGFor23 child, and returns false once the children run out. Only the
				/// first node of the input sequence is searched.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs only while the enumerator is unfinished, so any call made
					// after state has reached 0 returns false at once.
					while (state != 0)
					{
						// Dispatches on the state saved by the previous call: state 1 falls
						// through to set-up, state 2 resumes the scan, and state 3 jumps to
						// clean-up.
						switch (state) {
							case 1:
								break;
							case 2:
								goto stateLabel2;
							case 3:
								goto stateLabel3;
							// No path assigns any value other than 0 to 3, so this branch never
							// runs in practice.
							default:
								continue;
						}
						// The state is set to 2 before the child enumerator is created, so a later
						// call resumes the scan instead of rebuilding the enumerator and
						// restarting from the first child.
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
// A later call that finds state 2 jumps here and continues from the child enumerator's current
// position, so no child is yielded twice.
stateLabel2:;
						while (true)
						{
							state = 2;
							// When the children are used up, the enumerator moves to clean-up.
							// Setting state 3 first records that the scan has ended before the
							// inner enumerator is released.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto stateLabel3;
							}
							// An ITR2 child passes only if it has at least one ScheduleCGFor23
							// child; any other child is skipped and the loop moves on.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						// The matching child becomes Current, and pos counts matches yielded, not
						// children visited. For example, with children A (no match), B (match) and
						// C (match), the first call yields B with pos 1 and the second yields C
						// with pos 2.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
// Clean-up releases the child enumerator and clears the reference. Because state is 0, Dispose
// later finds a null field and the loop never runs again.
stateLabel3:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if the caller stops early. The field is cleared
				/// after the first release, so calling this again passes null to
				/// MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Holds the three inputs of a fixed three-item sequence. Each call to GetEnumerator starts
		/// a fresh walk over the same captured values.
		/// </summary>
		private class seq681_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This node is returned as it is, as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This name is used for the new attribute that makes up the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The third item is read by descending from this node, not from the document root.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq681_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				/// The state starts at 1, so the first MoveNext yields the first item. After the
				/// third item the state is 0 and later calls return false.
				/// </summary>
				private object current;
				private int pos;
				private seq681_seq_ closure;
				private int state = 1;
				public Enumerator(seq681_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Zeroes the state as well as the position; with state 0, the loop in MoveNext
				/// does not run, so later calls return false.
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
				/// Steps through exactly three items, each call advancing the state by one: 1
				/// yields the passed attribute, 2 yields a new attribute, and 3 yields the
				/// converted value and marks the sequence done.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// The first item is the stored node itself, so the caller's node
								// is emitted unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is built on each enumeration, so separate walks
								// of this sequence produce separate attribute nodes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first match at each level down ScheduleCGFor23,
								// AccruOrRecOfCG, Short-Term-Under-111A, DateRange and
								// Up16Of3To31Of3, reads the node text, parses it as a decimal, and
								// passes it through integer and unsigned-long stages before going
								// via double back to a string. For example, the text "1500" parses
								// to 1500, keeps that value through each stage and is written out
								// by DoubleToString.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				/// <summary>
				/// Nothing is held open here, because the items are computed directly and no nested
				/// enumerator is used.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// The outermost filter stage of its chain: it keeps the items from seq683_filter whose
		/// AccruOrRecOfCG element has a Short-Term child.
		/// </summary>
		private class seq682_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq682_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq682_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq682_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								break;
							case 2:
								goto stateLabel2;
							case 3:
								goto stateLabel3;
							default:
								continue;
						}
						state = 2;
						// The nested stage is built from the same input sequence and pulled one
						// item at a time, so each of the three stages only moves forward when the
						// stage above asks for the next item.
						var2_filter = new seq683_filter(closure.var1_filter_elements_qname).GetEnumerator();
stateLabel2:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto stateLabel3;
							}
							// Rechecks the path from each item down to AccruOrRecOfCG and then
							// looks for Short-Term below it. Only the first ScheduleCGFor23 and
							// the first AccruOrRecOfCG are looked at, so a Short-Term child under
							// a later sibling does not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						// The yielded item is the ITR2 node passed up from below, not the
						// Short-Term element, so callers still navigate from ITR2.
						current = var2_filter.Current;
						pos++;
						return true;
stateLabel3:;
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
		/// The middle filter stage: it keeps the ITR2 nodes from seq684_filter whose first
		/// ScheduleCGFor23 has an AccruOrRecOfCG child.
		/// </summary>
		private class seq683_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq683_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq683_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq683_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								break;
							case 2:
								goto stateLabel2;
							case 3:
								goto stateLabel3;
							default:
								continue;
						}
						state = 2;
						// A new innermost stage is created once per enumeration, when the state
						// moves from 1 to 2.
						var2_filter = new seq684_filter(closure.var1_filter_elements_qname).GetEnumerator();
stateLabel2:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto stateLabel3;
							}
							// The stage below already guarantees that ScheduleCGFor23 exists, so
							// this test only adds the AccruOrRecOfCG requirement.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
stateLabel3:;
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
		/// The innermost stage of the chain under seq682_filter. It works the same way as the
		/// seq680_filter enumerator and yields ITR2 children of the first input node that have a
		/// ScheduleCGFor23 child.
		/// </summary>
		private class seq684_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq684_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq684_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq684_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								break;
							case 2:
								goto stateLabel2;
							case 3:
								goto stateLabel3;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the input sequence is searched for ITR2 children;
						// any further input nodes are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
stateLabel2:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto stateLabel3;
							}
							// An ITR2 child without a ScheduleCGFor23 child is skipped, so stages
							// above this one can descend into ScheduleCGFor23 on every item they
							// receive.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
stateLabel3:;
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
		/// Has the same three-item shape as seq681_seq_; only the path used for the third item
		/// differs.
		/// </summary>
		private class seq685_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq685_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq685_seq_ closure;
				private int state = 1;
				public Enumerator(seq685_seq_ closure)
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
				public bool MoveNext()
				{
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the third item from Short-Term (not
								// Short-Term-Under-111A), then DateRange, then Upto15Of9. It
								// applies the same decimal, integer, unsigned-long and double
								// steps before writing the string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// The outer stage of a second chain built the same way as seq682_filter: it keeps items
		/// from seq687_filter whose AccruOrRecOfCG has a Short-Term child.
		/// </summary>
		private class seq686_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq686_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq686_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq686_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								break;
							case 2:
								goto stateLabel2;
							case 3:
								goto stateLabel3;
							default:
								continue;
						}
						state = 2;
						// Each enumeration builds its own seq687_filter, so two walks over this
						// sequence do not share a position.
						var2_filter = new seq687_filter(closure.var1_filter_elements_qname).GetEnumerator();
stateLabel2:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto stateLabel3;
							}
							// The test is the same as in seq682_filter, so this chain yields the
							// same kind of ITR2 nodes for a different consumer.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
stateLabel3:;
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
		/// The middle stage of the second chain: it keeps items from seq688_filter whose first
		/// ScheduleCGFor23 has an AccruOrRecOfCG child.
		/// </summary>
		private class seq687_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq687_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq687_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq687_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								break;
							case 2:
								goto stateLabel2;
							case 3:
								goto stateLabel3;
							default:
								continue;
						}
						state = 2;
						// The nested stage is created lazily on the first MoveNext, not in the
						// constructor, so building the sequence object does no XML work.
						var2_filter = new seq688_filter(closure.var1_filter_elements_qname).GetEnumerator();
stateLabel2:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto stateLabel3;
							}
							// Items that fail this test are skipped inside the loop, so one
							// MoveNext may read several items from below before it returns.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
stateLabel3:;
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
		/// The innermost stage of the second chain, with the same ITR2 and ScheduleCGFor23 test as
		/// seq684_filter.
		/// </summary>
		private class seq688_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq688_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq688_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq688_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								break;
							case 2:
								goto stateLabel2;
							case 3:
								goto stateLabel3;
							default:
								continue;
						}
						state = 2;
						// The input may hold several nodes, but only its first node's ITR2
						// children are enumerated.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
stateLabel2:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto stateLabel3;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
stateLabel3:;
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
		/// Has the same three-item shape as seq681_seq_ and seq685_seq_, differing only in the
		/// final element read for the third item.
		/// </summary>
		private class seq689_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq689_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq689_seq_ closure;
				private int state = 1;
				public Enumerator(seq689_seq_ closure)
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
				public bool MoveNext()
				{
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the third item from Short-Term, then DateRange, then
								// Up16Of9To15Of12. The same conversion chain is applied, so the
								// emitted string comes from a value that has passed the integer
								// and unsigned-long stages.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// The outer stage of a third chain: it keeps items from seq691_filter whose AccruOrRecOfCG
		/// has a Short-Term child.
		/// </summary>
		private class seq690_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq690_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq690_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq690_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								break;
							case 2:
								goto stateLabel2;
							case 3:
								goto stateLabel3;
							default:
								continue;
						}
						state = 2;
						// The next stage down, seq691_filter, gets the same input sequence that
						// was handed to this stage.
						var2_filter = new seq691_filter(closure.var1_filter_elements_qname).GetEnumerator();
stateLabel2:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto stateLabel3;
							}
							// Like the other outer stages, this follows the first ScheduleCGFor23
							// and the first AccruOrRecOfCG of each item and requires a Short-Term
							// child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
stateLabel3:;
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
		private partial class seq691_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence captured for this stage, passed on to its enumerator through the
			/// closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq691_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current keeps the last item yielded, and pos counts the items returned so far.
				/// </summary>
				private object current;
				private int pos;
				private seq691_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext takes the set-up path; Reset sets it to
				/// 0.
				/// </summary>
				private int state = 1;
				public Enumerator(seq691_filter closure)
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
			}
		}
	}
}
