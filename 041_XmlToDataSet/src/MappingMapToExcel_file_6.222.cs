/*
 * Builds lazily enumerated node sequences that read ScheduleOS data out of an ITR6 document. The
 * *_filter classes take the first node of an input sequence, walk its ITR6 child elements and
 * yield only those that pass an existence test. seq2507_filter and seq2510_filter add a second
 * test on top of seq2508_filter and seq2511_filter. The *_seq_ classes take one node as
 * var3_current and yield exactly three items: a given node, a new attribute, and a number read
 * from a path under ScheduleOS and turned into text. Every enumerator is a small state machine
 * whose state field records where MoveNext resumes, so no input is read until the first MoveNext
 * call.
 */
namespace XmlToDataSet
{
	using System.Xml.Schema;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2504_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the three values the enumerator uses. var1_create_attribute_qname is
			/// yielded as given, var2_create_qname names the created attribute, and var3_current is
			/// the node whose ScheduleOS subtree supplies the number.
			/// </summary>
			public seq2504_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so separate enumerations of
			/// one instance keep separate positions over the same captured values.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields three items in a fixed order, one per successful MoveNext call, and then
			/// reports the end.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Value returned by Current. The final step does not clear it, so after MoveNext
				/// returns false it still holds the third item.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position. It is 1, 2 and 3 after
				/// the three successful MoveNext calls.
				/// </summary>
				private int pos;
				private seq2504_seq_ closure;
				/// <summary>
				/// Next step to run: 1, 2 and 3 select the item to yield, and 0 means the sequence
				/// is finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2504_seq_ closure)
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
					get { return this.current; }
				}
				/// <summary>
				/// Each case sets the following state before it returns, so the next call moves on
				/// to the next item. Once state is 0 the loop body is skipped and false is returned
				/// on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								state = 2;
								// First item is the node passed to the constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								// Second item is a new attribute named by var2_create_qname with
								// the value "n". It is created again each time an enumeration
								// reaches this step.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3 :
								state = 0;
								// Third item walks from var3_current to its first ScheduleOS
								// child, then that node's first IncOthThanOwnRaceHorse child, its
								// first Deductions child and its first Depreciation child. Later
								// siblings at each level are ignored. The Depreciation text is
								// parsed as a decimal and passed through integer, unsigned long,
								// decimal and double conversions, then turned into a string. For
								// the text "1500", each step carries 1500, so DoubleToString
								// receives the double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Depreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deductions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the ITR6 child elements of the first node in the wrapped sequence that contain at
		/// least one ScheduleOS child. Only the first input node is examined.
		/// </summary>
		private class seq2505_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. It is read only when an enumerator first runs, not in the
			/// constructor.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2505_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2505_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is opened on the first MoveNext, and it is
				/// disposed and cleared when the children run out or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning the ITR6 children, 3 means the children
				/// are exhausted, and 0 ends the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2505_filter closure)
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
					get { return this.current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						// State 1 falls through to open the child enumerator, 2 resumes the scan
						// after the last yielded node, and 3 jumps to cleanup. The default case
						// only re-tests the loop, because the code assigns no state outside 0 to
						// 3.
						switch (this.state)
						{
							case 1 :
								break;
							case 2 :
								goto L0;
							case 3 :
								goto L1;
							default :
								continue;
						}
						state = 2;
						// Takes the first node of the source and enumerates its ITR6 children.
						// This runs once per enumerator, because later calls arrive in state 2 and
						// jump past it to L0.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							// When the children run out, state 3 leads to the cleanup that ends
							// the sequence.
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A child passes if it has at least one ScheduleOS child element. A
							// passing child leaves the loop to be yielded, and the loop goes on to
							// the next sibling otherwise.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						} // end while
						// State stays 2 here, so the next call resumes at L0 with the following
						// child. For example, with three ITR6 children where only the second has
						// ScheduleOS, the first call skips one child and yields the second. The
						// next call then tests the third child and returns false.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: 
						state = 0;
						// Releases the child enumerator at the normal end and clears the field, so
						// it is not held after the sequence finishes.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the child enumerator when the caller stops before the end. After a
					// normal end the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Has the same three-item shape as seq2504_seq_, but the number comes from a shorter path
		/// and goes through a signed long instead of an unsigned long.
		/// </summary>
		private class seq2506_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The three constructor arguments, shared by every enumerator this instance creates.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2506_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2506_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 pick the next item to yield, and 0 means the sequence is done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2506_seq_ closure)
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
					get { return this.current; }
				}
				/// <summary>
				/// Yields var1_create_attribute_qname, then the created attribute, then the
				/// converted number, and returns false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								// The attribute value is the string "n", boxed, under the name
								// held in var2_create_qname.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3 :
								state = 0;
								// Reads the first WinLottRacePuzz child of the first ScheduleOS
								// child of var3_current. Its text is parsed as a decimal and
								// converted through integer, signed long, decimal and double to a
								// string. For the text "250", DoubleToString receives the double
								// 250.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WinLottRacePuzz", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Keeps those nodes from seq2508_filter whose first ScheduleOS child has at least one
		/// IncFromOwnHorse child. seq2508_filter supplies ITR6 elements that already contain
		/// ScheduleOS, so this adds a second test over the same source.
		/// </summary>
		private class seq2507_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2507_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2507_filter closure;
				/// <summary>
				/// Enumerator over a new seq2508_filter built from the captured source. It is
				/// opened on the first MoveNext and released when the results run out or Dispose is
				/// called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2507_filter closure)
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
					get { return this.current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						// Uses the same dispatch as the single-stage filters: 1 starts, 2 resumes
						// the scan, and 3 goes to cleanup.
						switch (this.state)
						{
							case 1 :
								break;
							case 2 :
								goto L0;
							case 3 :
								goto L1;
							default :
								continue;
						}
						state = 2;
						// The inner filter is built here rather than in the constructor, so the
						// source is read only once enumeration starts.
						var2_filter = new seq2508_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first ScheduleOS child is tested. An IncFromOwnHorse
							// element under a later ScheduleOS sibling does not make the node
							// pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						} // end while
						// State stays 2, so the next call pulls the following node from the inner
						// filter.
						current = var2_filter.Current;
						pos++;
						return true;
						L1: 
						state = 0;
						// Ends the sequence and releases the inner filter's enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Performs the same ITR6 and ScheduleOS filtering as seq2505_filter and serves as the
		/// first stage of seq2507_filter.
		/// </summary>
		private class seq2508_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2508_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2508_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2508_filter closure)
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
					get { return this.current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								break;
							case 2 :
								goto L0;
							case 3 :
								goto L1;
							default :
								continue;
						}
						state = 2;
						// Reads only the first node of the source and lists its ITR6 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Passes ITR6 elements that have any ScheduleOS child, so that
							// seq2507_filter can read one from each yielded node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						} // end while
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR6 child enumerator if the outer filter stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields a node, an attribute and a number taken from the IncFromOwnHorse branch of
		/// ScheduleOS.
		/// </summary>
		private class seq2509_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2509_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2509_seq_ closure;
				private int state = 1;

				public Enumerator(seq2509_seq_ closure)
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
					get { return this.current; }
				}
				/// <summary>
				/// The item order is fixed: the captured node, then the attribute, then the
				/// Receipts value.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3 :
								state = 0;
								// Walks var3_current to its first ScheduleOS child, then its first
								// IncFromOwnHorse child, then that node's first Receipts child.
								// The Receipts text becomes a string after decimal, integer,
								// unsigned long, decimal and double conversions. For the text
								// "80", DoubleToString receives the double 80.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Receipts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Repeats the two-stage test of seq2507_filter on top of its own seq2511_filter stage.
		/// ITR6 elements pass only when their first ScheduleOS child has an IncFromOwnHorse child.
		/// </summary>
		private class seq2510_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2510_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2510_filter closure;
				/// <summary>
				/// Enumerator over the seq2511_filter results. It is null before the first MoveNext
				/// and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2510_filter closure)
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
					get { return this.current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								break;
							case 2 :
								goto L0;
							case 3 :
								goto L1;
							default :
								continue;
						}
						state = 2;
						// The inner filter is created on the first call only, because later calls
						// resume at L0.
						var2_filter = new seq2511_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A node with no ScheduleOS child never reaches this point, because
							// the inner stage has already excluded it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						} // end while
						// Yields the passing node and keeps state 2, so scanning continues on the
						// next call.
						current = var2_filter.Current;
						pos++;
						return true;
						L1: 
						state = 0;
						// Ends the sequence and releases the inner enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Acts as the first stage of seq2510_filter, yielding the ITR6 children of the first
		/// source node that contain ScheduleOS.
		/// </summary>
		private class seq2511_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2511_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2511_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2511_filter closure)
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
					get { return this.current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								break;
							case 2 :
								goto L0;
							case 3 :
								goto L1;
							default :
								continue;
						}
						state = 2;
						// Runs once per enumerator and opens the ITR6 children of the first source
						// node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Any ScheduleOS child is enough for a node to pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						} // end while
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: 
						state = 0;
						// Releases the ITR6 child enumerator at the normal end.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields a node, an attribute and a number read from the DeductSec57 element under
		/// IncFromOwnHorse.
		/// </summary>
		private class seq2512_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2512_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2512_seq_ closure;
				private int state = 1;

				public Enumerator(seq2512_seq_ closure)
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
					get { return this.current; }
				}
				/// <summary>
				/// Each successful call advances state by one step, from 1 up to 3 and then to 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3 :
								state = 0;
								// Walks var3_current to its first ScheduleOS child, then its first
								// IncFromOwnHorse child, then that node's first DeductSec57 child.
								// The text goes through decimal, integer, unsigned long, decimal
								// and double conversions before DoubleToString. For the text "40",
								// DoubleToString receives the double 40.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec57", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Yields the ITR6 children of the first node in the source that contain a ScheduleOS
		/// child.
		/// </summary>
		private class seq2513_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2513_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2513_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2513_filter closure)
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
					get { return this.current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								break;
							case 2 :
								goto L0;
							case 3 :
								goto L1;
							default :
								continue;
						}
						state = 2;
						// Opens the ITR6 children of the first source node. Later input nodes are
						// not read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A child with no ScheduleOS element is skipped, and the loop moves to
							// its next sibling.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						} // end while
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: 
						state = 0;
						// Ends the sequence, then releases and clears the child enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields a node, an attribute and a number read directly from ScheduleOS, using signed
		/// long conversions.
		/// </summary>
		private class seq2514_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2514_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2514_seq_ closure;
				private int state = 1;

				public Enumerator(seq2514_seq_ closure)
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
					get { return this.current; }
				}
				/// <summary>
				/// The three items follow the same fixed order as the other *_seq_ enumerators.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3 :
								state = 0;
								// Reads the first IncChargeableFrmOthSrc child of the first
								// ScheduleOS child of var3_current. Its text is parsed as a
								// decimal and converted through integer, signed long, decimal and
								// double to a string. For the text "1200", DoubleToString receives
								// the double 1200.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChargeableFrmOthSrc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	}
}
