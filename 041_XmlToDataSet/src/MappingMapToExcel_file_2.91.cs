/*
 * Builds lazy sequences that pick values out of the ScheduleCYLA part of an ITR2 XML tree and turn
 * them into short attribute-and-value item runs. The inner filter classes (seq1000, seq1003,
 * seq1006) take the first item of their input, walk that node's ITR2 children and keep those whose
 * first ScheduleCYLA child has a TotalLossSetOff child. The outer filter classes (seq999, seq1002,
 * seq1005, seq1008) each open an inner filter and keep only nodes where one more named total
 * exists below ScheduleCYLA. The seq_ classes take one such node and yield three items in fixed
 * order: a node given at construction, a new attribute named by a stored QName with the value "n",
 * and one named total turned into a number string. Each enumerator is a small state machine in
 * which state 1 means not started and 0 means finished, and each filter enumerator releases the
 * inner enumerator it opened once that is exhausted or when it is disposed.
 */
using XmlToDataSet;
using Altova;
using Altova.Mapforce;
using System;
using System.Web;
using System.Collections;
using System.Data.SqlTypes;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq998_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields three items for the node held by the enclosing sequence: the stored attribute
			/// node, a new attribute carrying "n", and the TotalCurYr/TotOthSrcLossNoRaceHorse
			/// value as text; states 1 to 3 pick the next item and 0 means done.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last item yielded; it is not cleared when MoveNext returns false, so after the
				/// end it still holds the third item.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far: 1 after the first successful MoveNext and 3 after
				/// the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// Sequence whose fields feed each of the three states.
				/// </summary>
				private seq998_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; reaching 0 stops the
				/// loop for good.
				/// </summary>
				private int state = 1;

				public Enumerator(seq998_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false at once
				/// instead of starting over; pos goes back to 0.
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call runs one case and returns, setting state to the next case first so the
				/// following call resumes there.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the attribute node handed in through the sequence,
								// passed on as the same object.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a fresh attribute whose name is the stored QName
								// and whose value is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Clearing state before returning makes the next call skip the
								// loop and return false.
								state = 0;
								// Walks the first ScheduleCYLA child of the current node, its
								// first TotalCurYr child and that node's first
								// TotOthSrcLossNoRaceHorse child, takes the text and converts it
								// to decimal, integer, unsigned long, decimal, double and string;
								// for text 1500 every step holds 1500 and the result is the string
								// form of double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is already 0.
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

		/// <summary>
		/// Outer filter: passes on nodes from seq1000_filter whose first
		/// ScheduleCYLA/TotalLossSetOff path has a TotHPlossCurYrSetoff child.
		/// </summary>
		private class seq999_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, handed unchanged to seq1000_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq999_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State 1 opens the inner sequence, state 2 scans it, state 3 releases it and ends,
			/// and state 0 is finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq999_filter closure;
				/// <summary>
				/// Inner enumerator that this object opens in state 1 and releases in state 3 or in
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq999_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset jumps straight to the finished state rather
				/// than back to state 1.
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// A break inside the switch leaves only the switch, so the while loop runs the
				/// next case in the same call; MoveNext returns only on a match or at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								 // for-each( $var2_filter )
								state = 2;
								// The inner enumerator is created on the first MoveNext, so
								// constructing this enumerator does no work on the tree.
								var2_filter = new seq1000_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the inner sequence is used up, state 3 does the cleanup on
								// the next loop pass of this same call.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								 // where exists( $var2_filter )
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// A match is passed through as the same node object; nodes
									// without a TotHPlossCurYrSetoff child are skipped by staying
									// in state 2.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// No match, so the loop stays in state 2 and tests the next inner
								// node.
								break;
							case 3:
								state = 0;
								// The inner enumerator is released and the field cleared before
								// the end is reported.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when enumeration stops before the inner sequence
				/// is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter: takes the first item of its input, iterates that node's ITR2 children and
		/// keeps those whose first ScheduleCYLA child has a TotalLossSetOff child.
		/// </summary>
		private class seq1000_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read; any later items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1000_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1000_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1000_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								 // for-each( $var2_filter_elements_qname )
								state = 2;
								// First takes only the first input item, and FilterElements gives
								// its ITR2 children in the ITR2 namespace; if there are several,
								// each is tested in turn.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								 // where exists( $var2_filter_elements_qname )
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// An ITR2 node is yielded when its first ScheduleCYLA child
									// holds at least one TotalLossSetOff; otherwise the loop moves
									// on to the next ITR2 child.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Released once the ITR2 children are exhausted, before false is
								// returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the ITR2 children are exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for one node: the given attribute node, an attribute with the value
		/// "n", then the TotHPlossCurYrSetoff value as a number string.
		/// </summary>
		private class seq1001_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute yielded second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCYLA totals are read for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores references; nothing is read from the tree until enumeration reaches the
			/// third item.
			/// </summary>
			public seq1001_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private seq1001_seq_ closure;
				private int state = 1;

				public Enumerator(seq1001_seq_ closure)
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
					get { return current; }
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
								// Same attribute construction as in the other seq_ classes: the
								// value is always the string "n", whatever the node holds.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first TotHPlossCurYrSetoff under the first
								// TotalLossSetOff under the first ScheduleCYLA of var3_current;
								// the chain through integer and unsigned long means a value such
								// as 1500 reaches the output as the string of double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since the tree nodes are only read.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter for TotBusLossSetoff: keeps nodes from seq1003_filter whose
		/// ScheduleCYLA/TotalLossSetOff contains that element.
		/// </summary>
		private class seq1002_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1002_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1002_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1002_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								 // for-each( $var2_filter )
								state = 2;
								// seq1003_filter already ensures a TotalLossSetOff under the first
								// ScheduleCYLA, and the next state narrows the nodes further.
								var2_filter = new seq1003_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								 // where exists( $var2_filter )
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// Only nodes that have a TotBusLossSetoff element reach the
									// caller.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner sequence is finished, so it is released before the end
								// is reported.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Early stop path; after a full run the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter paired with seq1002_filter; applies the same ITR2 and TotalLossSetOff test
		/// as seq1000_filter.
		/// </summary>
		private class seq1003_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1003_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1003_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1003_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								 // for-each( $var2_filter_elements_qname )
								state = 2;
								// Starts the scan over the ITR2 children of the first input item
								// only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								 // where exists( $var2_filter_elements_qname )
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// Yields the ITR2 node itself, not the TotalLossSetOff element
									// found below it.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Cleanup runs once, since state 0 keeps later calls out of the
								// switch.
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
		/// Three-item sequence whose third item is the TotBusLossSetoff value.
		/// </summary>
		private class seq1004_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose first ScheduleCYLA child is searched when the third item is built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1004_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private seq1004_seq_ closure;
				private int state = 1;

				public Enumerator(seq1004_seq_ closure)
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
					get { return current; }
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
								// Second item, built anew on each enumeration, so two passes give
								// two distinct attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows ScheduleCYLA, TotalLossSetOff, TotBusLossSetoff, taking
								// the first match at each step; the text is parsed as decimal and
								// passed through integer and unsigned long before it is formatted
								// from a double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Outer filter for TotOthSrcLossNoRaceHorseSetoff, drawing its candidates from
		/// seq1006_filter.
		/// </summary>
		private class seq1005_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1005_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1005_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1005_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								 // for-each( $var2_filter )
								state = 2;
								// Opens seq1006_filter over the same input this filter was given.
								var2_filter = new seq1006_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								 // where exists( $var2_filter )
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// Nodes pass only if TotalLossSetOff under the first
									// ScheduleCYLA has a TotOthSrcLossNoRaceHorseSetoff child.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the seq1006_filter enumerator once every candidate has
								// been tested.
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
		/// Inner filter paired with seq1005_filter; yields ITR2 children of the first input item
		/// that have ScheduleCYLA/TotalLossSetOff.
		/// </summary>
		private class seq1006_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1006_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1006_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1006_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								 // for-each( $var2_filter_elements_qname )
								state = 2;
								// The enumerator over ITR2 children is kept in a field so scanning
								// can resume on the next MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								 // where exists( $var2_filter_elements_qname )
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// The yielded ITR2 node becomes a candidate for the
									// TotOthSrcLossNoRaceHorseSetoff test in seq1005_filter.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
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
		/// Three-item sequence whose third item is the TotOthSrcLossNoRaceHorseSetoff value.
		/// </summary>
		private class seq1007_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1007_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private seq1007_seq_ closure;
				private int state = 1;

				public Enumerator(seq1007_seq_ closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Passes on the node given to the constructor, so callers see the
								// same object each pass.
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
								// Reads the first TotOthSrcLossNoRaceHorseSetoff under the first
								// TotalLossSetOff under the first ScheduleCYLA and turns its text
								// into a number string through the same conversion chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Outer filter over seq1009_filter, keeping nodes whose first ScheduleCYLA has a
		/// LossRemAftSetOff child holding BalHPlossCurYrAftSetoff; unlike the other outer filters
		/// it tests LossRemAftSetOff rather than TotalLossSetOff.
		/// </summary>
		private class seq1008_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1008_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1008_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1008_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								 // for-each( $var2_filter )
								state = 2;
								// Opens seq1009_filter on the first MoveNext, passing the input on
								// unchanged.
								var2_filter = new seq1009_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								 // where exists( $var2_filter )
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalHPlossCurYrAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// Only nodes with BalHPlossCurYrAftSetoff under their first
									// LossRemAftSetOff reach the caller.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the seq1009_filter enumerator once its candidates run
								// out.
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

		private partial class seq1009_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence that is handed to the enumerator through the closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1009_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last item yielded, kept between calls.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Sequence this enumerator reads its input from.
				/// </summary>
				private seq1009_filter closure;
				/// <summary>
				/// Enumerator kept between MoveNext calls; it is null until it is opened.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, as in the other enumerators.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1009_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Like the other Reset methods, it moves to the finished state and sets pos to 0.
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

				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
