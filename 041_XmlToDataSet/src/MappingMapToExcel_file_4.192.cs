/*
 * Builds lazy node sequences over an income-tax return XML tree. Each *_filter enumerable takes a
 * source sequence, looks under its first node for ITR4 child elements, and yields only those whose
 * PARTA_PL branch contains a given element: NoBooksOfAccPL, or a tax item under
 * DebitsToPL/RatesTaxesPays/ExciseCustomsVAT. Each *_seq_ enumerable takes two attribute nodes and
 * one context node. It yields the two attributes, then the text of an element that one of the
 * filters tests for, re-rendered through a chain of numeric conversions. Every enumerator is a
 * single-pass state machine, and MoveNext must return true before Current is meaningful.
 */
using System.Xml.XPath;
using System.Collections;
using Altova;
using Altova.Functions;
using XmlToDataSet;
using Altova.Mapforce;
using System.Xml.Serialization;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2215_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs through states 1 (open the ITR4 child enumerator), 2 (scan children), 3
				/// (release it) and 0 (finished). Cases that only change state fall back into the
				/// while loop, so one call either yields the next matching ITR4 node or reports the
				/// end.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								// Only the first node of the closure's source sequence is
								// searched; any later nodes are ignored. The child enumerator is
								// kept in a field so that state 2 resumes where the previous call
								// stopped.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Running out of ITR4 children moves to state 3 instead of
								// returning at once, so the child enumerator is disposed before
								// false is returned.
								if (!var2_filter_elements_qname.MoveNext()) 
								{ 
									state = 3;
									break;
								} 
								// An ITR4 node passes when its first PARTA_PL child has at least
								// one NoBooksOfAccPL child. A node that fails is skipped by
								// breaking back into the loop with state still 2, which tries the
								// next child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts yielded nodes only, not scanned ones, so Position
									// is 1 after the first match even if several children were
									// skipped.
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// With state 0 set, any later MoveNext call falls straight past
								// the while loop and returns false.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops early release the ITR4 child enumerator that state 3
				/// would otherwise dispose. Clearing the field keeps a second Dispose from reaching
				/// the same enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence: the two stored attribute nodes, then the Expenses value found at
		/// PARTA_PL/NoBooksOfAccPL/Expenses under var3_current, as a string.
		/// </summary>
		private class seq2216_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2216_seq_ closure;
				private int state = 1;

				public Enumerator(seq2216_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets state to 0 rather than 1, so after it MoveNext yields nothing. pos
				/// still restarts at 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each call returns one item and moves state 1→2→3→0. A full pass therefore yields
				/// three items, and a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: 
								state = 0;
								// The element text is parsed as a decimal, reduced by
								// DecimalToInteger, passed through unsigned long and back to
								// decimal, then turned into a double and finally a string. For
								// text "1500", every step holds the whole number 1500. For text
								// with a fraction, the result carries the integer that
								// DecimalToInteger produces, not the fraction. The path is walked
								// only now, when the third item is requested.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Expenses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator between calls, and
				/// every value comes from the closure fields.
				/// </summary>
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// These two nodes are yielded first and second exactly as given, with no inspection.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node whose PARTA_PL descendant path supplies the third item.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Only stores references. No XML is read until an enumerator reaches its third state.
			/// </summary>
			public seq2216_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call makes a fresh enumerator at state 1, so a new walk comes from calling
			/// GetEnumerator again, not from Reset.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same test as the NoBooksOfAccPL filter above: yields ITR4 children of the first source
		/// node whose first PARTA_PL child holds NoBooksOfAccPL.
		/// </summary>
		private class seq2217_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2217_filter closure;
				/// <summary>
				/// Enumerator over ITR4 children. It is null before state 1 runs and again after
				/// state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starting at 1 makes the first MoveNext open the child enumerator. State 0 means
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2217_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								// Built lazily on the first MoveNext, so constructing the filter
								// or its enumerator does not touch the source sequence.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) 
								{ 
									state = 3;
									break;
								} 
								// Only the first PARTA_PL child is examined; a node with
								// NoBooksOfAccPL under a second PARTA_PL would be skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								// Returning false here ends the pass; state 0 keeps every later
								// call returning false as well.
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

			/// <summary>
			/// Source sequence. Only its first item is used, as the node whose ITR4 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2217_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each enumerator holds its own state and child enumerator, so separate enumerations
			/// of one filter do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then the NetProfit value at
		/// PARTA_PL/NoBooksOfAccPL/NetProfit under var3_current.
		/// </summary>
		private class seq2218_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2218_seq_ closure;
				private int state = 1;

				public Enumerator(seq2218_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: 
								state = 0;
								// Unlike the other sequences here, this chain goes through signed
								// long (DecimalToLong/LongToDecimal) rather than unsigned long.
								// Text "1500" still ends as the whole number 1500 rendered as a
								// string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetProfit", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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

			/// <summary>
			/// Passed through unchanged as the first and second items.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2218_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Keeps ITR4 children whose path
		/// PARTA_PL/DebitsToPL/RatesTaxesPays/ExciseCustomsVAT/UnionExciseDuty exists.
		/// </summary>
		private class seq2219_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2219_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2219_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								// As in the other filters, only the first item of the source
								// sequence is used as the parent of the ITR4 children.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) 
								{ 
									state = 3;
									break;
								} 
								// Every step above the last takes only the first element found, so
								// a second DebitsToPL or RatesTaxesPays sibling is never searched.
								// Only the final UnionExciseDuty step is tested for any match at
								// all.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The child enumerator is disposed and cleared here so that a
								// later Dispose call has nothing left to release.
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

			/// <summary>
			/// Source sequence; its first node is the parent searched for ITR4 elements.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2219_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then the UnionExciseDuty value along the same five-level
		/// path the filter above tests, as a string.
		/// </summary>
		private class seq2220_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2220_seq_ closure;
				private int state = 1;

				public Enumerator(seq2220_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: 
								state = 0;
								// Same unsigned-long conversion chain as the Expenses sequence.
								// Every level of the path, including UnionExciseDuty itself, takes
								// its first element.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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

			/// <summary>
			/// The attribute nodes are stored by reference and handed out as Current unchanged.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Construction only records the three nodes; the path is read on the third MoveNext.
			/// </summary>
			public seq2220_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Keeps ITR4 children that have
		/// PARTA_PL/DebitsToPL/RatesTaxesPays/ExciseCustomsVAT/ServiceTax, with first-match lookups
		/// above the last step.
		/// </summary>
		private class seq2221_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2221_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2221_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) 
								{ 
									state = 3;
									break;
								} 
								// Differs from the UnionExciseDuty filter only in the final
								// element name. A child lacking ServiceTax is skipped while state
								// stays 2.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Cleanup runs once; the null field afterwards marks that the
								// child enumerator is already released.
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

			/// <summary>
			/// Source sequence whose first node holds the ITR4 children to test.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2221_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then the ServiceTax value read along the same path the
		/// ServiceTax filter tests.
		/// </summary>
		private class seq2222_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2222_seq_ closure;
				private int state = 1;

				public Enumerator(seq2222_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: 
								state = 0;
								// The ServiceTax text goes through the unsigned-long chain. The
								// path is resolved only when the third item is requested, so
								// changes to the tree before then are seen.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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

			/// <summary>
			/// Returned as the first and second items without any check.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2222_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Keeps ITR4 children that have
		/// PARTA_PL/DebitsToPL/RatesTaxesPays/ExciseCustomsVAT/VATorSaleTax.
		/// </summary>
		private class seq2223_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2223_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2223_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) 
								{ 
									state = 3;
									break;
								} 
								// As with the other tax filters, only the first element at each
								// level above VATorSaleTax is followed.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("VATorSaleTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Disposing before clearing the field lets the child enumerator
								// release its resources before the reference is dropped.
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

			/// <summary>
			/// Only the first node of this sequence is searched for ITR4 children.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2223_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then the VATorSaleTax value from the same path the
		/// VATorSaleTax filter checks.
		/// </summary>
		private class seq2224_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2224_seq_ closure;
				private int state = 1;

				public Enumerator(seq2224_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(state != 0)
					{ 
						switch(state)
						{
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: 
								state = 0;
								// Same unsigned-long chain as the other tax items. For text "1500"
								// the third item is the string form of 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("VATorSaleTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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

			/// <summary>
			/// Handed out as the first and second items in the order given to the constructor.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2224_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq2225_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				/// <summary>
				/// Source filter whose first node is searched by the MoveNext in this enumerator.
				/// </summary>
				private seq2225_filter closure;
				/// <summary>
				/// Child enumerator that MoveNext keeps between calls and Dispose releases.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 makes the first MoveNext set up the child enumerator.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2225_filter closure)
				{
					this.closure = closure;
				}
			}

			/// <summary>
			/// Source sequence whose first node supplies the ITR4 children.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2225_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator at its start state on every call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
