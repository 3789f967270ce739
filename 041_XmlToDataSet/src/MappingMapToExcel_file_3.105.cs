/*
 * Builds lazy, restartable sequences over XML income-tax nodes, one state-machine enumerator per
 * sequence class. The filter classes come in two layers. An inner filter picks the ITR3 children
 * of the first input item that have a ScheduleBFLA/SpeculativeInc (or SpecifiedInc) path. An outer
 * filter wraps an inner one and keeps only nodes that also have a particular IncBFLA child. The
 * three-item sequence classes yield a node they were given, then an attribute carrying "n", then a
 * whole-number string read from one element under ScheduleBFLA. Nothing is read from the XML until
 * MoveNext asks for it, and each enumerator keeps its own state, current and pos.
 */
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using Altova.Mapforce;

namespace XmlToDataSet
{
 	public partial class MappingMapToExcel_file_3: Altova.TraceProvider
	{
		sealed partial class seq1120_seq_: System.Collections.IEnumerable
		{
			
			sealed partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, by stepping state 1 → 2 → 3 → 0;
				/// returning from inside the switch leaves the while loop, so each call advances
				/// one step only.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the node handed to the sequence, returned as is with no
							// copy or check.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							// Second item: a new attribute whose name is the stored qname and
							// whose value is the boxed string "n".
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							// State goes to 0 before the value is computed, so the sequence still
							// ends after this call even if the path lookup below throws.
							case 3:
								state = 0;
								// Walks ScheduleBFLA, then SpeculativeInc, then IncBFLA, then
								// BFlossPrevYrUndSameHeadSetoff, taking only the first match at
								// each level, and turns the element's text into a whole number.
								// The text goes through decimal, integer, unsigned long, decimal,
								// double and back to string. For example, a text of 1500 stays
								// 1500 through every step before it is formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, so any call after the third item returns
					// false.
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter: yields the ITR3 nodes from seq1122_filter whose
		/// ScheduleBFLA/SpeculativeInc/IncBFLA path holds a BFUnabsorbedDeprSetoff element, in the
		/// inner filter's order.
		/// </summary>
		sealed class seq1121_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, stored untouched and passed to seq1122_filter only when the first
			/// MoveNext runs.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1121_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator over the same input, so the sequence can be
			/// walked more than once and walks do not share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1121_filter.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1121_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = not started, 2 = walking the inner filter, 3 = finishing, 0 = done.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1121_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves straight to the done state rather than back to the start, so MoveNext
				/// returns false after this call; pos is set back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far; items the filter skips are not counted.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Pulls items from the inner filter until one passes the test, returning true with
				/// that node as Current, or cleans up and returns false when the inner filter runs
				/// out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							// Building the inner enumerator here, not in the constructor, keeps
							// the work lazy; the break re-enters the while loop, so the same call
							// goes straight on to case 2.
							case 1:
								state = 2;
								var2_filter = new MappingMapToExcel_file_3.seq1122_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Inner filter exhausted: state 3 disposes it on the next turn of
								// the loop within this same call.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// First() is applied at each level, so only the first
								// ScheduleBFLA, SpeculativeInc and IncBFLA are looked into. A node
								// whose first IncBFLA lacks the element fails even if a later
								// sibling has it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A failing node is skipped, and the loop fetches the next one
								// without returning.
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as the walk ends, not
								// only when the caller disposes this one.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					// Reached only after state has become 0, for example after Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; the field is nulled
				/// in either path so a finished walk holds no reference.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter: yields each ITR3 child, in the ITR3 namespace, of the first input item
		/// that has a ScheduleBFLA/SpeculativeInc path in the master namespace.
		/// </summary>
		sealed class seq1122_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1122_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1122_filter.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1122_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children, created on the first MoveNext and released at
				/// the end of the walk or on Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1122_filter closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is used as the parent; any
								// later items in the input are never looked at.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests only that SpeculativeInc exists under the first
								// ScheduleBFLA; the outer filter tests the deeper elements.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Disposed at the end so the child enumerator is not held once the
								// walk is over.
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
		/// Same three-item sequence as seq1120, but the third item is read from
		/// BFUnabsorbedDeprSetoff, matching what seq1121_filter tests for.
		/// </summary>
		sealed class seq1123_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three values only; the XML path is not walked until the third item is
			/// requested.
			/// </summary>
			public seq1123_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1123_seq_.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1123_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1123_seq_ closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// First item is the stored node itself.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Second item is a fresh attribute built on each walk, named by
								// the stored qname, with value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Reads the first
								// ScheduleBFLA/SpeculativeInc/IncBFLA/BFUnabsorbedDeprSetoff text
								// of the stored node and converts it through decimal, integer,
								// unsigned long, decimal and double back to a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Outer filter over seq1125_filter: keeps ITR3 nodes whose first
		/// ScheduleBFLA/SpeculativeInc/IncBFLA holds BFAllUs35Cl4Setoff.
		/// </summary>
		sealed class seq1124_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1124_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1124_filter.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1124_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1124_filter closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built on the first call only; breaking here
								// moves on to case 2 in the same call.
								var2_filter = new MappingMapToExcel_file_3.seq1125_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the element name at the end of the path differs from
								// seq1121_filter's test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner filter, which in turn owns the ITR3 child
								// enumerator.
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
		/// Same inner test as seq1122_filter: ITR3 children of the first input item that have
		/// ScheduleBFLA/SpeculativeInc.
		/// </summary>
		sealed class seq1125_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1125_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1125_filter.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1125_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1125_filter closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// As in seq1122_filter, only the first input item supplies ITR3
								// children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Existence test only; no value is read at this level.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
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
		/// Three-item sequence whose third item is read from BFAllUs35Cl4Setoff, pairing with the
		/// test in seq1124_filter.
		/// </summary>
		sealed class seq1126_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq1126_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1126_seq_.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1126_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1126_seq_ closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// Stored node returned unchanged as the first item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// The attribute value is the constant "n" and does not depend on
								// the node being read.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Same conversion chain as the other sequences, applied to the
								// first BFAllUs35Cl4Setoff text under
								// ScheduleBFLA/SpeculativeInc/IncBFLA.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Single-level filter with the same test as seq1122_filter: ITR3 children of the first
		/// input item that have ScheduleBFLA/SpeculativeInc, with no deeper element required.
		/// </summary>
		sealed class seq1127_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1127_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1127_filter.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1127_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1127_filter closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR3 name uses its own namespace, while every element below
								// it uses the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A node passes when its first ScheduleBFLA has any SpeculativeInc
								// child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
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
		/// Three-item sequence whose third item comes from IncOfCurYrAfterSetOffBFLosses under
		/// ScheduleBFLA/SpeculativeInc/IncBFLA.
		/// </summary>
		sealed class seq1128_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq1128_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1128_seq_.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1128_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1128_seq_ closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// First item is the stored node.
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
								// Text of the first IncOfCurYrAfterSetOffBFLosses is parsed as a
								// decimal, cut to a whole number, passed through unsigned long and
								// double, and formatted back to a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Filter for the SpecifiedInc branch: ITR3 children of the first input item whose first
		/// ScheduleBFLA has a SpecifiedInc child.
		/// </summary>
		sealed class seq1129_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1129_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1129_filter.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1129_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1129_filter closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// Enumerator over the ITR3 children of the first input item,
								// released at the end of the walk or on Dispose.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Unlike the other filters, this one tests SpecifiedInc rather
								// than SpeculativeInc.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// State is 0 at this point, so this clean-up runs once per walk.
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
		/// Three-item sequence for the SpecifiedInc branch; the third item is read from
		/// IncOfCurYrUndHeadFromCYLA.
		/// </summary>
		sealed class seq1130_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// The node, qname and source node are kept as given and read lazily by the enumerator.
			/// </summary>
			public seq1130_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1130_seq_.Enumerator(this);
			}
			
			sealed class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_3.seq1130_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1130_seq_ closure)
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
						switch (state)
						{
							case 1:
								state = 2;
								// First item is the stored node.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Second item: a new attribute built from the stored qname with
								// value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Path is
								// ScheduleBFLA/SpecifiedInc/IncBFLA/IncOfCurYrUndHeadFromCYLA,
								// first match at each level, with the same decimal, integer,
								// unsigned long, double and string conversions as the other
								// sequences.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		sealed partial class seq1131_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Untyped input sequence, the same kind of field each of the other filter classes
			/// keeps.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
