/*
 * Walks XML lazily to pick out ITR6 elements and to read figures from their ScheduleDPM
 * plant-and-machinery Rate40 depreciation details. Each class is an IEnumerable whose nested
 * Enumerator is a small state machine driven by MoveNext: state 1 sets up, state 2 produces items,
 * state 3 releases what was opened, and state 0 means finished. The filter classes work in pairs,
 * where an inner one yields the ITR6 children of the first input node that contain a ScheduleDPM
 * element, and an outer one wraps it and keeps only those whose first ScheduleDPM and first
 * PlantMachinery lead to a Rate40 element. seq1489_seq_, seq1492_seq_ and seq1495_seq_ each yield
 * three items for one node: a supplied attribute node, a newly created attribute with value n, and
 * the text of one DepreciationDetail figure.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq1488_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call builds a fresh Enumerator over the same closure, so the sequence can be
			/// walked more than once, and each walk reads the input again from its first node.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1488_filter.Enumerator(this);
			}
			/// <summary>
			/// Yields the ITR6 children of the first node in the closure's input that contain a
			/// ScheduleDPM element, one per MoveNext call, in the order the element enumerator
			/// gives them.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded; nothing clears it, so it keeps that item after
				/// MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so after a MoveNext that returns true it is the
				/// 1-based position of Current.
				/// </summary>
				private int pos = 0;

				seq1488_filter closure;

				/// <summary>
				/// Live enumerator over the ITR6 children. It is kept between MoveNext calls so the
				/// scan in state 2 resumes where it stopped, and it is set to null once released.
				/// </summary>
				global::System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1 so the first MoveNext builds the child enumerator; a value of 0 ends
				/// the loop in MoveNext, which then returns false.
				/// </summary>
				int state = 1;
				public Enumerator(seq1488_filter closure)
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
					get { return current; }
				}
				/// <summary>
				/// Runs the states in a loop. A break moves straight on to the next state within
				/// the same call, while a return hands back a result and leaves state set to where
				/// the next call must resume.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// State is set to 2 first so the break below goes straight into the
							// scan. Only the first node of the input is searched; later nodes in
							// the closure's input are never read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();;
							break;

						case 2:
							// State stays 2 while matches are returned, so the next call comes
							// back into this loop and continues from the following child instead
							// of restarting.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps a child only if a ScheduleDPM element exists under it. For
								// example, children A (with ScheduleDPM) and B (without) yield A
								// alone, and pos becomes 1.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// Reached only when the child enumerator is exhausted.
							state = 3;
							break;

						case 3:
							state = 0;
							// Releases the child enumerator as soon as the end is reached, so it
							// is let go even if the caller never calls Dispose.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Does the same release as state 3 when the caller stops before the end, but
				/// leaves state unchanged.
				/// </summary>
				public void Dispose()
				{

					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}


		/// <summary>
		/// Three-item sequence built around one node, var3_current: two attribute nodes, then the
		/// text of its DepreciationAtHalfRate figure.
		/// </summary>
		class seq1489_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute that is created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleDPM subtree supplies the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq1489_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1489_seq_.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The values 1, 2 and 3 select which of the three items the next MoveNext returns;
				/// after the third item the value is 0.
				/// </summary>
				int state = 1;
				private object current;
				private int pos = 0;

				seq1489_seq_ closure;

				public Enumerator(seq1489_seq_ closure)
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
					get { return current; }
				}
				/// <summary>
				/// Every case returns, so each call yields exactly one item and the while loop only
				/// matters for ending. The sequence therefore has length 3, with pos going 1, 2, 3,
				/// and the fourth call returns false.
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
							// A new attribute is created on every walk of the sequence, named by
							// var2_create_qname and holding the value n.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Follows ScheduleDPM, PlantMachinery, Rate40, DepreciationDetail and
							// then DepreciationAtHalfRate, taking only the first match at each
							// level. It parses that element's text as a decimal and passes it
							// through integer, unsigned, decimal and double conversions before
							// turning it back into a string. For example, text 1500 stays 1500
							// through each step and is yielded in string form; because of the
							// integer step, no fractional part reaches the output.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Left empty because this enumerator opens no inner enumerator; the lookups in
				/// state 3 happen inside a single expression.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}


		/// <summary>
		/// Outer filter that narrows the ITR6 elements produced by seq1491_filter to those whose
		/// ScheduleDPM holds a plant-and-machinery Rate40 entry.
		/// </summary>
		class seq1490_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence passed unchanged to seq1491_filter, which reads only its first node.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1490_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1490_filter.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				seq1490_filter closure;

				/// <summary>
				/// Enumerator over a new seq1491_filter. It is created in state 1, owned by this
				/// enumerator, and released in state 3 or in Dispose.
				/// </summary>
				global::System.Collections.IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq1490_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts only the elements that passed both filters, not every element the inner
				/// stage produced.
				/// </summary>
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
							// A new inner filter is built on each walk, so both stages start again
							// from the input's first node every time.
							var2_filter = new seq1491_filter(closure.var1_filter_elements_qname).GetEnumerator();;
							break;

						case 2:
							while (var2_filter.MoveNext())
							{
								// Tests the first ScheduleDPM, then its first PlantMachinery, for
								// a Rate40 element, so a Rate40 under a second ScheduleDPM or
								// PlantMachinery does not count. Example: the inner stage yields X
								// and Y, and only Y's first PlantMachinery has Rate40, so Y alone
								// is returned, with pos 1.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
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
							// Ends the walk; later calls find state 0 and return false without
							// touching the released enumerator.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{

					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Runs the same scan as seq1488_filter, yielding the ITR6 children of the first input node
		/// that contain a ScheduleDPM element, and feeds them to seq1490_filter.
		/// </summary>
		class seq1491_filter : global::System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1491_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1491_filter.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				seq1491_filter closure;

				global::System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq1491_filter closure)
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
							// Only the first input node is examined; an empty input gives this
							// stage nothing to scan beyond what First returns for it.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();;
							break;

						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR6 element without ScheduleDPM is skipped here, so the
								// outer Rate40 test never sees it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{

					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}


		/// <summary>
		/// Uses the same three-item layout as seq1489_seq_, but the third item comes from the
		/// AddlnDeprOnGT180DayAdditions figure.
		/// </summary>
		class seq1492_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1492_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1492_seq_.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				private object current;
				private int pos = 0;

				seq1492_seq_ closure;

				public Enumerator(seq1492_seq_ closure)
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
							// Yields the attribute node passed in, unchanged; its position in the
							// sequence is 1.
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
							// Follows the same path and conversion chain as in seq1489_seq_ with a
							// different last element. If that element's text is fractional, say
							// 250.75, the integer step removes the fraction before the string is
							// built.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Pairs with seq1494_filter in the same way that seq1490_filter pairs with seq1491_filter.
		/// </summary>
		class seq1493_filter : global::System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1493_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1493_filter.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				seq1493_filter closure;

				global::System.Collections.IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq1493_filter closure)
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
							// The seq1494_filter enumerator is owned from here until state 3 or
							// Dispose releases it.
							var2_filter = new seq1494_filter(closure.var1_filter_elements_qname).GetEnumerator();;
							break;

						case 2:
							while (var2_filter.MoveNext())
							{
								// Applies the same first-ScheduleDPM, first-PlantMachinery, Rate40
								// test to each element the inner stage yields.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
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
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{

					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner stage for seq1493_filter, yielding the ITR6 children of the first input node that
		/// have a ScheduleDPM element.
		/// </summary>
		class seq1494_filter : global::System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1494_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1494_filter.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				seq1494_filter closure;

				global::System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq1494_filter closure)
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
							// State already reads 2, so the break below moves straight into the
							// scan within the same call.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();;
							break;

						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Elements that fail this test are passed over inside the while
								// loop without returning, so one MoveNext can skip several
								// children.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{

					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}


		/// <summary>
		/// Yields three items again, the last taken from AddlnDeprDuringYearAdditions under the
		/// same Rate40 DepreciationDetail.
		/// </summary>
		class seq1495_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1495_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1495_seq_.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				private object current;
				private int pos = 0;

				seq1495_seq_ closure;

				public Enumerator(seq1495_seq_ closure)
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
							// The attribute value is the fixed text n on every walk; only the name
							// comes from the closure.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Reads AddlnDeprDuringYearAdditions through the same chain of first
							// matches and numeric conversions used by the other seq_ classes, so a
							// value like 800 is yielded as the string form of 800.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer stage over seq1497_filter that keeps ITR6 elements with a Rate40 entry under their
		/// first ScheduleDPM and PlantMachinery.
		/// </summary>
		class seq1496_filter : global::System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1496_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1496_filter.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				seq1496_filter closure;

				global::System.Collections.IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq1496_filter closure)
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
							// Builds the inner stage fresh for this walk so the two stages run in
							// step, each pulling one element at a time.
							var2_filter = new seq1497_filter(closure.var1_filter_elements_qname).GetEnumerator();;
							break;

						case 2:
							while (var2_filter.MoveNext())
							{
								// Pulls from the inner stage until an element passes or the inner
								// stage runs out, in which case state 3 ends the walk.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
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
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{

					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner stage for seq1496_filter; it shows the same behaviour as the other ITR6 scanners
		/// here.
		/// </summary>
		class seq1497_filter : global::System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1497_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1497_filter.Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				seq1497_filter closure;

				global::System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq1497_filter closure)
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
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();;
							break;

						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Requires at least one ScheduleDPM element under the child before
								// it is handed to the outer Rate40 check.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{

					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}


		partial class seq1498_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item of the sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleDPM subtree is searched for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq1498_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1498_seq_.Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so the first MoveNext returns the first of the items.
				/// </summary>
				int state = 1;
				private object current;
				private int pos = 0;

				seq1498_seq_ closure;

				/// <summary>
				/// Keeps the owning sequence so each step can read its three captured values.
				/// </summary>
				public Enumerator(seq1498_seq_ closure)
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
					get { return current; }
				}
			}
		}
	}
}
