/*
 * Builds lazily evaluated sequences of nodes and values that are used as content for new XML
 * elements, reading from an input tree whose parts are picked out by qualified name. The two
 * filter sequences walk the ITR3 elements under the first item of a source sequence and yield only
 * those that have a ScheduleEI or a ScheduleSI child. The join sequence yields an attribute, a
 * prebuilt element and a fixed four-part element from seq1687_seq_, then one element per
 * SplCodeRateTax record, built by seq1692_seq_. seq1692_seq_ hands each record to the small
 * sequences that make its four parts. Every enumerator is a state machine: state 1 is the start,
 * each MoveNext yields one item and moves on, and state 0 means finished. Each enumerator reads
 * the constructor arguments stored on the sequence object that created it, and nothing is computed
 * until a caller enumerates.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Altova;
using Altova.Mapforce;
using QName = Altova.Types.QName;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: TraceProvider
	{
		private partial class seq1683_filter: System.Collections.IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// The outer while reruns the switch after a state that only prepares work and
				/// yields nothing (case 1 breaks), so one call can go from setup straight into the
				/// search. A yielding return leaves state at 2, so the next call resumes the scan
				/// at the following element instead of starting again.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Only the first item of the closure's sequence is searched, and
								// any later items are ignored. The enumerator is created once here
								// and kept in a field, so the scan position survives between
								// calls.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									this.state = 2;
									if (!var2_filter_elements_qname.MoveNext()) { this.state = 3; break; }
									// An ITR3 element with no ScheduleEI child is skipped without
									// being yielded. For example, with three ITR3 elements where
									// only the second has ScheduleEI, the first call yields the
									// second element and the next call runs to the end and returns
									// false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								// The inner loop can only exit after setting state 3, so this
								// break sends the outer loop into the cleanup case.
								break;
							case 3:
								this.state = 0;
								// The field is cleared after disposal, so a later Dispose call
								// does not pass the same enumerator a second time.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is already 0, either after the sequence ended or
					// after Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator. After a
				/// normal finish the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields exactly three items in a fixed order: the attribute node passed in, a new
		/// attribute named by the given name with the value "n", and a numeric string read from the
		/// TotalExemptInc value under the ScheduleEI part of the given node.
		/// </summary>
		private class seq1684_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// The node is yielded as given on every enumeration, and is not built here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Source node. The third item is read from it each time the third item is produced.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1684_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator over the same stored fields. Enumerating twice
			/// therefore reads the source node again and creates a new "n" attribute each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1684_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1684_seq_ closure;
				
				/// <summary>
				/// 1 means not started, 2 and 3 are the next item to produce, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1684_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset moves to the finished state, not to the start, so MoveNext after Reset
				/// returns false. Only the position counter goes back to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items yielded so far, so after a successful MoveNext it is the
				/// 1-based position of Current.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// A new attribute is created on every pass through this case, not
								// shared between enumerations.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Takes the text of the first TotalExemptInc under the first
								// ScheduleEI and parses it as a decimal. The value is converted to
								// an integer, then to an unsigned long, then back through decimal
								// and double to a string. Because the output comes from the number
								// and not from the text, "5000.00" and "5000" give the same
								// string.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalExemptInc", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								this.pos++;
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
		/// Yields the ITR3 elements under the first item of the given sequence that have at least
		/// one ScheduleSI child. It works like the ScheduleEI filter and differs only in the child
		/// name tested.
		/// </summary>
		private class seq1685_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Only its first item is used as the parent to search.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1685_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1685_filter.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1685_filter closure;
				/// <summary>
				/// Holds the scan over ITR3 elements between MoveNext calls. It is null before the
				/// first call and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// 1 creates the scan, 2 searches, 3 cleans up, and 0 is done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1685_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the finished state, so a reset enumerator yields nothing more, and the
				/// inner scan is not disposed here.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// A yield in case 2 keeps state at 2, so each call continues the same scan.
				/// Running out moves through case 3, which releases the scan and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Evaluated once per enumerator, on the first MoveNext.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									this.state = 2;
									if (!var2_filter_elements_qname.MoveNext()) { this.state = 3; break; }
									// Exists only tests for a ScheduleSI child. An element with
									// several ScheduleSI children is still yielded once.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								break;
							case 3:
								this.state = 0;
								// Ends the sequence, and the cleared field makes a later Dispose
								// harmless.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Needed when a caller stops early, because the scan is then still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields an "SPInc" attribute, a prebuilt element, a fixed element whose four parts come
		/// from seq1687_seq_, and then one element per SplCodeRateTax record found under the
		/// ScheduleSI part of the source node. With no records it yields only the first three
		/// items.
		/// </summary>
		private class seq1686_join: System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Yielded as is, so the same node object appears in every enumeration.
			/// </summary>
			private IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of the fixed element and of every per-record element. Both kinds carry the same
			/// name and differ only in content.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Name given to the four inner elements of the fixed element and of each record
			/// element.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Shared first attribute for the four parts of the fixed element. It is also the
			/// second attribute of the first part of each record element.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Source node. Records are searched under its first ScheduleSI child.
			/// </summary>
			private IMFNode var10_current;
			/// <summary>
			/// Passed as the attribute name for the second to fourth parts of each record element.
			/// </summary>
			private Altova.Types.QName var12_create_qname;
			
			public seq1686_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, Altova.Types.QName var12_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_current = var10_current;
				this.var12_create_qname = var12_create_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1686_join.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1686_join closure;
				private System.Collections.IEnumerator var11_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(seq1686_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// Cases 1 to 3 each yield one item, case 4 only opens the record scan, and case 5
				/// yields one item per record until the scan runs out. Case 6 then disposes of the
				/// scan and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// A new attribute with the value "SPInc" is made on each
								// enumeration.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("SPInc"));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = this.closure.var2_create_element_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								// The content sequence is only stored here. Its four parts are
								// produced when the element's content is read.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1687_seq_(this.closure.var4_create_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname));
								this.pos++;
								return true;
							case 4:
								this.state = 5;
								// Only the first ScheduleSI child of the source is searched.
								// Records under any later ScheduleSI children are not visited.
								this.var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplCodeRateTax", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/master"), this.closure.var10_current))).GetEnumerator();
								break;
							case 5:
								this.state = 5;
								// State stays at 5 after a yield, so each following call produces
								// the next record's element. With two records this case yields
								// twice, and the third call moves to case 6.
								if (!var11_filter_elements_qname.MoveNext()) { this.state = 6; break; }
								// The first two attribute fields are passed in the opposite order
								// to the fixed element's. In each record's first part the field
								// named var6 comes first and var5 comes second, while the fixed
								// element's first part has var5 then var6.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1692_seq_(this.closure.var4_create_qname, this.closure.var6_create_attribute_qname, this.closure.var5_create_attribute_qname, var11_filter_elements_qname.Current, this.closure.var7_create_attribute_qname, this.closure.var12_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname));
								this.pos++;
								return true;
							case 6:
								this.state = 0;
								// Releases the record scan when it runs out. The cleared field
								// makes a later Dispose do nothing further.
								Altova.Mapforce.MFEnumerator.Dispose(this.var11_filter_elements_qname); this.var11_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Closes the record scan if enumeration stops before case 6. Before case 4
					// runs, the field is still null.
					Altova.Mapforce.MFEnumerator.Dispose(this.var11_filter_elements_qname); this.var11_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields four elements, all named by var1. Each is built from the shared first attribute,
		/// one of four second attributes and a fixed label: SecCode, SpRate, Income and Tax, in
		/// that order.
		/// </summary>
		private class seq1687_seq_: System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			
			public seq1687_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1687_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1687_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq1687_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// Each case yields one element and moves on. Case 4 sets state 0, so the fifth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Element content is a sequence object, so its attributes and
								// label are read only when that content is enumerated.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq1688_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq1689_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq1690_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
								this.pos++;
								return true;
							case 4:
								this.state = 0;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq1691_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
								this.pos++;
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
		/// Yields the two given attribute nodes and then the text "SecCode", in that order. This
		/// gives the first of the four fixed parts.
		/// </summary>
		private class seq1688_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1688_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1688_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1688_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq1688_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// Three calls yield the three items, and a fourth call finds state 0 and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "SecCode";
								this.pos++;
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
		/// Same shape as the SecCode part, with the label "SpRate" as the third item.
		/// </summary>
		private class seq1689_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1689_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1689_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1689_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq1689_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// A fixed string, not read from input, so it is the same for every
								// enumeration.
								this.current = "SpRate";
								this.pos++;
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
		/// Same shape as the SecCode part, with the label "Income" as the third item.
		/// </summary>
		private class seq1690_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1690_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1690_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1690_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq1690_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "Income";
								this.pos++;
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
		/// Same shape as the SecCode part, with the label "Tax" as the third item.
		/// </summary>
		private class seq1691_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1691_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1691_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1691_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq1691_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "Tax";
								this.pos++;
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
		/// Builds the four parts of one record element. All four read the same SplCodeRateTax node,
		/// and each pairs one attribute with record data: the raw SecCode text, then values read
		/// through the per-part sequences.
		/// </summary>
		private class seq1692_seq_: System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The SplCodeRateTax record that is read by every part.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			/// <summary>
			/// Attribute name shared by the second to fourth parts, each of which makes its own
			/// attribute from it.
			/// </summary>
			private Altova.Types.QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			
			public seq1692_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1692_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1692_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq1692_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// Yields four elements in order and then ends. The record node is not read here;
				/// it is handed to each part's sequence and read when that content is enumerated.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The first part gets two ready-made attributes and the SecCode
								// text, so it creates no new attribute.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq1693_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// The second part adds a new "n" attribute and a numeric form of
								// SplRatePercent.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq1694_seq_(this.closure.var5_create_attribute_qname, this.closure.var6_create_qname, this.closure.var4_current));
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq1695_seq_(this.closure.var7_create_attribute_qname, this.closure.var6_create_qname, this.closure.var4_current));
								this.pos++;
								return true;
							case 4:
								this.state = 0;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq1696_seq_(this.closure.var8_create_attribute_qname, this.closure.var6_create_qname, this.closure.var4_current));
								this.pos++;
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
		/// Yields two given attribute nodes and then the text of the first SecCode child of the
		/// record, unconverted.
		/// </summary>
		private class seq1693_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq1693_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1693_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1693_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq1693_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The text is used as it stands, so leading zeros or spaces in the
								// code are kept, unlike the numeric parts.
								this.current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SecCode", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
								this.pos++;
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
		/// Yields a given attribute, a new attribute with the value "n" under the given name, and
		/// the record's SplRatePercent rendered as a number.
		/// </summary>
		private class seq1694_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1694_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1694_seq_.Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1694_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq1694_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Parses the first SplRatePercent text as a double and turns it
								// back into a string. "30.0" and "30" parse to the same double and
								// so give the same output.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRatePercent", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
								this.pos++;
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
		
		
		private partial class seq1695_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded by this sequence, reused unchanged on each enumeration.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created by this sequence.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The SplCodeRateTax record that this part reads its value from.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1695_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call gets a fresh enumerator that starts in state 1 and reads the same three
			/// stored fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1695_seq_.Enumerator(this);
			}
			
			private partial class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1695_seq_ closure;
				
				/// <summary>
				/// 1 means nothing yielded yet, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1695_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the finished state, not state 1, so a reset enumerator yields nothing more,
				/// and pos is cleared.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
			}
		}
	}
}
