/*
 * Reads one ITR6 return document and prepares values from its ScheduleOS section as lazily
 * evaluated sequences, using hand-written IEnumerable classes whose enumerators are small state
 * machines. The filter classes take the first node of a supplied sequence, walk its ITR6 child
 * elements and yield only those that contain a ScheduleOS element. The seq_ classes each yield
 * three items: a supplied attribute node, a new attribute with the value "n", and one amount read
 * by a fixed element path under ScheduleOS and converted to text. Nothing is evaluated until
 * MoveNext runs. Every enumerator that holds an inner enumerator releases it through
 * MFEnumerator.Dispose.
 */
using Altova.Types;
using System.Collections;

using Altova.Mapforce;
using Altova.Functions;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq2492_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{

				/// <summary>
				/// Releases the ten inner filter enumerators this join enumerator holds, one after
				/// another, so that abandoning the join part-way still frees all of them.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					// Each field is cleared right after it is disposed, so the enumerator keeps no
					// reference to a released inner enumerator.
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
				}
			}
		}

		/// <summary>
		/// Lazy filter over ITR6 elements; each call to GetEnumerator starts a fresh scan over the
		/// stored source.
		/// </summary>
		private class seq2493_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the source sequence; the sequence is not read here but on the first
			/// MoveNext of an enumerator.
			/// </summary>
			public seq2493_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Source sequence; only its first item is used, as the node whose ITR6 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2493_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state 0, the finished state, not 1, so any MoveNext after Reset returns
				/// false without scanning again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts items yielded so far, so after the first match it is 1, after the second
				/// 2.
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
				/// State 1 opens the inner enumerator, state 2 resumes scanning, state 3 disposes
				/// it, and state 0 means finished. The blocks are plain ifs in that order, so one
				/// call can pass from 1 into 2, and from 2 into 3.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Core.First picks only the first node of the source. The ITR6 children of
						// that one node become the candidates.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// The inner enumerator is kept across calls, so the next MoveNext resumes
						// right after the last element yielded instead of starting over.
						while (var2_filter_elements_qname.MoveNext())
						{
							// An ITR6 element is yielded only when it has at least one ScheduleOS
							// child in the Corpmaster namespace; elements without one are skipped
							// in this loop.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// The scan is exhausted; falling into the state 3 block in the same call
						// frees the inner enumerator before false is returned.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the end: the inner enumerator opened in state
				/// 1 is still released.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				private object current = null;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the inner enumerator.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq2493_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Three-item sequence for the DividendGross amount: a given attribute, an attribute
		/// holding "n", then the amount as text.
		/// </summary>
		private class seq2494_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first argument is yielded unchanged, the QName names the attribute built in step
			/// two, and the third node is the element from which the ScheduleOS path starts.
			/// </summary>
			public seq2494_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2494_seq_ closure)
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
					// Each case returns, so the loop body runs at most once per call. Once state
					// reaches 0 the loop is skipped and false is returned, which gives exactly
					// three items.
					while(this.state != 0) 
						switch (this.state)
						{
							case 1:
								state = 2;
								// First item: the caller's attribute node, passed through as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a new attribute built on each MoveNext in state 2,
								// named by the stored QName and holding the boxed string "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: takes the first element at each step of ScheduleOS,
								// then IncOthThanOwnRaceHorse, then DividendGross. Its text is
								// parsed as a decimal and passed through integer, unsigned long,
								// decimal and double before DoubleToString. For example, text
								// "2500" goes 2500, 2500, 2500, 2500, 2500.0, then to text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DividendGross", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}

					return false;
				}

				/// <summary>
				/// Empty because this enumerator opens no inner enumerator; its items are computed
				/// directly from the closure's fields.
				/// </summary>
				public void Dispose()
				{
				}


				private object current = null;
				/// <summary>
				/// Starts at 1, the state that yields the first item; 0 means all three items were
				/// given.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq2494_seq_ closure;
			}

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		}

		/// <summary>
		/// Same ITR6 filter as seq2493_filter, with its own source; it keeps only ITR6 children of
		/// the first source node that contain ScheduleOS.
		/// </summary>
		private class seq2495_filter : System.Collections.IEnumerable
		{
			public seq2495_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2495_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Opens the ITR6 child scan of the first source node; this runs once, on
						// the first MoveNext.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// Resumes the same inner enumerator on every call until it has no more
						// ITR6 elements.
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2495_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Three-item sequence like seq2494_seq_, but the amount read is InterestGross under
		/// ScheduleOS and IncOthThanOwnRaceHorse.
		/// </summary>
		private class seq2496_seq_ : System.Collections.IEnumerable
		{
			public seq2496_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2496_seq_ closure)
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
					while(this.state != 0) 
						switch (this.state)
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
								// Same conversion chain as the dividend sequence; only the last
								// element name differs. For example, text "1800" ends as the
								// double 1800.0 before DoubleToString.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("InterestGross", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2496_seq_ closure;
			}

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		}

		/// <summary>
		/// Another ITR6 filter with the same ScheduleOS test, holding its own source.
		/// </summary>
		private class seq2497_filter : System.Collections.IEnumerable
		{
			public seq2497_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2497_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// The ITR6 elements are looked up below the first node of this filter's
						// source.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2497_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Three-item sequence whose amount is RentFromMachPlantBldgs under ScheduleOS and
		/// IncOthThanOwnRaceHorse.
		/// </summary>
		private class seq2498_seq_ : System.Collections.IEnumerable
		{
			public seq2498_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2498_seq_ closure)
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
					while(this.state != 0) 
						switch (this.state)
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
								// Reads only the first element at each step of the path, so a
								// second ScheduleOS or IncOthThanOwnRaceHorse in the same parent
								// is ignored.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RentFromMachPlantBldgs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2498_seq_ closure;
			}

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		}

		/// <summary>
		/// ITR6 filter identical in behaviour to the others; it yields ITR6 elements that have a
		/// ScheduleOS child.
		/// </summary>
		private class seq2499_filter : System.Collections.IEnumerable
		{
			public seq2499_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2499_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// The ScheduleOS test looks at direct children of each ITR6 element
							// only, in the Corpmaster namespace.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2499_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Three-item sequence whose amount is OthersGross under ScheduleOS and
		/// IncOthThanOwnRaceHorse.
		/// </summary>
		private class seq2500_seq_ : System.Collections.IEnumerable
		{
			public seq2500_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2500_seq_ closure)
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
					while(this.state != 0) 
						switch (this.state)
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
								// Same chain of conversions, from node text through decimal,
								// integer, unsigned long, decimal and double to text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthersGross", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2500_seq_ closure;
			}

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		}

		/// <summary>
		/// ITR6 filter with the same states 1, 2, 3 and 0 as the others.
		/// </summary>
		private class seq2501_filter : System.Collections.IEnumerable
		{
			public seq2501_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2501_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Reached when no further ITR6 element has a ScheduleOS child; the state 3
						// block then disposes the scan.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2501_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Three-item sequence whose amount sits one level deeper than in the other sequences:
		/// Expenses inside Deductions under IncOthThanOwnRaceHorse.
		/// </summary>
		private class seq2502_seq_ : System.Collections.IEnumerable
		{
			public seq2502_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2502_seq_ closure)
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
					while(this.state != 0) 
						switch (this.state)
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
								// Path is ScheduleOS, IncOthThanOwnRaceHorse, Deductions,
								// Expenses, taking the first element at each of the four steps,
								// followed by the same conversion chain to text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Expenses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Deductions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}

					return false;
				}

				public void Dispose()
				{
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2502_seq_ closure;
			}

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		}

		/// <summary>
		/// Last ITR6 filter in this part, behaving like seq2493_filter.
		/// </summary>
		private class seq2503_filter : System.Collections.IEnumerable
		{
			public seq2503_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2503_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Opens the scan of ITR6 children of the first node of the source; later
						// calls reuse this enumerator.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}


				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq2503_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		private partial class seq2504_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same three closure values as the other seq_ classes: the attribute to pass through,
			/// the QName for the "n" attribute, and the start node for the ScheduleOS path.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		}
	}
}
