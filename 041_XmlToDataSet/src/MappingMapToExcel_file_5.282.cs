/*
 * Pulls six values out of an XML tree, each as the third item of a three-item sequence whose first
 * two items are a given attribute node and a new attribute with the value "n". The work is split
 * into pairs of lazily evaluated IEnumerable classes. Each filter class walks the ITR5 children of
 * the first node it is given and yields only those that contain a Schedule80_IB element. Each seq
 * class reads one named child of Schedule80_IB under the node it holds. Every class keeps its
 * inputs in fields set by its constructor and builds a fresh enumerator per GetEnumerator call, so
 * nothing is read until MoveNext runs.
 */
using altova = Altova;
using System.Collections;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Lazy filter over the ITR5 elements under the first node of the given sequence, keeping
		/// those that have at least one Schedule80_IB child; the later filter classes repeat this
		/// logic unchanged.
		/// </summary>
		private class seq3318_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is ever read, and only when the enumerator first
			/// moves.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the sequence without reading it, so building the filter costs nothing until
			/// enumeration begins.
			/// </summary>
			public seq3318_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns an independent enumerator over the same input, so two loops over
			/// one filter do not share position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3318_filter.Enumerator(this);
			}
			/// <summary>
			/// State machine: 1 opens the child enumerator, 2 scans it for matches, 3 releases it
			/// and ends, and 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded ITR5 element; it keeps its previous value after MoveNext returns
				/// false.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; the first match makes it 1.
				/// </summary>
				int pos;
				seq3318_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children, created in state 1 and set to null once
				/// released.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the child enumerator.
				/// </summary>
				int state = 1;
				public Enumerator(seq3318_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Zeroes state and pos without touching the child enumerator; with state 0 the
				/// MoveNext loop body does not run.
				/// </summary>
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
				/// Loops until some state returns; case 1 ends with break rather than return, so
				/// the first call both opens the children and searches for the first match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// First takes only the leading node of the input, FilterElements
								// selects its ITR5 children by qualified name, and the enumerator
								// is kept in a field so later calls resume the same scan.
								var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							break;
							case 2:
							{
								// Resumes after the last match; e.g. with ITR5 children A (no
								// Schedule80_IB), B and C (each with one), the first call yields B
								// with pos 1, the second yields C with pos 2, and the third moves
								// on to state 3.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists is true when at least one Schedule80_IB child is
									// present; the ITR5 element itself is yielded, not the
									// schedule.
									if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached only when the children run out, so the cleanup in state
								// 3 runs on the next loop pass of this same call.
								state = 3;
							}
							break;
							case 3:
							{
								state = 0;
								// Releases the child enumerator and drops the reference, so it is
								// not held after the end of the sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator when a caller stops before the end; after state 3
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence built from an attribute node, a qualified name and a context
		/// node; each item is computed only when MoveNext reaches it.
		/// </summary>
		private class seq3319_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose Schedule80_IB child holds DeductBackDisttUs80_IB_5; it is read only when
			/// the third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3319_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3319_seq_.Enumerator(this);
			}
			/// <summary>
			/// Holds no child enumerator, so its Dispose has nothing to release.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3319_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance; 0 after the third item ends
				/// the sequence.
				/// </summary>
				int state = 1;
				public Enumerator(seq3319_seq_ closure)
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
				/// Every live state returns, so the loop body runs at most once per call; pos goes
				/// 1, 2, 3, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute is created on each enumeration, with the boxed
								// string n as its value.
								current = altova.Functions.Core.CreateAttribute(closure.var2_create_qname, altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the first Schedule80_IB under the context node and its
								// first DeductBackDisttUs80_IB_5 child, parses the text as
								// decimal, then converts it to an integer and an unsigned long,
								// back to decimal and to double before formatting, so the item is
								// a whole number as a string; e.g. text 2500 stays 2500 through
								// every step.
								current = altova.CoreTypes.DoubleToString(altova.CoreTypes.DecimalToDouble(altova.CoreTypes.ULongToDecimal(altova.CoreTypes.DecimalToULong(altova.CoreTypes.DecimalToInteger(altova.CoreTypes.ParseDecimal(altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"DeductBackDisttUs80_IB_5", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only when MoveNext is called after the sequence has ended or after
					// Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same ITR5 filter as seq3318_filter, with its own enumerator type and input field.
		/// </summary>
		private class seq3320_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3320_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3320_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3320_filter closure;
				/// <summary>
				/// Opened on the first MoveNext and held between calls so each call continues the
				/// scan.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3320_filter closure)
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
							{
								state = 2;
								// Only the first node of the input is searched; any further nodes
								// in the sequence are ignored.
								var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							break;
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR5 element without a Schedule80_IB child is skipped,
									// and the loop moves on to the next sibling within this call.
									if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}
							break;
							case 3:
							{
								state = 0;
								// Releasing here, before returning false, means a caller that runs
								// the loop to completion needs no separate Dispose to free the
								// children.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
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
		/// Three-item sequence like seq3319_seq_, except that the third item comes from
		/// DeductMultiplexUs80_IB_7A.
		/// </summary>
		private class seq3321_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node searched for Schedule80_IB when the third item is built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3321_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3321_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3321_seq_ closure;
				int state = 1;
				public Enumerator(seq3321_seq_ closure)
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
							{
								state = 2;
								// The stored attribute node goes out first, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second item is a new attribute named by the stored QName with
								// value n.
								current = altova.Functions.Core.CreateAttribute(closure.var2_create_qname, altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same parse and conversion chain as in seq3319_seq_, reading the
								// first DeductMultiplexUs80_IB_7A under the first Schedule80_IB; a
								// fractional value comes out as a whole number.
								current = altova.CoreTypes.DoubleToString(altova.CoreTypes.DecimalToDouble(altova.CoreTypes.ULongToDecimal(altova.CoreTypes.DecimalToULong(altova.CoreTypes.DecimalToInteger(altova.CoreTypes.ParseDecimal(altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"DeductMultiplexUs80_IB_7A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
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
		/// Another copy of the ITR5 filter; its enumerator behaves exactly like the one in
		/// seq3318_filter.
		/// </summary>
		private class seq3322_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3322_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3322_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3322_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3322_filter closure)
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
							{
								state = 2;
								// Builds the ITR5 child enumerator once per enumeration; a new
								// GetEnumerator call starts over from here.
								var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							break;
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Match test: the ITR5 element must contain a Schedule80_IB
									// element.
									if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}
							break;
							case 3:
							{
								state = 0;
								// Final cleanup after the scan is exhausted; the state is set to 0
								// first, so later calls skip the loop and return false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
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
		/// Three-item sequence whose third item is read from DeductConvCentUs80_IB_7B.
		/// </summary>
		private class seq3323_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3323_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3323_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3323_seq_ closure;
				int state = 1;
				public Enumerator(seq3323_seq_ closure)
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
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Attribute value n is fixed; only the name varies with the
								// constructor argument.
								current = altova.Functions.Core.CreateAttribute(closure.var2_create_qname, altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same chain as the other seq classes, reading the first
								// DeductConvCentUs80_IB_7B under the first Schedule80_IB of the
								// context node.
								current = altova.CoreTypes.DoubleToString(altova.CoreTypes.DecimalToDouble(altova.CoreTypes.ULongToDecimal(altova.CoreTypes.DecimalToULong(altova.CoreTypes.DecimalToInteger(altova.CoreTypes.ParseDecimal(altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"DeductConvCentUs80_IB_7B", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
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
		/// ITR5 filter identical in behaviour to seq3318_filter.
		/// </summary>
		private class seq3324_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3324_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3324_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3324_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3324_filter closure)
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
							{
								state = 2;
								// Opens the ITR5 children of the input's first node; the break
								// that follows continues into state 2 in the same call.
								var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							break;
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Yields only ITR5 elements that contain at least one
									// Schedule80_IB element.
									if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}
							break;
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Safe to call at any point in the enumeration; it only releases and nulls the
				/// child enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is read from DeductScientificResUs80_IB_8A.
		/// </summary>
		private class seq3325_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3325_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3325_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				/// <summary>
				/// Counts items yielded; it reaches 3 once the numeric string has been returned.
				/// </summary>
				int pos;
				seq3325_seq_ closure;
				int state = 1;
				public Enumerator(seq3325_seq_ closure)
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
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = altova.Functions.Core.CreateAttribute(closure.var2_create_qname, altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same conversion chain, reading the first
								// DeductScientificResUs80_IB_8A under the first Schedule80_IB of
								// the context node.
								current = altova.CoreTypes.DoubleToString(altova.CoreTypes.DecimalToDouble(altova.CoreTypes.ULongToDecimal(altova.CoreTypes.DecimalToULong(altova.CoreTypes.DecimalToInteger(altova.CoreTypes.ParseDecimal(altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"DeductScientificResUs80_IB_8A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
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
		/// ITR5 filter identical in behaviour to seq3318_filter.
		/// </summary>
		private class seq3326_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3326_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3326_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3326_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3326_filter closure)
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
							{
								state = 2;
								// Only the first node of the input sequence is used as the parent
								// for the ITR5 lookup.
								var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							break;
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// The Schedule80_IB check runs against each ITR5 element in
									// turn, in document order as returned by FilterElements.
									if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}
							break;
							case 3:
							{
								state = 0;
								// The child enumerator is released as soon as no ITR5 element
								// remains.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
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
		/// Three-item sequence whose third item is read from DeductMinOilUs80_IB_9.
		/// </summary>
		private class seq3327_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3327_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3327_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3327_seq_ closure;
				int state = 1;
				public Enumerator(seq3327_seq_ closure)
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
							{
								state = 2;
								// First item: the attribute node passed to the constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = altova.Functions.Core.CreateAttribute(closure.var2_create_qname, altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same conversion chain, reading the first DeductMinOilUs80_IB_9
								// under the first Schedule80_IB of the context node.
								current = altova.CoreTypes.DoubleToString(altova.CoreTypes.DecimalToDouble(altova.CoreTypes.ULongToDecimal(altova.CoreTypes.DecimalToULong(altova.CoreTypes.DecimalToInteger(altova.CoreTypes.ParseDecimal(altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"DeductMinOilUs80_IB_9", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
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
		/// ITR5 filter identical in behaviour to seq3318_filter.
		/// </summary>
		private class seq3328_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3328_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3328_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3328_filter closure)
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
							{
								state = 2;
								// Opens the ITR5 children of the input's first node on the first
								// MoveNext only.
								var2_filter_elements_qname = altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							break;
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps only ITR5 elements with a Schedule80_IB child; the
									// others are passed over without being yielded.
									if (altova.Functions.Core.Exists(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}
							break;
							case 3:
							{
								state = 0;
								// Releases the child enumerator once the scan finishes.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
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
		/// Three-item sequence whose third item is read from DeductHousUs80_IB_10.
		/// </summary>
		private class seq3329_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3329_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3329_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3329_seq_ closure;
				int state = 1;
				public Enumerator(seq3329_seq_ closure)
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
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second item: a new attribute named by the stored QName, with
								// value n.
								current = altova.Functions.Core.CreateAttribute(closure.var2_create_qname, altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same conversion chain, reading the first DeductHousUs80_IB_10
								// under the first Schedule80_IB of the context node, so the item
								// is a whole-number string.
								current = altova.CoreTypes.DoubleToString(altova.CoreTypes.DecimalToDouble(altova.CoreTypes.ULongToDecimal(altova.CoreTypes.DecimalToULong(altova.CoreTypes.DecimalToInteger(altova.CoreTypes.ParseDecimal(altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"DeductHousUs80_IB_10", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) altova.Functions.Core.First(altova.Functions.Core.FilterElements(altova.Functions.Core.CreateQName(@"Schedule80_IB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		private partial class seq3330_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence for this filter, held in the same way as in the filter classes above.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
