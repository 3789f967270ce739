/*
 * Builds parts of an output XML tree from an input XML tree on demand, using nested IEnumerable
 * classes whose Enumerator is a resumable state machine: the state field records where MoveNext
 * stopped, and each call jumps back there through the switch and goto labels. The filter classes
 * walk ITR2 elements under the first node of an input sequence and keep those that have a
 * ScheduleCFL child, and one of them also requires a deeper OthSrcLossRaceHorseCF entry. The seq
 * classes yield a fixed list of attribute nodes, elements and text values. seq1614_seq_ ties these
 * together: it yields an attribute, a stored element, an element holding entries labelled TrpNo,
 * TrpName and Amt from seq1615_seq_, and an element filled by seq1619_join, which runs three
 * filters in turn and wraps each match in a new element. Nothing is computed until MoveNext asks
 * for it, and Dispose releases any inner enumerator still held.
 */
using Altova;
using Altova.Types;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;
using SB = System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1609_filter : IEnumerable
		{
			// inner enumerator class
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes from state: 1 starts a new scan, 2 continues the scan over ITR2 elements
				/// and 3 finishes. It returns true with current set to the next ITR2 element that
				/// has at least one ScheduleCFL child, searching only under the first node of the
				/// closure's input. Example: if that node has three ITR2 children and only the
				/// second has ScheduleCFL, the first call skips the first child and yields the
				/// second; the next call resumes at the loop label, exhausts the enumerator and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Once state is 0 the loop body is skipped, so every later call returns false
					// without touching the input again.
					while (state != 0)
					{

						switch (state)
						{
							case 1:
								// first entry
								break;
							case 2:
								goto _loop2_filter_elements_qname;
							case 3:
								goto _exit_a_filter;
							default:
								continue; // wrong state value; jump to beginning of while loop
						}

						// generate sequence
						state = 2;
						// The child enumerator is created only on the first call; later calls jump
						// straight to the loop label, so the scan continues instead of restarting.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						_loop2_filter_elements_qname:
						state = 2;
						// On exhaustion state is set to 3 before the jump, so the cleanup label is
						// the resume point if the method is entered again.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3; // go to end of function
							goto _exit_a_filter;
						}
						// Only the presence of a ScheduleCFL child is tested here; its contents
						// are not read.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
						goto _break2_filter_elements_qname;
			
						// A non-matching element loops back without returning, so one MoveNext
						// call may skip any number of elements before it yields or finishes.
						state = 2;
						goto _loop2_filter_elements_qname;
						_break2_filter_elements_qname :
						current = var2_filter_elements_qname.Current;
						// pos counts the yielded items and backs Position; state stays 2, so the
						// next call resumes at the loop label.
						pos++;
						return true;
						_exit_a_filter:
						state = 0;
						// The inner enumerator is released as soon as the scan ends, and the field
						// is cleared so that a later Dispose does not pass the finished enumerator
						// again.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
		
						return false;
					} // while (state != 0)
		
					return false;
				}

				/// <summary>
				/// Dispose may be called in the middle of a scan; it releases the ITR2 enumerator
				/// the same way the exit path does.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			} // class Enumerator
		} // seq1609_filter
		
		/// <summary>
		/// Yields exactly three items in order: the stored attribute node, a new attribute named by
		/// the stored QName with value n, and a number as text, read along the ScheduleCFL,
		/// CurrentAYloss, LossSummaryDetail, OthSrcLossRaceHorseCF path below the stored current
		/// node.
		/// </summary>
		private class seq1610_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			/// <summary>
			/// Only stores the references; nothing is read from the input until MoveNext reaches
			/// the third item.
			/// </summary>
			public seq1610_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call builds a new Enumerator that starts at state 1, so the sequence can be
			/// enumerated more than once, and each run rebuilds the new attribute and the number
			/// text.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1610_seq_ closure;


				/// <summary>
				/// State 1 yields the first item, 2 the second and 3 the third, and 0 means
				/// finished; no state loops back, so the item count is always three.
				/// </summary>
				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1610_seq_ closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					/// <summary>
					/// Reset sets state to 0, not 1, so a reset enumerator returns false from then
					/// on; starting again needs a new GetEnumerator call.
					/// </summary>
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					/// <summary>
					/// Position is the number of items yielded so far: 1 after the first MoveNext
					/// and 3 after the last.
					/// </summary>
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
						{
							case 1:
								state = 2;
								// The stored attribute node is yielded as given and before any new
								// node, so it comes first in the resulting content.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is created on every enumeration rather than kept
								// between runs.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first element at each step of the path and reads its
								// text. The text is parsed as a decimal and then passed through
								// integer and unsigned long conversions before it becomes a double
								// and then text, so the result has no fractional part. Example:
								// text 1500 becomes decimal 1500, integer 1500, unsigned 1500,
								// then decimal and double 1500 before it is formatted. The value
								// is read at this third call, not when the sequence is built.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					} // while (state != 0)
		
					// Reached only when state is 0, that is after the third item or after Reset.
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator
		} // seq1610_seq_
		
		/// <summary>
		/// Yields, one at a time, each item from seq1612_filter over the stored input whose first
		/// ScheduleCFL, TotalLossCFSummary and LossSummaryDetail elements lead to at least one
		/// OthSrcLossRaceHorseCF child. This narrows the ITR2 elements that have ScheduleCFL down
		/// to those that also have that deeper entry.
		/// </summary>
		private class seq1611_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the input sequence unchanged; it is handed to seq1612_filter each time a new
			/// enumeration starts.
			/// </summary>
			public seq1611_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1611_filter closure;
					
				IEnumerator var2_filter;

				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1611_filter closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				/// <summary>
				/// Uses the same state layout as the ITR2 filters: 1 starts a scan, 2 resumes the
				/// loop, 3 goes to cleanup and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
						{
							case 1:
								// first entry
								break;
							case 2:
								goto _loop2_filter;
							case 3:
								goto _exit_a_filter;
							default:
								continue; // wrong state value; jump to beginning of while loop
						}

						// generate sequence
						state = 2;
						// The inner filter is built on the first call only; it applies its own
						// ITR2 and ScheduleCFL test, so this class adds one more condition on top
						// of it.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1612_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_loop2_filter:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3; // go to end of function
							goto _exit_a_filter;
						}
						// Only the first element at each level is followed, so an
						// OthSrcLossRaceHorseCF under a second TotalLossCFSummary or
						// LossSummaryDetail is not considered.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
						goto _break2_filter;
			
						state = 2;
						goto _loop2_filter;
						_break2_filter :
						current = var2_filter.Current;
						pos++;
						return true;
						_exit_a_filter:
						state = 0;
						// The exhausted inner filter is released and the field is cleared before
						// false is returned.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
		
						return false;
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
					// Releases the inner filter when the caller stops before the end of the
					// sequence.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			} // class Enumerator
		} // seq1611_filter
		
		/// <summary>
		/// Applies the same test as seq1609_filter: it yields each ITR2 element under the first
		/// node of the stored input that has a ScheduleCFL child, and it is the source that
		/// seq1611_filter narrows further.
		/// </summary>
		private class seq1612_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq1612_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1612_filter closure;
					
				IEnumerator var2_filter_elements_qname;

				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1612_filter closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
						{
							case 1:
								// first entry
								break;
							case 2:
								goto _loop2_filter_elements_qname;
							case 3:
								goto _exit_a_filter;
							default:
								continue; // wrong state value; jump to beginning of while loop
						}

						// generate sequence
						state = 2;
						// Only Core.First of the input is searched, so ITR2 elements under a
						// second input node are never visited.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						_loop2_filter_elements_qname:
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3; // go to end of function
							goto _exit_a_filter;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
						goto _break2_filter_elements_qname;
			
						state = 2;
						goto _loop2_filter_elements_qname;
						_break2_filter_elements_qname :
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						_exit_a_filter:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
		
						return false;
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			} // class Enumerator
		} // seq1612_filter
		
		/// <summary>
		/// Yields the same three items as seq1610_seq_, except that the number is read through
		/// TotalLossCFSummary instead of CurrentAYloss; this is the same path whose existence
		/// seq1611_filter tests.
		/// </summary>
		private class seq1613_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq1613_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1613_seq_ closure;


				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1613_seq_ closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Example: if the OthSrcLossRaceHorseCF text is 250, the chain
								// turns it into decimal 250, integer 250, unsigned 250, then
								// decimal and double 250 before it is formatted as text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator
		} // seq1613_seq_
		
		/// <summary>
		/// Yields four items for one output element: an attribute with value TRP, the stored
		/// element node, an element built from seq1615_seq_ with three labelled entries, and an
		/// element whose content comes from seq1619_join. Both built elements are named by
		/// var3_create_qname.
		/// </summary>
		private class seq1614_seq_ : IEnumerable
		{
			QName var1_create_qname;
			IMFNode var2_create_element_qname;
			QName var3_create_qname;
			QName var4_create_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			/// <summary>
			/// The input node sequence passed on to seq1619_join; this class does not read it.
			/// </summary>
			IEnumerable var9_filter_elements_qname;
			QName var10_create_qname;

			public seq1614_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IEnumerable var9_filter_elements_qname, QName var10_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_filter_elements_qname = var9_filter_elements_qname;
				this.var10_create_qname = var10_create_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1614_seq_ closure;


				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1614_seq_ closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
						{
							case 1:
								state = 2;
								// The TRP attribute is created anew on each enumeration, named by
								// var1_create_qname.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TRP"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Passes var5 as the attribute shared by all three entries and
								// var6, var7 and var8 as the attributes paired with TrpNo, TrpName
								// and Amt.
								current = Core.CreateElement(closure.var3_create_qname, new seq1615_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// The arguments are not in constructor order: the join's fourth
								// parameter receives var6 and its fifth receives var5. So var6
								// feeds the first phase, var5 is shared by the first two phases,
								// var7 feeds the second phase, and var8 and var10 go only to the
								// third. Keep this pairing in step with the seq1615_seq_ call
								// above when reordering.
								current = Core.CreateElement(closure.var3_create_qname, new seq1619_join(closure.var9_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var10_create_qname));
								pos++;
								return true;
						}
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator
		} // seq1614_seq_
		
		/// <summary>
		/// Yields three elements, all named by var1_create_qname. Each holds the shared attribute
		/// var2, then one of var3, var4 or var5, then a fixed text, giving TrpNo, TrpName and Amt
		/// in that order.
		/// </summary>
		private class seq1615_seq_ : IEnumerable
		{
			QName var1_create_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_create_attribute_qname;
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;

			public seq1615_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1615_seq_ closure;


				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1615_seq_ closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
						{
							case 1:
								state = 2;
								// The same var2 attribute node is handed to all three child
								// sequences; only the second attribute and the text differ between
								// them.
								current = Core.CreateElement(closure.var1_create_qname, new seq1616_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq1617_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq1618_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
						}
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator
		} // seq1615_seq_
		
		/// <summary>
		/// Yields the two stored attribute nodes and then the text TrpNo, in that order, so the
		/// attributes come before the text.
		/// </summary>
		private class seq1616_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq1616_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1616_seq_ closure;


				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1616_seq_ closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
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
								// The text is constant, so only the two attributes vary from one
								// use to another.
								current = "TrpNo";
								pos++;
								return true;
						}
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator
		} // seq1616_seq_
		
		/// <summary>
		/// Same shape as seq1616_seq_, with TrpName as the closing text.
		/// </summary>
		private class seq1617_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq1617_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1617_seq_ closure;


				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1617_seq_ closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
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
								current = "TrpName";
								pos++;
								return true;
						}
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator
		} // seq1617_seq_
		
		/// <summary>
		/// Same shape as seq1616_seq_, with Amt as the closing text.
		/// </summary>
		private class seq1618_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq1618_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1618_seq_ closure;


				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1618_seq_ closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				public bool MoveNext()
				{
					while (state != 0)
					{

						switch (state)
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
								current = "Amt";
								pos++;
								return true;
						}
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator
		} // seq1618_seq_
		
		/// <summary>
		/// Joins three phases over the same input: matches from seq1620_filter wrapped with
		/// seq1621_seq_, then matches from seq1622_filter wrapped with seq1623_seq_, then matches
		/// from seq1624_filter wrapped with seq1625_seq_. Each match becomes one element named
		/// var3_create_qname, and a phase is skipped when the input is empty.
		/// </summary>
		private class seq1619_join : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			QName var3_create_qname;
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			QName var10_create_qname;

			public seq1619_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, QName var10_create_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_qname = var10_create_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			// inner enumerator class
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_2.seq1619_join closure;
					
				/// <summary>
				/// One inner enumerator per phase. At most one is live at a time, because each is
				/// disposed and cleared before the next phase creates its own.
				/// </summary>
				IEnumerator var2_filter;
					
				IEnumerator var6_filter;
					
				IEnumerator var8_filter;

				private int state = 1; // if 1, this is the first entry
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1619_join closure)
				{
					this.closure = closure;
				}



				#region IEnumerator
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
				#endregion


				/// <summary>
				/// Resume points: 3, 8 and 13 re-enter the loops of phases one, two and three; 4, 9
				/// and 14 re-enter the cleanup after each loop; 6 and 11 re-enter the start of
				/// phases two and three. When true is returned, state is always 3, 8 or 13, because
				/// the other values are overwritten before the next return.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// first entry
								break;
							case 3:
								goto _loop3;
							case 4:
								goto _exit_a_if;
							case 6:
								goto _exit_a_if2;
							case 8:
								goto _loop8;
							case 9:
								goto _exit_a_if3;
							case 11:
								goto _exit_a_if4;
							case 13:
								goto _loop13;
							case 14:
								goto _exit_a_if5;
							default:
								continue; // wrong state value; jump to beginning of while loop
						}
						// generate sequence
						state = 3;
						// Core.Exists is checked again before each phase, so the input is examined
						// up to three times per full run. When the input is empty, all three
						// checks fail within the first call, which then returns false.
						if (!Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 6;
							goto _exit_a_if2;
						}
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1620_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_loop3:
						state = 3;
						if (!var2_filter.MoveNext())
						{
							state = 4;
							goto _exit_a_if;
						}
						// Example: if seq1620_filter yields two nodes, the first two calls return
						// one element each. The third call finds the filter exhausted, disposes it
						// and goes straight into the second phase in the same call, so callers see
						// no empty step between phases.
						current = Core.CreateElement(closure.var3_create_qname, new seq1621_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
						pos++;
						return true;
						_exit_a_if:
						state = 6;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						_exit_a_if2:
						state = 8;
						if (!Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 11;
							goto _exit_a_if4;
						}
						var6_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1622_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_loop8:
						state = 8;
						if (!var6_filter.MoveNext())
						{
							state = 9;
							goto _exit_a_if3;
						}
						// The second phase pairs the attribute var7 with the same shared var5 that
						// the first phase used.
						current = Core.CreateElement(closure.var3_create_qname, new seq1623_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
						pos++;
						return true;
						_exit_a_if3:
						state = 11;
						MFEnumerator.Dispose(var6_filter);
						var6_filter = null;
						_exit_a_if4:
						state = 13;
						if (!Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 0;
							// The third phase has nothing to dispose when it is skipped, so it can
							// return false directly.
							return false;
						}
						var8_filter = new XmlToDataSet.MappingMapToExcel_file_2.seq1624_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_loop13:
						state = 13;
						if (!var8_filter.MoveNext())
						{
							state = 14;
							goto _exit_a_if5;
						}
						// The third phase passes var10_create_qname where the first two phases
						// passed the shared var5 attribute.
						current = Core.CreateElement(closure.var3_create_qname, new seq1625_seq_(closure.var9_create_attribute_qname, closure.var10_create_qname, (IMFNode)var8_filter.Current));
						pos++;
						return true;
						_exit_a_if5:
						state = 0;
						// Releases the last phase's enumerator; by now the other two fields have
						// already been cleared.
						MFEnumerator.Dispose(var8_filter);
						var8_filter = null;
						return false;
					} // while (state != 0)
		
					return false;
				}
				// ~IEnumerator
				
				/// <summary>
				/// Releases the resources claimed by the <see cref="Enumerator"/> object.
				/// </summary>
				public void Dispose()
				{
					// Covers an early stop in any phase by releasing all three fields; at least
					// two of them are null at any point.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}
			} // class Enumerator
		} // seq1619_join
		
		private partial class seq1620_filter : IEnumerable
		{
			/// <summary>
			/// The input node sequence read by this filter's enumerations, kept so that each
			/// enumeration starts from the same input.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq1620_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new Enumerator bound to this instance, so each enumeration of the filter
			/// starts from the beginning.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq1620_filter
	}
}
