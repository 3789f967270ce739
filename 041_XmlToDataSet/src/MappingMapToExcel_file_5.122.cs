/*
 * Builds lazily evaluated node sequences for part of an XML-to-spreadsheet mapping. Each class is
 * an IEnumerable whose nested Enumerator is a switch-driven state machine, so nothing is read
 * until MoveNext runs. The filter classes use only the first item of their input. They pass
 * through its ITR5 children that contain ScheduleCFL, and the outer filters wrap an inner filter
 * to keep items reaching a further carry-forward loss element. The seq_ classes emit one cell's
 * parts: a supplied node, an attribute valued "n" (plus f="d" for the date cell), then a value
 * read from the current node's ScheduleCFL subtree.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// XMLToDataset
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		
		#region Supporting Functions, Declarations
		#region class seq1295_filter
		partial class seq1295_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Scans the ITR5 children of the first input item and yields each one that has a
				/// ScheduleCFL child. The state, current, pos, closure and inner enumerator fields
				/// it uses are declared with the rest of this Enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						// Each call resumes at the case stored in state. 1 means not started, 2
						// means the inner enumerator is open and being scanned, and 0 means
						// finished.
						switch(state)
						{
							case 0:
								{
									return false;
								}
							// A state value with no case of its own is treated as a fresh start.
							default:
								goto case 1;
							case 1:
								state = 2;
								// Only the first item of the input sequence is used. Its ITR5
								// children in the ITR5 namespace form the inner sequence that case
								// 2 walks.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								{
									// State stays at 2 when returning, so the next MoveNext
									// continues scanning after the item just yielded rather than
									// reopening the sequence.
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) goto case 3;
									// Items without a Corpmaster ScheduleCFL child are skipped by
									// looping back. For example, with three ITR5 children where
									// only the second has ScheduleCFL, the first call skips one
									// child and returns the second. The next call skips the third
									// and ends in case 3.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
									goto case 2; // repeat loop
								}
							// The inner sequence is exhausted. Releasing it and setting state 0
							// makes every later call return false without touching the inner
							// enumerator again.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
				}
				/// <summary>
				/// Covers a caller that stops enumerating before case 3 has released the inner
				/// enumerator.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		#endregion

		#region class seq1296_seq_
		/// <summary>
		/// Produces the three parts of one numeric cell. First the supplied node, then an attribute
		/// named by var2_create_qname with value "n", then the number found under var3_current via
		/// ScheduleCFL, LossCFFromPrev8thYearFromAY, CarryFwdLossDetail and OthSrcLossRaceHorseCF.
		/// </summary>
		class seq1296_seq_ : IEnumerable
		{
			/// <summary>
			/// var1 is emitted unchanged as the first item, var2 names the attribute built in step
			/// two, and var3 is the node the value path starts from.
			/// </summary>
			public seq1296_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1296_seq_ closure)
				{
					this.closure = closure;
				}

				private seq1296_seq_ closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item. The fixed steps advance
				/// the state one by one, and the last step sets it to 0.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Reset moves to state 0, not 1, so afterwards MoveNext returns false instead of
				/// replaying the items. pos is cleared.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far. It is 1 after the first successful MoveNext and 3
				/// after the last one here.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// The caller's node object is passed through as given, before any
								// attribute.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute object is created on each pass through this
								// step, not shared between enumerations.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State is set to 0 before the value is computed. If the
								// conversion throws, later calls therefore return false rather
								// than retrying.
								state = 0;
								// Each level follows only the first matching element. The text
								// goes through decimal, integer, unsigned long, decimal, double
								// and then string. For example, "2500" parses to 2500 and the item
								// is DoubleToString of 2500.0, while a fractional value is reduced
								// at the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
				}
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}
		#endregion

		#region class seq1297_filter
		/// <summary>
		/// Narrows seq1298_filter's output to ITR5 elements whose first ScheduleCFL has a
		/// LossCFFromPrev7thYearFromAY child. The items yielded are the ITR5 elements themselves.
		/// </summary>
		class seq1297_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the input. It is handed to seq1298_filter when enumeration starts.
			/// </summary>
			public seq1297_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1297_filter closure)
				{
					this.closure = closure;
				}

				private seq1297_filter closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				/// <summary>
				/// Enumerator over seq1298_filter. It is opened in case 1 and released in case 3 or
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// Building the inner filter here rather than in the constructor
								// defers all reading of the input until the first MoveNext.
								var2_filter = new seq1298_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext()) goto case 3;
									// Only the first ScheduleCFL of each item is examined. A
									// LossCFFromPrev7thYearFromAY under a second ScheduleCFL does
									// not make the item pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
					{
									// The ITR5 element is yielded, not the descendant that
									// satisfied the test.
									current = var2_filter.Current;
									pos++;
									return true;
								}		state = 2;
									goto case 2; // repeat loop
								}
							// Inner filter exhausted: release it and stay finished for all further
							// calls.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				}
				/// <summary>
				/// Releases the inner filter when enumeration stops before it is exhausted.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		#endregion

		#region class seq1298_filter
		/// <summary>
		/// Innermost stage of the seq1297 chain. It yields the ITR5 children of the input's first
		/// item that contain a ScheduleCFL element.
		/// </summary>
		class seq1298_filter : IEnumerable
		{
			public seq1298_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Input sequence. Only its first item is read, in case 1.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1298_filter closure)
				{
					this.closure = closure;
				}

				private seq1298_filter closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				/// <summary>
				/// Enumerator over the selected ITR5 children, open between case 1 and case 3.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// Later items of the input are ignored. With two root nodes in the
								// sequence, only the first one's ITR5 children are scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) goto case 3;
									// Exists succeeds when at least one Corpmaster ScheduleCFL
									// child is present. The count of such children does not
									// matter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
									goto case 2; // repeat loop
								}
							// Releasing the child enumerator here and nulling the field keeps a
							// later Dispose from acting on a finished enumerator.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
				}
				/// <summary>
				/// Releases the child enumerator when the caller stops early.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		#endregion

		#region class seq1299_seq_
		/// <summary>
		/// Produces the four parts of one date cell: the supplied node, an attribute valued "n", an
		/// attribute f="d", then the spreadsheet form of DateOfFiling. The date is read from the
		/// first CarryFwdLossDetail of the first LossCFFromPrev7thYearFromAY under var3_current's
		/// first ScheduleCFL.
		/// </summary>
		class seq1299_seq_ : IEnumerable
		{
			public seq1299_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1299_seq_ closure)
				{
					this.closure = closure;
				}

				private seq1299_seq_ closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				/// <summary>
				/// Counts through four steps here, one more than the numeric cells, because of the
				/// extra f attribute.
				/// </summary>
				private int state = 1;

				public void Reset()
				{
					// As in the other enumerators, this makes MoveNext report the end rather than
					// restart.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// The supplied node comes first, exactly as passed to the
								// constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The "n" attribute uses the caller's qualified name. The f
								// attribute in the next step uses a fixed name.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 4;
								// The f attribute has an empty namespace and the value "d". Only
								// this date cell emits it.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								// State 0 is stored before the date is parsed, so a parse failure
								// leaves the enumerator finished.
								state = 0;
								// The date text is parsed and converted by Xlsx.DateToXLSX to a
								// double. The string form of that double is the final item.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								pos++;
								return true;
						}
					}
				}
				/// <summary>
				/// Holds no inner enumerator; disposing does nothing.
				/// </summary>
				public void Dispose() { }
			}
		}
		#endregion

		#region class seq1300_filter
		/// <summary>
		/// Outermost stage of the chain seq1300_filter, seq1301_filter, seq1302_filter. It keeps
		/// ITR5 elements whose 7th-year CarryFwdLossDetail contains HPLossCF.
		/// </summary>
		class seq1300_filter : IEnumerable
		{
			public seq1300_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Input is forwarded unchanged to seq1301_filter and only read once enumeration
				// begins.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1300_filter closure)
				{
					this.closure = closure;
				}

				private seq1300_filter closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				/// <summary>
				/// Enumerator over seq1301_filter, already narrowed to elements with a 7th-year
				/// loss entry.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// The chain is opened lazily. seq1301_filter in turn wraps
								// seq1302_filter, so a single MoveNext here drives all three
								// levels.
								var2_filter = new seq1301_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext()) goto case 3;
									// The test follows the first ScheduleCFL, its first
									// LossCFFromPrev7thYearFromAY and that element's first
									// CarryFwdLossDetail, then checks for HPLossCF beneath it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
					{
									// Yields the ITR5 element, which seq1303_seq_ can take as its
									// starting node.
									current = var2_filter.Current;
									pos++;
									return true;
								}		state = 2;
									goto case 2; // repeat loop
								}
							// End of the inner chain: release it and stay finished.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				}
				/// <summary>
				/// Releases the whole inner chain through its outer enumerator.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		#endregion

		#region class seq1301_filter
		/// <summary>
		/// Middle stage of the seq1300 chain. It keeps ITR5 elements whose first ScheduleCFL has a
		/// LossCFFromPrev7thYearFromAY child, the same test as seq1297_filter.
		/// </summary>
		class seq1301_filter : IEnumerable
		{
			public seq1301_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1301_filter closure)
				{
					this.closure = closure;
				}

				private seq1301_filter closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				/// <summary>
				/// Enumerator over seq1302_filter, opened in case 1.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// seq1302_filter receives the original input and selects the ITR5
								// children first.
								var2_filter = new seq1302_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext()) goto case 3;
									// An element that fails the test is dropped, and the loop
									// pulls the next one from seq1302_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
					{
									current = var2_filter.Current;
									pos++;
									return true;
								}		state = 2;
									goto case 2; // repeat loop
								}
							// All candidates examined; the inner enumerator is released once here.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				}
				/// <summary>
				/// Early-stop cleanup of the seq1302_filter enumerator.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		#endregion

		#region class seq1302_filter
		/// <summary>
		/// Innermost stage of the seq1300 chain. It yields the ITR5 children of the input's first
		/// item that contain ScheduleCFL.
		/// </summary>
		class seq1302_filter : IEnumerable
		{
			public seq1302_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1302_filter closure)
				{
					this.closure = closure;
				}

				private seq1302_filter closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				/// <summary>
				/// Child enumerator over ITR5 elements, set in case 1 and cleared in case 3.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// First() limits the scan to the first node of the input sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) goto case 3;
									// Children lacking ScheduleCFL are skipped before the outer
									// stages apply their deeper tests.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
									goto case 2; // repeat loop
								}
							// No more children: release and finish.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
				}
				/// <summary>
				/// Releases the child enumerator if enumeration ends early.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		#endregion

		#region class seq1303_seq_
		/// <summary>
		/// Produces one numeric cell for HPLossCF in the 7th-year carry-forward details of
		/// var3_current. It yields the node, an "n" attribute, then the number.
		/// </summary>
		class seq1303_seq_ : IEnumerable
		{
			public seq1303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Node emitted first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the path ScheduleCFL, LossCFFromPrev7thYearFromAY, CarryFwdLossDetail,
			/// HPLossCF.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1303_seq_ closure)
				{
					this.closure = closure;
				}

				private seq1303_seq_ closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// The caller's node is yielded before any value is read.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is named by the caller's qualified name and has
								// the value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Finishing before the computation means an exception here leaves
								// later calls returning false.
								state = 0;
								// Same conversion chain as seq1296_seq_, applied to HPLossCF. For
								// example, a text of "750" becomes DoubleToString of 750.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
				}
				/// <summary>
				/// No resources to release.
				/// </summary>
				public void Dispose() { }
			}
		}
		#endregion

		#region class seq1304_filter
		/// <summary>
		/// Outermost stage of the chain seq1304_filter, seq1305_filter, seq1306_filter. It keeps
		/// ITR5 elements whose 7th-year CarryFwdLossDetail contains BusLossOthThanSpecLossCF.
		/// </summary>
		class seq1304_filter : IEnumerable
		{
			public seq1304_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1304_filter closure)
				{
					this.closure = closure;
				}

				private seq1304_filter closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				/// <summary>
				/// Enumerator over seq1305_filter's results.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// Deferred construction: seq1305_filter, and through it
								// seq1306_filter, are built only on the first MoveNext.
								var2_filter = new seq1305_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext()) goto case 3;
									// As in seq1300_filter, only the first element at each level
									// is followed before BusLossOthThanSpecLossCF is checked.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
					{
									// Passes the ITR5 element through unchanged.
									current = var2_filter.Current;
									pos++;
									return true;
								}		state = 2;
									goto case 2; // repeat loop
								}
							// Inner chain exhausted: release it and move to the finished state.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				}
				/// <summary>
				/// Releases the inner chain if the caller stops first.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		#endregion

		#region class seq1305_filter
		/// <summary>
		/// Middle stage of the seq1304 chain. It requires a LossCFFromPrev7thYearFromAY child on
		/// the first ScheduleCFL of items from seq1306_filter.
		/// </summary>
		class seq1305_filter : IEnumerable
		{
			public seq1305_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1305_filter closure)
				{
					this.closure = closure;
				}

				private seq1305_filter closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				/// <summary>
				/// Enumerator over seq1306_filter, opened in case 1.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
						{
							case 0:
								{
									return false;
								}
							default:
								goto case 1;
							case 1:
								state = 2;
								// The original input is handed down to seq1306_filter, which does
								// the first selection.
								var2_filter = new seq1306_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext()) goto case 3;
									// Items failing the 7th-year test are skipped by looping back
									// to case 2.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
					{
									current = var2_filter.Current;
									pos++;
									return true;
								}		state = 2;
									goto case 2; // repeat loop
								}
							// Exhaustion releases the seq1306_filter enumerator and ends the
							// sequence.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				}
				/// <summary>
				/// Early-stop cleanup of the seq1306_filter enumerator.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		#endregion

		#region class seq1306_filter
		partial class seq1306_filter : IEnumerable
		{
			/// <summary>
			/// Stores the input only; its first item is read once enumeration begins.
			/// </summary>
			public seq1306_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Input sequence shared by every enumerator created from this instance.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator starting in state 1 over the same
				// stored input.
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The enumerator keeps a reference to this instance to reach the stored input.
				/// </summary>
				public Enumerator(seq1306_filter closure)
				{
					this.closure = closure;
				}

				private seq1306_filter closure; // refers to closure object in the enclosing scope
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1 so the first MoveNext begins the scan.
				/// </summary>
				private int state = 1;

				public void Reset()
				{
					// Moves to the finished state rather than the start, and clears pos.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }


				System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		#endregion
		#endregion

	}	
}
