/*
 * Builds lazily evaluated sequences over an XML tree that select carry-forward loss elements and
 * turn them into spreadsheet cell content. Filter enumerables are chained three deep. The
 * innermost takes the first node of its source and keeps the ITR6 children that have a ScheduleCFL
 * child. Each outer layer keeps only the items whose nested children along a fixed path exist.
 * Sequence enumerables yield a fixed run of items: a node passed in, one or two new attributes,
 * then a value read from the current node and converted from text to a number or a date serial.
 * Every enumerator shown is a state machine where state 1 is the start and state 0 means finished,
 * and each MoveNext call yields at most one item.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Altova;
	using Altova.Mapforce;
	using System.Xml.Schema;
	using System.Web;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		private partial class seq3222_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields three items, one per call: the node held in var1_create_attribute_qname,
				/// a new attribute named var2_create_qname with the text "n", and the text of a
				/// number read from var3_current. The fourth call returns false. Each case sets
				/// state to the next case before it returns, so the following call resumes there.
				/// </summary>
				public bool MoveNext()
				{
					// Once state is 0 the loop body is skipped, so every later call falls through
					// to return false.
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// The attribute is created only when the second item is requested,
								// not when the enumerator is built.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Starting from var3_current, this takes the first ScheduleCFL
								// child, then its first LossCFFromPrev2ndYearFromAY child, then
								// its first CarryFwdLossDetail child, then its first
								// OthSrcLossRaceHorseCF child. That element's text is parsed as a
								// decimal and passed through integer, unsigned long, decimal and
								// double before being written back as text. Example: the text
								// "2500" stays 2500 at each step and comes out as the string form
								// of the double 2500.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: unlike the filter enumerators, this one opens no inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the items of seq3224_filter, built over the same source, whose first ScheduleCFL
		/// child has at least one LossCFFromPrevYrToAY child. Source order is kept.
		/// </summary>
		private class seq3223_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed unchanged to seq3224_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3223_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator in state 1, so separate walks share no position
			/// or inner enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3223_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last item yielded. It keeps that value after MoveNext has returned false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far. It starts at 0 and rises by one per true result.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back reference to the enumerable, through which the source sequence is read.
				/// </summary>
				private MappingMapToExcel_file_6.seq3223_filter closure;
				/// <summary>
				/// Inner enumerator over seq3224_filter. It is null before the first MoveNext and
				/// null again after the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = inner enumerator not yet opened, 2 = scanning inner items, 3 = inner
				/// exhausted and awaiting release, 0 = finished.
				/// </summary>
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3223_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				/// <summary>
				/// Setting state to 0 makes MoveNext treat the enumerator as finished, so after
				/// Reset it yields nothing. A fresh pass needs a new GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Number of matches returned so far. For example, after two true results it is 2.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Case 1 opens the inner enumerator and breaks, so the while loop goes straight
				/// into case 2 in the same call. Case 2 returns on the first matching inner item
				/// and leaves state at 2, so the next call continues the inner scan after that
				/// item. When the inner items run out, case 3 releases them and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter = new MappingMapToExcel_file_6.seq3224_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Example: inner items A, B, C where only B matches. The first
								// call skips A and returns B. The second call checks C, leaves the
								// loop, reaches case 3 and returns false.
								while (this.var2_filter.MoveNext())
								{
									// Exists is true when the filtered child list is non-empty.
									// Only the first ScheduleCFL child is examined, so a
									// LossCFFromPrevYrToAY under a later ScheduleCFL sibling does
									// not count.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								// The inner enumerator is released as soon as it is exhausted, so
								// a caller that stops at false without calling Dispose still frees
								// it. Clearing the field means a later Dispose passes null rather
								// than the same enumerator again.
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops early while state is still 2 and the inner enumerator
				/// is open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Takes the first item of the source as a node and yields its ITR6 children, matched by
		/// local name and namespace, that have at least one ScheduleCFL child.
		/// </summary>
		private class seq3224_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3224_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3224_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3224_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first source node. It is opened on the
				/// first MoveNext and cleared when finished or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3224_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Later items of the source are ignored. The cast requires the
								// first item to be a node.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									// Only direct ScheduleCFL children of each ITR6 element are
									// tested. An ITR6 element without one is skipped without
									// ending the scan.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								// Releases the child enumerator at the end so nothing stays open
								// if the caller never calls Dispose.
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Four-item sequence built from the three constructor values. It is like the three-item
		/// sequences, but adds an attribute before a date value.
		/// </summary>
		private class seq3225_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded as the first item, unchanged.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute yielded second, which always carries the text "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the DateOfFiling path begins.
			/// </summary>
			private IMFNode var3_current;

			public seq3225_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator reads the stored fields through its closure, so all enumerators
				// from one instance see the same three values.
				return new MappingMapToExcel_file_6.seq3225_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3225_seq_ closure;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3225_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Yields the stored node, the "n" attribute, an attribute "f" with value "d", and
				/// then the date text. The fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								// The attribute name has an empty namespace. Of the sequences
								// shown, only this one yields a third attribute item.
								this.current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								this.pos++;
								return true;
							case 4:
								this.state = 0;
								// Reads the first DateOfFiling under the first CarryFwdLossDetail,
								// under the first LossCFFromPrevYrToAY, under the first
								// ScheduleCFL of var3_current. Its text is parsed as a date,
								// converted by DateToXLSX to a spreadsheet date number, and
								// written out as the text of that double.
								this.current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current))))))))))));
								// After this last item pos is 4, so Position reports four items.
								this.pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: the items are computed directly and no inner enumerator is
				/// opened.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the items of seq3227_filter whose path ScheduleCFL, LossCFFromPrevYrToAY,
		/// CarryFwdLossDetail leads to at least one HPLossCF element. Each level after the first
		/// uses only the first matching child.
		/// </summary>
		private class seq3226_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3226_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3226_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3226_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3226_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The chain is seq3228_filter, which selects ITR6 elements with
								// ScheduleCFL, then seq3227_filter, which adds
								// LossCFFromPrevYrToAY, then this filter, which adds HPLossCF.
								this.var2_filter = new MappingMapToExcel_file_6.seq3227_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter.MoveNext())
								{
									// The outer levels were already checked for existence by
									// seq3227_filter. Here they are navigated with First, and only
									// the deepest HPLossCF level is tested.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the items of seq3228_filter whose first ScheduleCFL child has a
		/// LossCFFromPrevYrToAY child. The test is the same as in seq3223_filter.
		/// </summary>
		private class seq3227_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3227_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3227_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3227_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3227_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter = new MappingMapToExcel_file_6.seq3228_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter.MoveNext())
								{
									// An item whose first ScheduleCFL lacks LossCFFromPrevYrToAY
									// is skipped, and the scan moves on to the next ITR6 element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Takes the first source item as a node and yields its ITR6 children that have a
		/// ScheduleCFL child. This is the same selection as seq3224_filter.
		/// </summary>
		private class seq3228_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3228_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3228_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3228_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3228_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// An empty source or a first node with no ITR6 children leaves
								// nothing to scan, so the first MoveNext ends in case 3 and
								// returns false.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence: the stored node, an attribute named var2_create_qname with the text
		/// "n", and a number read from the HPLossCF path of var3_current.
		/// </summary>
		private class seq3229_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq3229_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3229_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3229_seq_ closure;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3229_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The first item is the constructor's node itself, not a copy
								// built here.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// This reads the same ScheduleCFL, LossCFFromPrevYrToAY,
								// CarryFwdLossDetail, HPLossCF path that seq3226_filter tests, and
								// converts the text as in the other numeric item. Example: "750"
								// comes out as the string form of the double 750.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								this.pos++;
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
		/// Yields the items of seq3231_filter whose ScheduleCFL, LossCFFromPrevYrToAY,
		/// CarryFwdLossDetail path has at least one BusLossOthThanSpecLossCF child.
		/// </summary>
		private class seq3230_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3230_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3230_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3230_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3230_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter = new MappingMapToExcel_file_6.seq3231_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter.MoveNext())
								{
									// Only the deepest level is tested here. The outer levels are
									// required by seq3231_filter, and only the first match at each
									// of them is followed.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the items of seq3232_filter whose first ScheduleCFL child has a
		/// LossCFFromPrevYrToAY child.
		/// </summary>
		private class seq3231_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3231_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3231_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3231_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3231_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The inner chain is built over the same source sequence that this
								// filter received.
								this.var2_filter = new MappingMapToExcel_file_6.seq3232_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Takes the first source item as a node and yields its ITR6 children that have a
		/// ScheduleCFL child.
		/// </summary>
		private class seq3232_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3232_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq3232_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3232_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3232_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The ITR6 name is matched in its own namespace, while the
								// ScheduleCFL test below uses a different one.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq3233_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node that the sequence yields unchanged as its first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name stored for the sequence's items.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node stored for reading values along a child path.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// The constructor only stores the values, and nothing is read from the tree until
			/// enumeration.
			/// </summary>
			public seq3233_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call creates a new enumerator in state 1 bound to this instance.
				return new MappingMapToExcel_file_6.seq3233_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last item yielded, exposed through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_6.seq3233_seq_ closure;
				/// <summary>
				/// Starts at 1, and 0 means finished.
				/// </summary>
				private int state;

				public Enumerator(MappingMapToExcel_file_6.seq3233_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				/// <summary>
				/// After Reset, state 0 marks the enumerator as finished rather than restarting it,
				/// and Position drops to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}
	}
}
