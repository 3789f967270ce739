/*
 * Lazily filters parsed ITR3 XML trees and builds three-item output sequences, using IEnumerable
 * classes whose enumerators are resumable state machines. Each inner filter (seq844, seq847,
 * seq850, seq853) takes the first node of its input, scans the ITR3 elements under it and keeps
 * those with a ScheduleOS element. Each outer filter (seq843, seq846, seq849, seq852) wraps one
 * inner filter and also keeps only items whose first ScheduleOS holds an IncOthThanOwnRaceHorse
 * element. Each seq_ class yields, in order, an attribute node it was given, a new attribute with
 * value "n", and one amount read from under ScheduleOS/IncOthThanOwnRaceHorse as whole-number
 * text. Nothing is evaluated until MoveNext is called, and each enumerator runs through its items
 * only once.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq843_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// MoveNext keeps its place in state between calls: 1 means not started, 2 means
				/// partway through the seq844_filter results, 3 means those results are used up,
				/// and 0 means finished. Each call moves the inner enumerator forward until an item
				/// passes the test, stores that item in current and returns true.
				/// </summary>
				public bool MoveNext()
				{
					// The loop is only a way to jump to the saved label. Every labelled path below
					// ends in a return, so a call never goes round it more than once.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto lbl1;
							case 2:
								goto lbl2;
							case 3:
								goto lbl3;
							default:
								continue; // Switch-terminated loops need to be continued after case falls through
						}
						
						lbl1:
						state = 2; // start loop
						// The inner enumerator is opened on the first call and kept in
						// var2_filter, so later calls carry on with the same scan instead of
						// starting again; it is released at lbl3 or in Dispose.
						var2_filter = new MappingMapToExcel_file_3.seq844_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						lbl2:
						do
						{
							// Setting state to 2 before each step means a call that returns a
							// match will resume at lbl2 next time, even when this call came in
							// through lbl1.
							state = 2;
							// When the inner sequence runs out, control leaves the search and goes
							// to cleanup, so an empty input gives false on the very first call.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto lbl3;
							}
						}
						while (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))));
						// The do-while above has skipped every item whose first ScheduleOS element
						// has no IncOthThanOwnRaceHorse element, so the item kept here is the next
						// match.
						current = var2_filter.Current;
						// pos counts the matches returned so far, so Position reads 1 after the
						// first match and 2 after the second.
						pos++;
						return true;
						
						// Cleanup runs once. With state at 0, any later call skips the while and
						// returns false without using the nulled field.
						lbl3:
						state = 0;
						// The inner enumerator is released as soon as the scan ends, rather than
						// left open until the caller disposes this one.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Dispose covers a caller that stops before the end: it releases the inner scan
				/// but leaves state as it is.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields each ITR3 element under the first node of the given sequence that has at least
		/// one ScheduleOS element. Only the input sequence is stored, so each new enumerator reads
		/// it again from the start.
		/// </summary>
		private class seq844_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input is kept unread until an enumerator's first MoveNext. Only its first item
			/// is ever used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq844_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state and count. All of them share
			/// this object as their closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last ITR3 element returned. It is null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq844_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the ITR3 scan. Value 2 resumes that
				/// scan, 3 cleans up, and 0 means done.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq844_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset ends the sequence instead of rewinding it: with state at 0, MoveNext
				/// returns false at once. To go through the items again, get a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// This is a count of items returned, not a zero-based index: it is 0 before the
				/// first item and 1 after it.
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
				/// Works like the outer filter's MoveNext, with the same four state values. Here
				/// the scan is over ITR3 elements and the test is only that a ScheduleOS element
				/// exists.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto lbl1;
							case 2:
								goto lbl2;
							case 3:
								goto lbl3;
							default:
								continue; // Switch-terminated loops need to be continued after case falls through
						}
						
						lbl1:
						state = 2; // start loop
						// Only one input node is looked at: First picks it, and FilterElements
						// gives the ITR3 elements in the ITR3 namespace under it. Any later nodes
						// in the input are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						lbl2:
						do
						{
							state = 2;
							// Running out of ITR3 elements, or having none at all, sends control
							// to cleanup and gives false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto lbl3;
							}
						}
						while (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)));
						// Example: the first node has three ITR3 elements and only the second has
						// ScheduleOS. The first call skips one element and returns the second,
						// with pos at 1. The next call skips the third and returns false.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						lbl3:
						state = 0;
						// The element scan is released when it ends, without waiting for Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Dispose releases a scan that was left unfinished. It does not change state.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// A fixed three-item sequence: the given attribute node, a new attribute named by the
		/// given QName with value "n", and the DividendGross amount found under
		/// ScheduleOS/IncOthThanOwnRaceHorse in var3_current, as text.
		/// </summary>
		private class seq845_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node the amount is read from. It is only read when the third item is asked for.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq845_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call gives a new enumerator that starts again at the first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq845_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq845_seq_ closure)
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
				/// Items come strictly in order as state goes 1 to 2 to 3 to 0. After the third
				/// item, no case matches, so every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							// After each item pos is 1, 2 and then 3, so Position shows how many
							// of the three items have been returned.
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is created when this item is asked for. Each
							// enumeration therefore builds its own attribute from the stored
							// QName.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The amount comes from the first ScheduleOS, its first
							// IncOthThanOwnRaceHorse, then its first DividendGross. That element's
							// text is parsed as a decimal and made an integer, then taken to
							// ULong, back to decimal, to double and to text. Text of 2500 gives
							// back the same whole number, while 2500.60 loses its fraction at the
							// integer step. The ULong step limits the value to the unsigned range,
							// so DecimalToULong decides what happens to a negative amount.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DividendGross", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// The enumerator opens no inner sequence, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter of the second pair: it scans the seq847_filter results and keeps those
		/// whose first ScheduleOS holds an IncOthThanOwnRaceHorse element.
		/// </summary>
		private class seq846_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq846_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq846_filter closure;
				/// <summary>
				/// The open seq847_filter enumerator. It is owned by this enumerator and set back
				/// to null once disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq846_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// As in the other enumerators, Reset leaves the sequence finished rather than
					// ready to start again.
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
				/// Same scheme as the first outer filter: state 1 opens the inner scan, 2 resumes
				/// it, 3 cleans up and returns false, and 0 ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto lbl1;
							case 2:
								goto lbl2;
							case 3:
								goto lbl3;
							default:
								continue; // Switch-terminated loops need to be continued after case falls through
						}
						
						lbl1:
						state = 2; // start loop
						// Built only on the first call, so creating this enumerator does not touch
						// the input.
						var2_filter = new MappingMapToExcel_file_3.seq847_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						lbl2:
						do
						{
							state = 2;
							// An inner sequence that is empty or used up sends control to cleanup.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto lbl3;
							}
						}
						while (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))));
						// Reached only by an item that passed the IncOthThanOwnRaceHorse test
						// above.
						current = var2_filter.Current;
						pos++;
						return true;
						
						lbl3:
						state = 0;
						// Once the inner sequence is used up, it is released here instead of in
						// Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Dispose releases the inner scan if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter of the second pair: it keeps the ITR3 elements under the first input node
		/// that contain a ScheduleOS element.
		/// </summary>
		private class seq847_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq847_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq847_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// The saved resume point, starting at 1 so the first call opens the ITR3 scan.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq847_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// After Reset, MoveNext returns false until a new enumerator is made.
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
				/// MoveNext resumes the ITR3 scan through state and returns each element that has a
				/// ScheduleOS element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto lbl1;
							case 2:
								goto lbl2;
							case 3:
								goto lbl3;
							default:
								continue; // Switch-terminated loops need to be continued after case falls through
						}
						
						lbl1:
						state = 2; // start loop
						// Nodes after the first one in the input are never looked at.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						lbl2:
						do
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto lbl3;
							}
						}
						while (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)));
						// For example, ITR3 elements A and B, where only B has ScheduleOS, give
						// one item, B, with pos at 1.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						lbl3:
						state = 0;
						// Ending the scan releases the element enumerator.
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
		/// A three-item sequence like seq845_seq_, but its third item is the InterestGross amount
		/// under ScheduleOS/IncOthThanOwnRaceHorse.
		/// </summary>
		private class seq848_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The source node for InterestGross. It is only read when the third MoveNext call is
			/// made.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq848_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq848_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq848_seq_ closure)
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
				/// State goes 1, 2, 3, 0, and each call returns one item. The fourth call and any
				/// after it return false.
				/// </summary>
				public bool MoveNext()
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
							// A new attribute named by var2_create_qname with value "n" is made on
							// each enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The InterestGross text goes through the same steps: parse to
							// decimal, integer, ULong, decimal, double, text. Any fraction is lost
							// and the value must fit the unsigned range; for example, 1200 comes
							// back as a whole number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("InterestGross", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// Nothing is held open, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter of the third pair, over the seq850_filter results, with the same
		/// IncOthThanOwnRaceHorse test.
		/// </summary>
		private class seq849_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq849_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq849_filter closure;
				/// <summary>
				/// The seq850_filter enumerator that this enumerator opens, owns and disposes.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq849_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Reset ends the enumeration instead of starting it over.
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
				/// Same four-state scheme as the other outer filters: each call returns the next
				/// inner item that passes the test, or false when none is left.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto lbl1;
							case 2:
								goto lbl2;
							case 3:
								goto lbl3;
							default:
								continue; // Switch-terminated loops need to be continued after case falls through
						}
						
						lbl1:
						state = 2; // start loop
						// The inner filter is built and enumerated only on the first MoveNext.
						var2_filter = new MappingMapToExcel_file_3.seq850_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						lbl2:
						do
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto lbl3;
							}
						}
						while (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))));
						// Only items whose first ScheduleOS has an IncOthThanOwnRaceHorse element
						// get here.
						current = var2_filter.Current;
						pos++;
						return true;
						
						lbl3:
						state = 0;
						// The inner scan is released as soon as it ends.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Dispose covers callers that stop before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter of the third pair: ITR3 elements under the first input node that contain a
		/// ScheduleOS element.
		/// </summary>
		private class seq850_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq850_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq850_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the scan.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq850_filter closure)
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
				/// MoveNext resumes the ITR3 scan through state and returns each matching element
				/// once.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto lbl1;
							case 2:
								goto lbl2;
							case 3:
								goto lbl3;
							default:
								continue; // Switch-terminated loops need to be continued after case falls through
						}
						
						lbl1:
						state = 2; // start loop
						// Only the first input node is scanned.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						lbl2:
						do
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto lbl3;
							}
						}
						while (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)));
						// The element is returned with pos raised by one, so Position is the
						// number of elements returned.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						lbl3:
						state = 0;
						// The scan is released when it ends, and later calls return false.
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
		/// A three-item sequence whose third item is the RentFromMachPlantBldgs amount under
		/// ScheduleOS/IncOthThanOwnRaceHorse.
		/// </summary>
		private class seq851_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node the RentFromMachPlantBldgs path starts from. It is read only for the third
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq851_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq851_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq851_seq_ closure)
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
				/// Returns the given attribute, then a new "n" attribute, then the rent amount.
				/// Calls after the third return false.
				/// </summary>
				public bool MoveNext()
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The amount goes through the same conversions as the other amounts.
							// Any fractional part is lost at the integer step, and the ULong step
							// keeps it in the unsigned range.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentFromMachPlantBldgs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Outer filter of the fourth pair, over the seq853_filter results, keeping items whose
		/// first ScheduleOS holds an IncOthThanOwnRaceHorse element.
		/// </summary>
		private class seq852_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq852_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq852_filter closure;
				/// <summary>
				/// The seq853_filter enumerator, owned here and set to null once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq852_filter closure)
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
				/// Same resumable scheme as the other outer filters: a match returns true, and
				/// running out of inner items cleans up and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto lbl1;
							case 2:
								goto lbl2;
							case 3:
								goto lbl3;
							default:
								continue; // Switch-terminated loops need to be continued after case falls through
						}
						
						lbl1:
						state = 2; // start loop
						// Opened lazily on the first call.
						var2_filter = new MappingMapToExcel_file_3.seq853_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						lbl2:
						do
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto lbl3;
							}
						}
						while (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))));
						current = var2_filter.Current;
						pos++;
						return true;
						
						lbl3:
						state = 0;
						// The inner scan is released as soon as it ends.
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
		/// Inner filter of the fourth pair: ITR3 elements under the first input node that have a
		/// ScheduleOS element.
		/// </summary>
		private class seq853_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq853_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq853_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq853_filter closure)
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
				/// MoveNext resumes the ITR3 scan through state. An input node with no ITR3
				/// elements gives false on the first call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto lbl1;
							case 2:
								goto lbl2;
							case 3:
								goto lbl3;
							default:
								continue; // Switch-terminated loops need to be continued after case falls through
						}
						
						lbl1:
						state = 2; // start loop
						// Only the first node of the input is used.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						lbl2:
						do
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto lbl3;
							}
						}
						while (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)));
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						lbl3:
						state = 0;
						// Ending the scan releases the element enumerator.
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
		/// A three-item sequence whose third item is the OthersGross amount under
		/// ScheduleOS/IncOthThanOwnRaceHorse.
		/// </summary>
		private class seq854_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq854_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private MappingMapToExcel_file_3.seq854_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq854_seq_ closure)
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
				/// Items come in a fixed order: the given attribute, the new "n" attribute, then
				/// OthersGross. After the third, every call returns false.
				/// </summary>
				public bool MoveNext()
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// OthersGross is turned into whole-number text by the same conversion
							// steps, so 980 stays 980 and 980.40 loses its fraction.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthersGross", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		private partial class seq855_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input for the filter's enumerators. It is stored as given and read only when
			/// they move.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq855_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call makes a new enumerator that shares this object as its closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq855_filter closure;
				/// <summary>
				/// The inner enumerator that this enumerator opens and owns.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the not-started state.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq855_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// As in the other enumerators, Reset leaves state at 0, so the sequence is
					// over rather than rewound.
					state = 0;
					pos = 0;
				}
			}
		}
	}
}
