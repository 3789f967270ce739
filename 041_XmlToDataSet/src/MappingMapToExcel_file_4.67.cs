/*
 * Lazy sequences that read values out of an XML tree. The filter classes start from the first item
 * of an input sequence and step to its ITR4 child elements. They keep only the elements that have
 * a required chain of descendants. They work in pairs: the outer filter enumerates the inner
 * filter's results and adds a stricter existence test, so an element reaches the caller only after
 * passing both tests. The seq_ classes yield two given attribute nodes, then one number read from
 * a fixed element path under a context node. Each enumerator from seq748 through seq759 is a small
 * state machine that starts in state 1, ends in state 0, and counts the items it hands out in
 * Position.
 */
using System.Collections;
using System.Collections.Generic;

using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq748_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes that are yielded unchanged and the context node used
			/// for the third item. Nothing is evaluated here; all document access waits for the
			/// third MoveNext.
			/// </summary>
			public seq748_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator that starts in state 1. Several enumerations of
			/// the same sequence therefore run independently while sharing the stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields exactly three items in a fixed order: the first attribute node, the second
			/// attribute node, then a computed text value.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The values 1, 2 and 3 select which item the next MoveNext yields. The value 0
				/// means all three have been given out.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Incremented once per yielded item, so Position reads 1, 2 and 3 after the first,
				/// second and third successful MoveNext.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence. Its stored nodes are read only when the matching item is
				/// produced, not when the enumerator is created.
				/// </summary>
				private seq748_seq_ closure;
				
				public Enumerator(seq748_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Holds the last yielded item. It is null before the first MoveNext because the
				/// field is never initialised.
				/// </summary>
				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					// Every path through the loop body returns, so the loop never repeats. State
					// 0, or any value outside 1 to 3, falls past the switch to the final return
					// false.
					while (true)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// The first two items are the stored nodes themselves, passed
								// through without conversion.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State is set to 0 before the value is computed. If the lookup or
								// a conversion throws, a later MoveNext returns false instead of
								// retrying.
								this.state = 0;
								// Walks from the context node to its first ScheduleCGFor4 child,
								// then that element's first ShortTermCapGainFor4 child, then its
								// first AmtDeemedCGSec54 child. The element's text is parsed as
								// decimal and passed through DecimalToInteger, an unsigned long,
								// decimal again and double before DoubleToString formats it. For
								// text 1500, every step holds 1500. This chain uses an unsigned
								// long where seq751, seq754 and seq757 use a signed long.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDeemedCGSec54", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
						// Reached in state 0 after the third item, ending the sequence.
						return false;
					}
				}

				/// <summary>
				/// Nothing to release: this enumerator never opens a nested enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}
		
		/// <summary>
		/// Keeps those elements from seq750_filter whose first ScheduleCGFor4 child contains at
		/// least one ShortTermCapGainFor4 child. Survivors come out in the order seq750_filter
		/// produces them.
		/// </summary>
		private class seq749_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Handed unchanged to seq750_filter, which uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq749_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Only stores the input. No enumeration starts until MoveNext is called on an
				// enumerator.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq749_filter closure;
				/// <summary>
				/// Enumerator over the seq750_filter results. It is null until the first MoveNext,
				/// and null again after exhaustion or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq749_filter closure)
				{
					this.closure = closure;
				}


				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					// Once state is 0, each further call skips the loop and returns false without
					// touching var2_filter.
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								// The inner sequence is built on the first MoveNext, not in the
								// constructor or GetEnumerator. The break leaves only the switch,
								// so the while loop continues straight into state 2 in the same
								// call.
								this.var2_filter = new seq750_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								// Advances the inner enumerator until an item passes the test. A
								// passing item exits with state still 2, so the next MoveNext
								// resumes scanning at the item after it.
								for (; ; )
								{
									this.state = 2;
									if (!this.var2_filter.MoveNext())
										{
											// State 3 marks exhaustion, which lets the check after
											// the loop tell it apart from a match.
											this.state = 3;
											break;
										}
									// The test inspects only the first ScheduleCGFor4 child. A
									// later sibling ScheduleCGFor4 that holds ShortTermCapGainFor4
									// does not count. Example: if the inner items are A, B and C
									// and only B passes, the first MoveNext returns B with
									// Position 1 and the second returns false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) break;
									
									this.state = 2;
								}
								if (this.state == 3) break;
								// The yielded item is the inner element itself, not the child
								// found by the test.
								this.current = this.var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// The inner enumerator is released as soon as the sequence ends.
								// Clearing the field means a later Dispose receives null rather
								// than the same enumerator a second time.
								this.state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					 // Covers a caller that stops early. It releases an inner enumerator still
					 // open in state 2, or passes null if it was never opened or was already
					 // released.
					 MFEnumerator.Dispose(var2_filter);
                                        var2_filter = null;
				}

				#endregion
			}
		}
		
		/// <summary>
		/// Treats the first item of its input as a node and enumerates that node's ITR4 child
		/// elements. It yields only those ITR4 elements that have at least one ScheduleCGFor4
		/// child. It serves as the inner stage of seq749_filter.
		/// </summary>
		private class seq750_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq750_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq750_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is opened on the first MoveNext and
				/// cleared when finished or disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq750_filter closure)
				{
					this.closure = closure;
				}


				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
							{
								this.state = 2;
								// Only the first item of the input sequence is consulted; any
								// further items are ignored. A non-null first item that is not an
								// IMFNode fails the cast.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								for (; ; )
								{
									this.state = 2;
									if (!this.var2_filter_elements_qname.MoveNext())
										{
											this.state = 3;
											break;
										}
									// Any ScheduleCGFor4 child is enough here, and its contents
									// are not checked. The outer seq749_filter then tests the
									// first one more strictly.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current))) break;
									
									this.state = 2;
								}
								if (this.state == 3) break;
								// Yields the ITR4 element itself, so the outer filter can repeat
								// its own lookups from the same starting point.
								this.current = this.var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
						// Releases the ITR4 child enumerator at the end of the sequence, as
						// seq749_filter does with its inner enumerator.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					 MFEnumerator.Dispose(var2_filter_elements_qname);
                                        var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Same three-item shape as seq748_seq_, but the third item comes from TotalSTCG.
		/// </summary>
		private class seq751_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first of the two attribute nodes. It is yielded as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node under which ScheduleCGFor4 is looked up. It is read on the third
			/// MoveNext, not when the sequence is built.
			/// </summary>
			private IMFNode var3_current;
			
			public seq751_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq751_seq_ closure;
				
				public Enumerator(seq751_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// As in seq748_seq_, the enumerator is marked finished before the
								// computation, so a throwing conversion is not retried.
								this.state = 0;
								// Reads TotalSTCG under the first ScheduleCGFor4 and
								// ShortTermCapGainFor4 path of the context node. The text goes
								// through decimal, DecimalToInteger, a signed long and double
								// before DoubleToString formats it. For text 1500, each step holds
								// 1500.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalSTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}

				#endregion
			}
		}
		
		/// <summary>
		/// Applies the same ShortTermCapGainFor4 test as seq749_filter but wraps its own
		/// seq753_filter, so this pair keeps separate state from the seq749 and seq750 pair.
		/// </summary>
		private class seq752_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq752_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq752_filter closure;
				/// <summary>
				/// Enumerator over the seq753_filter results, opened on the first MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq752_filter closure)
				{
					this.closure = closure;
				}


				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
							{
								this.state = 2;
								// Builds the inner stage lazily from the same input sequence,
								// passed on unchanged.
								this.var2_filter = new seq753_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								for (; ; )
								{
									this.state = 2;
									if (!this.var2_filter.MoveNext())
										{
											this.state = 3;
											break;
										}
									// Checks the first ScheduleCGFor4 child for any
									// ShortTermCapGainFor4 child. Items without one are skipped,
									// and scanning continues.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) break;
									
									this.state = 2;
								}
								if (this.state == 3) break;
								this.current = this.var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
						// The inner enumerator is released and cleared once no more items pass, so
						// Dispose afterwards receives null.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					 MFEnumerator.Dispose(var2_filter);
                                        var2_filter = null;
				}

				#endregion
			}
		}
		
		/// <summary>
		/// Inner stage for seq752_filter. Like seq750_filter, it yields the ITR4 children of the
		/// input's first item that have a ScheduleCGFor4 child.
		/// </summary>
		private class seq753_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq753_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq753_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq753_filter closure)
				{
					this.closure = closure;
				}


				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
							{
								this.state = 2;
								// Reads only the first input item and lists its ITR4 children. A
								// second item in the input would never be examined.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								for (; ; )
								{
									this.state = 2;
									if (!this.var2_filter_elements_qname.MoveNext())
										{
											this.state = 3;
											break;
										}
									// Plain existence check. The nested ShortTermCapGainFor4 test
									// is left to seq752_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current))) break;
									
									this.state = 2;
								}
								if (this.state == 3) break;
								this.current = this.var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					 MFEnumerator.Dispose(var2_filter_elements_qname);
                                        var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Same three-item shape as seq748_seq_, with STCGSec111A as the source of the third item.
		/// </summary>
		private class seq754_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq754_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq754_seq_ closure;
				
				public Enumerator(seq754_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Reads STCGSec111A under the first ScheduleCGFor4 and
								// ShortTermCapGainFor4 path, then converts it through decimal, a
								// signed long and double to text. For text 1500, the result is the
								// text of double 1500.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGSec111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}

				#endregion
			}
		}
		
		/// <summary>
		/// A third copy of the ShortTermCapGainFor4 filter, built on seq756_filter so its
		/// enumeration state is independent of the other two copies.
		/// </summary>
		private class seq755_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq755_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq755_filter closure;
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq755_filter closure)
				{
					this.closure = closure;
				}


				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
							{
								this.state = 2;
								// The inner stage receives the same input sequence unchanged and
								// is created only on the first MoveNext.
								this.var2_filter = new seq756_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								for (; ; )
								{
									this.state = 2;
									if (!this.var2_filter.MoveNext())
										{
											this.state = 3;
											break;
										}
									// The same first-ScheduleCGFor4 test as seq749_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) break;
									
									this.state = 2;
								}
								if (this.state == 3) break;
								this.current = this.var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					 MFEnumerator.Dispose(var2_filter);
                                        var2_filter = null;
				}

				#endregion
			}
		}
		
		/// <summary>
		/// Inner stage for seq755_filter, yielding the ITR4 children of the input's first item that
		/// have a ScheduleCGFor4 child.
		/// </summary>
		private class seq756_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq756_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq756_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq756_filter closure)
				{
					this.closure = closure;
				}


				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
							{
								this.state = 2;
								// Takes the first input item as the parent node whose ITR4
								// children are enumerated.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								for (; ; )
								{
									this.state = 2;
									if (!this.var2_filter_elements_qname.MoveNext())
										{
											this.state = 3;
											break;
										}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current))) break;
									
									this.state = 2;
								}
								if (this.state == 3) break;
								this.current = this.var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					 MFEnumerator.Dispose(var2_filter_elements_qname);
                                        var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Same three-item shape as seq748_seq_, with STCGNotSec111A as the source of the third
		/// item.
		/// </summary>
		private class seq757_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq757_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq757_seq_ closure;
				
				public Enumerator(seq757_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Reads STCGNotSec111A under the first ScheduleCGFor4 and
								// ShortTermCapGainFor4 path and formats it as double text after
								// the decimal and signed-long steps. For text 1500, every step
								// holds 1500.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGNotSec111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}

				#endregion
			}
		}
		
		/// <summary>
		/// Keeps items from seq759_filter whose first ScheduleCGFor4 child has a first
		/// AccruOrRecOfCG child with at least one Short-Term-Under-111A child.
		/// </summary>
		private class seq758_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq758_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq758_filter closure;
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq758_filter closure)
				{
					this.closure = closure;
				}


				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
							{
								this.state = 2;
								// Builds the seq759_filter stage from the unchanged input on the
								// first MoveNext.
								this.var2_filter = new seq759_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								for (; ; )
								{
									this.state = 2;
									if (!this.var2_filter.MoveNext())
										{
											this.state = 3;
											break;
										}
									// The test walks three levels, using only the first element at
									// each of the upper two. A Short-Term-Under-111A under a
									// second AccruOrRecOfCG is not seen.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) break;
									
									this.state = 2;
								}
								if (this.state == 3) break;
								this.current = this.var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					 MFEnumerator.Dispose(var2_filter);
                                        var2_filter = null;
				}

				#endregion
			}
		}
		
		/// <summary>
		/// Wraps seq760_filter and keeps items whose first ScheduleCGFor4 child has an
		/// AccruOrRecOfCG child. seq758_filter therefore receives only items where that element
		/// exists.
		/// </summary>
		private class seq759_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq759_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq759_filter closure;
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq759_filter closure)
				{
					this.closure = closure;
				}


				#region IMFEnumerator Members

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
							{
								this.state = 2;
								// The inner stage is seq760_filter, given this filter's input
								// sequence unchanged.
								this.var2_filter = new seq760_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								for (; ; )
								{
									this.state = 2;
									if (!this.var2_filter.MoveNext())
										{
											this.state = 3;
											break;
										}
									// Any AccruOrRecOfCG child under the first ScheduleCGFor4 is
									// enough. What it contains is tested by seq758_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) break;
									
									this.state = 2;
								}
								if (this.state == 3) break;
								this.current = this.var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
						// The seq760_filter enumerator is released as soon as it runs out, and the
						// field is cleared for Dispose.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					 MFEnumerator.Dispose(var2_filter);
                                        var2_filter = null;
				}

				#endregion
			}
		}
		
		private partial class seq760_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence that seq759_filter hands to seq760_filter when it opens its inner
			/// stage.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
