/*
 * Picks ITR2 return records out of an XML source step by step and reads three loss figures from
 * each record's ScheduleCFL section: AdjTotBFLossInBFLA, CurrentAYloss and TotalLossCFSummary.
 * Each figure has a chain of three filters. The bottom filter takes the first input node and
 * yields its ITR2 children that have a ScheduleCFL child. The middle one keeps those whose first
 * ScheduleCFL holds the chosen loss section, and the top one keeps those whose path goes on
 * through LossSummaryDetail to LossFrmSpecBusCF. Three seq_ classes each yield a given node, an
 * attribute with value "n", and the number string read from one of those paths. Every enumerator
 * is a state machine that builds its inner enumerator only on the first MoveNext and disposes of
 * it when the input runs out.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using altova = Altova.Functions;
using Functions = Altova.Functions;
using System.Xml.Schema;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1543_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
            {
				/// <summary>
				/// Yields, one per call, the records from the seq1544 chain that reach a
				/// LossFrmSpecBusCF element under AdjTotBFLossInBFLA. It returns false once the
				/// input is spent, and on every call after that.
				/// </summary>
				public bool MoveNext()
				{
					// The switch runs again whenever a case only breaks rather than returns. State
					// 1 builds the input and moves to 2, and a scan in 2 that runs dry moves to 3,
					// which cleans up and returns false. Entering with state 0 skips the loop and
					// reaches the final return false.
					while (state != 0)
					switch (state)
                    {
						// Runs on the first call only: it builds the middle stage over the
						// closure's source sequence, so no XML is read until MoveNext is first
						// called.
						case 1:
							state = 2;
							var2_filter = new MappingMapToExcel_file_2.seq1544_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 2:
							// Pulls inner records until one passes the test. The next call resumes
							// here with the following record, so a record that was already yielded
							// is not tested again.
							while (true)
							{
								state = 2;

								// When the input is spent, state 3 makes the check below the loop
								// skip the yield, and the outer loop then runs the cleanup case.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
	
								// Takes the first element at each level: ScheduleCFL, then
								// AdjTotBFLossInBFLA, then LossSummaryDetail. It breaks out only
								// if that LossSummaryDetail has a LossFrmSpecBusCF child, so a
								// later sibling at any level is never looked at.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									break;
	
								state = 2;
							}

							// Tells apart the two ways out of the scan: state 3 means the input
							// ran out, and state 2 means a record matched.
							if (state == 3)
								break;
	
							// The item yielded is the whole inner record, not the LossFrmSpecBusCF
							// node that was tested. pos counts the items yielded, so Position
							// reads 1 after the first match.
							current = var2_filter.Current;
							pos++;
							return true;

						// Final step: state 0 makes every later MoveNext return false, and the
						// inner enumerator is released as soon as the end is reached.
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;							
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end. After a full
				/// run, var2_filter is already null because case 3 cleared it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;		
				}
			}
		}

		/// <summary>
		/// Middle stage of the AdjTotBFLossInBFLA chain and the input of seq1543: it keeps the
		/// seq1545 records whose first ScheduleCFL child has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1544_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds the last record yielded. Case 3 does not clear it, so after the end it
                /// still holds the final match.
                /// </summary>
                object current;
                int pos;
                private seq1544_filter closure;
				private IEnumerator var2_filter = null;
				/// <summary>
				/// 1 = not started, 2 = scanning, 3 = input spent and cleanup pending, 0 =
				/// finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1544_filter closure)
				{
					this.closure = closure;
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
						// Builds the bottom stage lazily from the same source sequence this stage
						// was given.
						case 1:
							state = 2;
							var2_filter = new MappingMapToExcel_file_2.seq1545_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 2:
							while (true)
							{
								state = 2;

								// If the bottom stage yields nothing, for example because there is
								// no ITR2 child, this stage yields nothing too and goes straight
								// to cleanup.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
	
								// Only the first ScheduleCFL is tested. If a record's first
								// ScheduleCFL lacks AdjTotBFLossInBFLA, the record is skipped even
								// when a later ScheduleCFL has it.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									break;
	
								state = 2;
							}

							if (state == 3)
								break;
	
							// Passes the ITR2 record up unchanged, so the stage above can test
							// deeper paths on the same node.
							current = var2_filter.Current;
							pos++;
							return true;

						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;							
							return false;
						}
					}
					return false;
				}
									
				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext returns false straight after a Reset.
				/// It also zeroes the count but leaves var2_filter and current as they were.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far, counting from 1, or 0 before the first.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Releases the bottom-stage enumerator if it is still open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;		
				}
			}
			/// <summary>
			/// Source sequence; this stage never reads it itself and only hands it down to seq1545.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the sequence; all reading waits until an enumerator is advanced.
			/// </summary>
			public seq1544_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator on each call, so the sequence can be walked more than once;
			/// each walk rebuilds the chain and reads the XML again.
			/// </summary>
			public IEnumerator GetEnumerator()
            {
				return new seq1544_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Bottom stage: takes the first item of the source as a node and yields those of its ITR2
		/// children that have at least one ScheduleCFL child.
		/// </summary>
		private class seq1545_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1545_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children, built on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public Enumerator(seq1545_filter closure)
				{
					this.closure = closure;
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
							// Only the first item of the source is used, and any others are
							// ignored. ITR2 is matched in the ITR2 namespace, while ScheduleCFL
							// and every element below it are matched in the master namespace.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							while (true)
							{
								state = 2;

								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
	
								// Drops ITR2 children that have no ScheduleCFL, so the upper
								// stages only see records in which a ScheduleCFL is present.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
	
								state = 2;
							}

							if (state == 3)
								break;
	
							// Yields the ITR2 element itself.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;							
							return false;
						}
					}
					return false;
				}
									
				/// <summary>
				/// Like the other stages, Reset ends the walk instead of restarting it, because
				/// MoveNext returns false while state is 0.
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
				
				public void Dispose()
				{
					// Releases the child enumerator if the walk was left before its end.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;		
				}
			}
			/// <summary>
			/// Sequence whose first item is the parent of the ITR2 elements.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1545_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1545_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Yields a fixed three-item sequence for one record: the node passed in, then an attribute
		/// with value "n", then the record's AdjTotBFLossInBFLA/LossSummaryDetail/LossFrmSpecBusCF
		/// value as a number string.
		/// </summary>
		private class seq1546_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1546_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item in turn, and state 0 ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1546_seq_ closure)
				{
					this.closure = closure;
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
							// The first item is the node exactly as it was given to the
							// constructor.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
	
						case 2:
							state = 3;
							// The attribute name comes from the constructor, and Box wraps the
							// text "n" as its value. A new attribute is created on every walk.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							return true;
	
						case 3:
							state = 0;
							// Reads the text of the first LossFrmSpecBusCF reached through the
							// first ScheduleCFL, AdjTotBFLossInBFLA and LossSummaryDetail, then
							// converts it in turn to decimal, integer, unsigned long, decimal and
							// double, and formats the result. For example, "1500" stays 1500 at
							// every step before it is written out. State is already 0 here, so a
							// failed parse still leaves the enumerator finished.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					// Reached only when MoveNext is called after the third item or after Reset.
					return false;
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
				
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Node yielded as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute in the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Record node from which the third item's path is read.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Stores the three inputs; nothing is evaluated until the first MoveNext.
			/// </summary>
			public seq1546_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_qname = var2_create_qname;
				 this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1546_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// Top stage of the CurrentAYloss chain. It works like seq1543, but the tested path goes
		/// through CurrentAYloss instead of AdjTotBFLossInBFLA.
		/// </summary>
		private class seq1547_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1547_filter closure;
				private IEnumerator var2_filter = null;
				int state = 1;
				
				public Enumerator(seq1547_filter closure)
				{
					this.closure = closure;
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
							// Builds the seq1548 middle stage over the same source sequence on the
							// first call.
							var2_filter = new MappingMapToExcel_file_2.seq1548_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 2:
							while (true)
							{
								state = 2;

								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
	
								// Breaks only if the first ScheduleCFL, its first CurrentAYloss
								// and that element's first LossSummaryDetail lead to a
								// LossFrmSpecBusCF child.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									break;
	
								state = 2;
							}

							if (state == 3)
								break;
	
							// Yields the matching ITR2 record and counts it in pos.
							current = var2_filter.Current;
							pos++;
							return true;

						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;							
							return false;
						}
					}
					return false;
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
				
				/// <summary>
				/// Releases the middle-stage enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;		
				}
			}
			private IEnumerable var1_filter_elements_qname;

			public seq1547_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1547_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Middle stage of the CurrentAYloss chain: it keeps the seq1549 records whose first
		/// ScheduleCFL has a CurrentAYloss child.
		/// </summary>
		private class seq1548_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1548_filter closure;
				private IEnumerator var2_filter = null;
				int state = 1;
				
				public Enumerator(seq1548_filter closure)
				{
					this.closure = closure;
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
							// Each chain builds its own bottom stage, so the three chains read the
							// source separately.
							var2_filter = new MappingMapToExcel_file_2.seq1549_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 2:
							while (true)
							{
								state = 2;

								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
	
								// As in the other middle stages, only the first ScheduleCFL is
								// tested.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									break;
	
								state = 2;
							}

							if (state == 3)
								break;
	
							// Yields the ITR2 record unchanged, so the top stage can test the
							// deeper path on the same node.
							current = var2_filter.Current;
							pos++;
							return true;

						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;							
							return false;
						}
					}
					return false;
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
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;		
				}
			}
			/// <summary>
			/// Source sequence, handed down unchanged to seq1549.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1548_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1548_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Bottom stage of the CurrentAYloss chain; it yields the same records as seq1545 from the
		/// same kind of input.
		/// </summary>
		private class seq1549_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1549_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public Enumerator(seq1549_filter closure)
				{
					this.closure = closure;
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
							// Reads only the first item of the source and lists its ITR2 children.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							while (true)
							{
								state = 2;

								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
	
								// Keeps ITR2 children that have a ScheduleCFL child.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
	
								state = 2;
							}

							if (state == 3)
								break;
	
							// Yields the ITR2 element and counts it.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;							
							return false;
						}
					}
					return false;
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
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;		
				}
			}
			private IEnumerable var1_filter_elements_qname;

			public seq1549_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1549_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item sequence as seq1546, but the third item is read from the CurrentAYloss
		/// path.
		/// </summary>
		private class seq1550_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1550_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1550_seq_ closure)
				{
					this.closure = closure;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
	
						case 2:
							state = 3;
							// Second item: a new attribute with value "n" under the name given to
							// the constructor.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							return true;
	
						case 3:
							state = 0;
							// Follows the first element at each level down to LossFrmSpecBusCF
							// under CurrentAYloss, then applies the same chain of conversions as
							// the other seq_ classes, so "1500" is yielded as the string form of
							// 1500.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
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
				
				/// <summary>
				/// Empty because no inner enumerator is opened.
				/// </summary>
				public void Dispose()
				{
				}
			}
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Record node that the CurrentAYloss path is read from.
			/// </summary>
			private IMFNode var3_current;
			public seq1550_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_qname = var2_create_qname;
				 this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1550_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// Top stage of the TotalLossCFSummary chain. It keeps records whose path through
		/// TotalLossCFSummary and LossSummaryDetail reaches LossFrmSpecBusCF.
		/// </summary>
		private class seq1551_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1551_filter closure;
				private IEnumerator var2_filter = null;
				int state = 1;
				
				public Enumerator(seq1551_filter closure)
				{
					this.closure = closure;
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
							// Builds seq1552 lazily from the closure's source sequence.
							var2_filter = new MappingMapToExcel_file_2.seq1552_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 2:
							while (true)
							{
								state = 2;

								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
	
								// Tests only the first element at each level from ScheduleCFL
								// down, with TotalLossCFSummary in the middle of the path.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									break;
	
								state = 2;
							}

							if (state == 3)
								break;
	
							// Yields the whole ITR2 record, not the LossFrmSpecBusCF node that was
							// tested.
							current = var2_filter.Current;
							pos++;
							return true;

						case 3:
						{
							// State 0 makes all later calls return false, and the inner enumerator
							// is released once.
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;							
							return false;
						}
					}
					return false;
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
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;		
				}
			}
			private IEnumerable var1_filter_elements_qname;

			public seq1551_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1551_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Bottom stage of the TotalLossCFSummary chain. It has no middle stage, so its records go
		/// straight to seq1551.
		/// </summary>
		private class seq1552_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1552_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public Enumerator(seq1552_filter closure)
				{
					this.closure = closure;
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
							// Only the first item of the source is examined, and its ITR2 children
							// are listed.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							while (true)
							{
								state = 2;

								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
	
								// Only ITR2 children that contain a ScheduleCFL pass.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
	
								state = 2;
							}

							if (state == 3)
								break;
	
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;							
							return false;
						}
					}
					return false;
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
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;		
				}
			}
			private IEnumerable var1_filter_elements_qname;

			public seq1552_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1552_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item sequence again, with the third item read from the TotalLossCFSummary
		/// path.
		/// </summary>
		private class seq1553_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                private seq1553_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1553_seq_ closure)
				{
					this.closure = closure;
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
							// First item: the given node, yielded before anything is read from the
							// record.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
	
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							return true;
	
						case 3:
							state = 0;
							// Follows the first ScheduleCFL, TotalLossCFSummary and
							// LossSummaryDetail down to LossFrmSpecBusCF, then converts its text
							// as the other seq_ classes do. State 0 is set first, so an exception
							// here ends the sequence.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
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
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// The three constructor inputs are kept here and read only inside MoveNext.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			
			private IMFNode var3_current;
			public seq1553_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_qname = var2_create_qname;
				 this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
            {
				return new seq1553_seq_.Enumerator(this);
			}
		}

		private partial class seq1554_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Same layout as the other filter enumerators: current and pos hold the last item
                /// and the count yielded so far.
                /// </summary>
                object current;
                int pos;
                private seq1554_filter closure;
				/// <summary>
				/// Inner enumerator, null until the first MoveNext creates it.
				/// </summary>
				private IEnumerator var2_filter = null;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the inner enumerator.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1554_filter closure)
				{
					this.closure = closure;
				}

				public object Current
				{
					get { return current; }
				}				
									
				/// <summary>
				/// Ends the walk: state 0 makes MoveNext return false, and the count goes back to
				/// zero.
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
			}
			/// <summary>
			/// Source sequence that this filter hands down to its inner stage.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the source without reading it.
			/// </summary>
			public seq1554_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call starts a new, independent walk over the source.
			/// </summary>
			public IEnumerator GetEnumerator()
            {
				return new seq1554_filter.Enumerator(this);
			}
		}

	}
}
