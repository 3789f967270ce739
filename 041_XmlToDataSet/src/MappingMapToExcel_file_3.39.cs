/*
 * Lazily selects and reshapes nodes of an XML tree with Altova.Functions.Core, which filters child
 * elements by qualified name. The innermost filters (seq370, seq374, seq377, seq380) take the
 * first node of an input sequence and yield its ITR3 children that contain a ScheduleVIA or
 * Schedule80G child. seq373, seq372, seq379 and seq376 wrap those filters and keep only ITR3 nodes
 * that have deeper descendants. The seq_ classes turn one node into a three-item sequence: an
 * attribute node, a new attribute with value "n", and a number read from a nested element. The
 * enumerators are state machines driven by MoveNext, and each keeps its inner enumerator open
 * across calls.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq369_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Releases the inner filter enumerator, so the underlying node enumeration is
				/// closed even when a consumer stops reading before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					// Dropping the reference means the released enumerator cannot be reached again
					// through this object.
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR3 children of the first node in the input sequence that have at least one
		/// ScheduleVIA child in the master namespace. Only that first input node is examined, and
		/// any later nodes are ignored.
		/// </summary>
		private class seq370_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence captured at construction. It is read only when an enumerator
			/// reaches state 1, not when the filter is built.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq370_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns an independent enumerator, so the sequence can be walked more than
			/// once, and each walk reads the input again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Does the scanning itself. Its closure field gives it access to the captured input
			/// sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The last yielded node, returned by Current. It keeps its old value after
				/// MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first successful MoveNext.
				/// </summary>
				private int pos;
				private seq370_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children. It is opened in state 1 and kept across
				/// MoveNext calls, so the scan resumes right after the last match.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 means not started, 2 scanning, 3 cleanup pending and 0 finished.
				/// Starting at 1 makes the first MoveNext open the child enumeration.
				/// </summary>
				private int state = 1;
				public Enumerator(seq370_filter closure)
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
				/// Advances to the next matching ITR3 child and returns true, or runs cleanup and
				/// returns false when none remain.
				/// </summary>
				public bool MoveNext()
				{
					// States 1 and 3 only advance by breaking out of the switch. The loop
					// therefore lets them fall into the next state within the same call.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Takes the first node of the input and enumerates its ITR3 children
							// in the ITR3 namespace.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							// Later calls re-enter here on the same child enumerator, so each
							// matching child is yielded once, in the order that enumerator gives
							// them.
							while (var2_filter_elements_qname.MoveNext())
							{
								// For example, an ITR3 child with two ScheduleVIA children passes,
								// while one with none is skipped and the loop goes on to the next
								// child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Returning from inside the while loop leaves state at 2,
									// which is what makes the next call resume the scan.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// The child enumerator is exhausted. State 3 releases it on this same
							// pass through the outer loop.
							state = 3;
							break;
							case 3:
							state = 0;
							// Disposing here means a consumer that reads to the end leaves no
							// child enumerator open, even without calling Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							// With state 0, any later MoveNext skips the loop and returns false.
							return false;
						}
					}
					// Reached when state is already 0, as after a finished scan or a Reset.
					return false;
				}
				/// <summary>
				/// Frees the child enumerator when enumeration stops early. After a full run the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields a fixed three-item sequence from three captured values: the given attribute node,
		/// a new attribute with value "n", and a string computed from the Section80ID element under
		/// ScheduleVIA/DeductUndChapVIA of var3_current.
		/// </summary>
		private class seq371_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node whose first ScheduleVIA, then first DeductUndChapVIA, then first
			/// Section80ID supply the number for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator starts again at state 1, so every walk yields all three items
				// anew.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq371_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and then advance. State 0 means all three
				/// items have been produced.
				/// </summary>
				private int state = 1;
				public Enumerator(seq371_seq_ closure)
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
				/// Returns true exactly three times in a row, then false, because each case sets
				/// the next state before returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

							state = 2;
							// The first item is the node passed to the constructor, with no lookup
							// or copy in this method.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// The attribute is built inside MoveNext rather than the constructor,
							// so each enumeration creates a fresh one.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Reads the Section80ID text and converts it through decimal, integer,
							// unsigned long, decimal and double to a string. For example, text
							// "45000" stays 45000 at every step and comes out as the text of that
							// double. Only the first match is followed at each level, so elements
							// under later siblings are not read.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80ID", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Reached on calls after the third item, once state is 0.
					return false;
				}
				/// <summary>
				/// There is nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the ITR3 nodes produced by seq373_filter whose first ScheduleVIA has a first
		/// DeductUndChapVIA containing Section80JJA. It is the outermost of three nested filters
		/// over the same input.
		/// </summary>
		private class seq372_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed down unchanged to seq373_filter, which in turn passes it to seq374_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq372_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq372_filter closure;
				/// <summary>
				/// The enumerator of the nested seq373_filter. It is opened in state 1 and held
				/// until the scan ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Uses the same 1, 2, 3, 0 state cycle as seq370_filter.
				/// </summary>
				private int state = 1;
				public Enumerator(seq372_filter closure)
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
							case 1:
							state = 2;
							// The nested chain is built here, once per enumeration, so the input
							// is not touched until the first MoveNext.
							var2_filter = new seq373_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							while (var2_filter.MoveNext())
							{
								// Follows only the first ScheduleVIA and its first
								// DeductUndChapVIA. A Section80JJA under a later sibling does not
								// make the node pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
							case 3:
							state = 0;
							// Disposing the seq373_filter enumerator closes the whole nested chain
							// below it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Closes the nested chain when enumeration stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Keeps the ITR3 nodes from seq374_filter whose first ScheduleVIA has at least one
		/// DeductUndChapVIA child. It feeds seq372_filter.
		/// </summary>
		private class seq373_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq373_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq373_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq373_filter closure)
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
							case 1:
							state = 2;
							// Opens seq374_filter, which does the ITR3 and ScheduleVIA test. This
							// filter then adds only the DeductUndChapVIA test.
							var2_filter = new seq374_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							while (var2_filter.MoveNext())
							{
								// seq374_filter has already ensured a ScheduleVIA child exists, so
								// First here has a node to pass on.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
							case 3:
							state = 0;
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
		/// Makes the same selection as seq370_filter: ITR3 children of the first input node that
		/// contain ScheduleVIA. It is the innermost filter under seq373_filter.
		/// </summary>
		private class seq374_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq374_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq374_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq374_filter closure)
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
							case 1:
							state = 2;
							// As in seq370_filter, only the first input node is looked at.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Passes any ITR3 child with a ScheduleVIA child. Deeper content
								// is checked by the filters that wrap this one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
							case 3:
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
		/// Has the same three-item shape as seq371_seq_, but the number comes from Section80JJA
		/// under ScheduleVIA/DeductUndChapVIA of var3_current.
		/// </summary>
		private class seq375_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node the Section80JJA number is read from, through the first match at each
			/// level.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq375_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq375_seq_ closure;
				private int state = 1;
				public Enumerator(seq375_seq_ closure)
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
				/// Yields the attribute node, then the "n" attribute, then the converted number,
				/// then returns false.
				/// </summary>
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
							// A new attribute is created on each enumeration, named by
							// var2_create_qname.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Uses the same conversion chain as seq371_seq_, applied to the first
							// Section80JJA text. For example, "15000" yields the string of the
							// double 15000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Keeps the ITR3 nodes from seq377_filter whose first Schedule80G has a Don100Percent
		/// child.
		/// </summary>
		private class seq376_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq376_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq376_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq376_filter closure)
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
							case 1:
							state = 2;
							// The nested seq377_filter supplies only ITR3 nodes that already
							// contain Schedule80G.
							var2_filter = new seq377_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							while (var2_filter.MoveNext())
							{
								// Only the first Schedule80G is checked. A Don100Percent under a
								// later Schedule80G does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
							case 3:
							state = 0;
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
		/// Yields the ITR3 children of the first input node that have at least one Schedule80G
		/// child in the master namespace.
		/// </summary>
		private class seq377_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq377_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq377_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq377_filter closure)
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
							case 1:
							state = 2;
							// Reads the first input node when the scan starts, not when the filter
							// is constructed.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// The test stops at Schedule80G. seq376_filter and seq379_filter
								// add the Don100Percent test on top of it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
							case 3:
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
		/// Has the same three-item shape as seq371_seq_, but the number comes from TotDon100Percent
		/// under Schedule80G/Don100Percent of var3_current.
		/// </summary>
		private class seq378_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node whose first Schedule80G, first Don100Percent and first TotDon100Percent
			/// give the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq378_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq378_seq_ closure;
				private int state = 1;
				public Enumerator(seq378_seq_ closure)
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
							case 1:

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// Builds a fresh attribute with value "n" under the captured name on
							// each enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Applies the same numeric round trip as the other seq_ classes, to
							// the TotDon100Percent text. For example, "2500" becomes the string of
							// the double 2500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Applies the same test as seq376_filter, keeping ITR3 nodes whose first Schedule80G
		/// contains Don100Percent, but over its own nested seq380_filter.
		/// </summary>
		private class seq379_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq379_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq379_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq379_filter closure)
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
							case 1:
							state = 2;
							// Opens a separate seq380_filter chain on the captured input for this
							// enumeration.
							var2_filter = new seq380_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							while (var2_filter.MoveNext())
							{
								// Passes when the first Schedule80G of the ITR3 node has at least
								// one Don100Percent child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
							case 3:
							state = 0;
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
		/// Makes the same selection as seq377_filter: ITR3 children of the first input node that
		/// contain Schedule80G. It feeds seq379_filter.
		/// </summary>
		private class seq380_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq380_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq380_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq380_filter closure)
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
							case 1:
							state = 2;
							// Only the first node of the captured sequence is looked at, as in the
							// other ITR3 filters.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Any ITR3 child with a Schedule80G child passes here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
							case 3:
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
		private partial class seq381_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute with value "n" that the sequence yields second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Source node for the value this sequence yields as its third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq381_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new enumerator at state 1, independent of any other walk over
				// the same instance.
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the three values captured by seq381_seq_.
				/// </summary>
				private seq381_seq_ closure;
				/// <summary>
				/// Starts at 1, and Reset sets it to 0 together with pos.
				/// </summary>
				private int state = 1;
				public Enumerator(seq381_seq_ closure)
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
			}
		}
	}
}
