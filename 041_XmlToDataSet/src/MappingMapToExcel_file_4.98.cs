/*
 * Builds lazy sequences over an ITR4 income-tax XML tree, written as hand-coded enumerator state
 * machines. The filter classes take the first node of a source sequence, walk its ITR4 child
 * elements and yield only those whose ScheduleCYLA child holds a given section, either
 * OthSrcExclRaceHorse or OthSrcRaceHorse. seq1078_filter and seq1081_filter add one more existence
 * check on top of seq1079_filter and seq1082_filter. The seq classes yield three items each: two
 * attribute nodes handed to the constructor, then the text of one amount element under
 * ScheduleCYLA, section and IncCYLA, passed through a chain of numeric conversions and returned as
 * a string. Each enumerator keeps its progress in an int state field, where 0 means finished, and
 * counts yielded items in pos. Nothing is computed until MoveNext runs, so every new enumeration
 * repeats its path lookups.
 */
using System.Web;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1072_filter: System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs a three-state machine. State 1 opens the ITR4 child enumerator, state 2
				/// scans for the next matching child and yields it, and state 3 releases the inner
				/// enumerator and ends. The outer while keeps dispatching after each break, so a
				/// single call can go from state 1 straight into state 2, and from a failed scan in
				/// state 2 into state 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								// Only the first node of the closure's source sequence is used,
								// and any later nodes in it are ignored. ITR4 is looked up in its
								// own namespace, while the schedule elements tested below are in
								// the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2 :
								while (true)
								{
									// Setting state to 2 at the top of each pass lets a later
									// MoveNext resume the scan right after the child it last
									// yielded, instead of reopening the enumerator.
									state = 2;
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// A child matches when its first ScheduleCYLA element contains
									// at least one OthSrcExclRaceHorse element. Children without
									// that section are skipped, and the loop moves on to the next
									// one.
									if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									))
									{
										break;
									}
									else
									{
										state = 2;
									}
								}
								// A state of 3 here means the children ran out. Breaking out of
								// the switch lets the outer while reach case 3 on this same call,
								// so the caller gets false at once instead of on a further call.
								if (state == 3)
								{
									break;
								}
								// Yields the ITR4 element itself, not the schedule section that
								// was tested, so a consumer can read other parts of the same
								// return from it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3 :
								state = 0;
								// Disposing as soon as the scan ends frees the inner enumerator
								// even if the caller never calls Dispose. Nulling it means a later
								// Dispose passes null rather than the spent enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is 0, that is after the sequence has ended or after
					// Reset, so every further call returns false.
					return false;
				}
				/// <summary>
				/// Lets a caller stop early. The inner enumerator opened in state 1 is released
				/// even when the scan never reached state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence: the two attribute nodes as given, then the BusLossSetoff amount of
		/// the OthSrcExclRaceHorse section read from var3_current. The constructor only stores its
		/// arguments, and the path is read when the third item is requested.
		/// </summary>
		private class seq1073_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleCYLA child is searched for the third item. Only the first match
			/// at each level of the path is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1073_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1073_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute. Reaching 0
				/// marks the end.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1073_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator into the finished state and clears the count, so MoveNext
				/// after this returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;			
				}					
				/// <summary>
				/// Number of items yielded so far, which is 1, 2 and 3 after the three successful
				/// MoveNext calls.
				/// </summary>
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
				/// Each call returns one item and moves state from 1 to 2 to 3 to 0. The fourth
				/// call finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								// The stored node reference is yielded unchanged, with no lookup
								// or conversion.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Takes the text of the first BusLossSetoff under ScheduleCYLA,
								// OthSrcExclRaceHorse and IncCYLA, parses it as a decimal, then
								// converts it through integer, unsigned long, decimal and double
								// before formatting the double as a string. For example, the text
								// "2500" parses to 2500 and comes out as the string form of the
								// double 2500. State is already 0 at this point, so if a
								// conversion throws, later calls return false rather than
								// retrying.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Performs the same scan as seq1072_filter: it yields each ITR4 child of the first source
		/// node whose ScheduleCYLA holds an OthSrcExclRaceHorse section.
		/// </summary>
		private class seq1074_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first node is read, as the parent under which ITR4
			/// elements are looked up.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1074_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1074_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR4 children. It is created in state 1 and set to
				/// null once disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1074_filter closure)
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
				/// Example: the first source node has three ITR4 children, and only the second has
				/// the section. The first call opens the enumerator, skips child one and yields
				/// child two, leaving pos at 1. The second call skips child three, reaches the end,
				/// disposes the inner enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2 :
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Exists is true for any non-empty match, so an
									// OthSrcExclRaceHorse element with no content still counts as
									// present.
									if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									))
									{
										break;
									}
									else
									{
										state = 2;
									}
								}
								if (state == 3)
								{
									break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							// Entered either from the break after a failed scan or directly when
							// the loop resumes in state 3. Both paths end the sequence here.
							case 3 :
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Needed when a caller abandons the sequence before it ends, because in that case
				/// case 3 never ran.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Works like seq1073_seq_, but the third item is IncOfCurYrAfterSetOff read along the same
		/// OthSrcExclRaceHorse and IncCYLA path.
		/// </summary>
		private class seq1075_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1075_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1075_seq_ closure;
				/// <summary>
				/// Drives the fixed order in which the three items are yielded: first attribute,
				/// second attribute, then the computed amount.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1075_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Each First picks only the first element at its level. If a
								// return held several ScheduleCYLA or IncCYLA elements, only the
								// first of each is read, and the result is a string, not a number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncOfCurYrAfterSetOff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Differs from seq1074_filter only in the section tested: it keeps ITR4 children whose
		/// ScheduleCYLA holds an OthSrcRaceHorse section.
		/// </summary>
		private class seq1076_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1076_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1076_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1076_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								// Reopened only on the first MoveNext. Later calls reuse this
								// enumerator until it is exhausted.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2 :
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// The test only checks that the section exists. It does not
									// look at any amount inside it.
									if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									))
									{
										break;
									}
									else
									{
										state = 2;
									}
								}
								if (state == 3)
								{
									break;
								}
								// The yielded element is the ITR4 child that passed the test. pos
								// counts matches only, not children visited.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3 :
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
		/// Three-item sequence whose third item is IncOfCurYrUnderThatHead, taken from the
		/// OthSrcRaceHorse section of var3_current's ScheduleCYLA.
		/// </summary>
		private class seq1077_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1077_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1077_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1077_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Uses the same conversion chain as the other seq classes. The
								// value passes through an unsigned long before becoming a double,
								// and the item yielded is the formatted string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncOfCurYrUnderThatHead", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter. It draws from seq1079_filter, which already keeps ITR4 children with
		/// an OthSrcRaceHorse section, and passes on only those where that section's IncCYLA also
		/// has an HPlossCurYrSetoff element.
		/// </summary>
		private class seq1078_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1078_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1078_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1078_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								// The inner filter receives the same source sequence, so both
								// stages start from its first node. The inner stage does the ITR4
								// and section checks, leaving this stage one deeper test.
								var2_filter = new MappingMapToExcel_file_4.seq1079_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2 :
								while (true)
								{
									state = 2;
									if (! var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Repeats the ScheduleCYLA and OthSrcRaceHorse steps already
									// checked by the inner filter, then goes down to IncCYLA and
									// tests for HPlossCurYrSetoff. This is the same path from
									// which seq1080_seq_ reads its third item.
									if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									))
									{
										break;
									}
									else
									{
										state = 2;
									}
								}
								if (state == 3)
								{
									break;
								}
								// Yields the ITR4 element handed up by the inner filter, so items
								// pass through both stages unchanged.
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3 :
								state = 0;
								// Releases the seq1079_filter enumerator created in state 1 once
								// no more of its items are needed.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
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
		/// Inner stage for seq1078_filter. It yields each ITR4 child of the first source node whose
		/// ScheduleCYLA has an OthSrcRaceHorse section, in the order FilterElements gives them.
		/// </summary>
		private class seq1079_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1079_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1079_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1079_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2 :
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Same section test as seq1076_filter. The outer stage in
									// seq1078_filter adds the IncCYLA check on top of it.
									if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									))
									{
										break;
									}
									else
									{
										state = 2;
									}
								}
								if (state == 3)
								{
									break;
								}
								// Handed to seq1078_filter, which tests this element further
								// before yielding it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3 :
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
		/// Three-item sequence whose third item is HPlossCurYrSetoff under ScheduleCYLA,
		/// OthSrcRaceHorse and IncCYLA, the element whose presence seq1078_filter tests.
		/// </summary>
		private class seq1080_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1080_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1080_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1080_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// For example, the text "0" stays zero through every step and
								// comes out as the string form of the double 0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter built like seq1078_filter, but its deeper test looks for BusLossSetoff
		/// under OthSrcRaceHorse and IncCYLA, on top of seq1082_filter's checks.
		/// </summary>
		private class seq1081_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1081_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1081_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1081_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								// Creates a fresh seq1082_filter over the same source. Its ITR4
								// and section checks run lazily as this stage pulls items.
								var2_filter = new MappingMapToExcel_file_4.seq1082_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2 :
								while (true)
								{
									state = 2;
									if (! var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Matches when the first IncCYLA of the OthSrcRaceHorse
									// section has a BusLossSetoff element. An IncCYLA holding only
									// other amounts does not pass.
									if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									))
									{
										break;
									}
									else
									{
										state = 2;
									}
								}
								if (state == 3)
								{
									break;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3 :
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner filter's enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage for seq1081_filter. It applies the same ITR4 and OthSrcRaceHorse checks as
		/// seq1079_filter.
		/// </summary>
		private class seq1082_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1082_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1082_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1082_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2 :
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Keeps ITR4 children whose first ScheduleCYLA contains
									// OthSrcRaceHorse. Children without it are passed over without
									// being yielded.
									if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									))
									{
										break;
									}
									else
									{
										state = 2;
									}
								}
								if (state == 3)
								{
									break;
								}
								// Handed to seq1081_filter, which tests for BusLossSetoff before
								// yielding this element.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3 :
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
	}
}
