/*
 * Nested lazy enumerables select and compute nodes while mapping an XML ITR3 tax return into
 * spreadsheet output. Each filter chain works in three layers. The innermost class takes the ITR3
 * children of the first input node and keeps those with a ScheduleCGFor23 child. The middle class
 * keeps items whose first ScheduleCGFor23 has an AccruOrRecOfCG child. The outer class keeps items
 * with a Short-Term or Short-Term-Under-111A child under that. The compute-node sequences yield a
 * given node, an attribute valued "n", and a numeric string read from a DateRange field. Every
 * enumerator uses a state field: 1 not started, 2 iterating, 3 exhausted, 0 finished.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		// Filters
		private partial class seq708_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls items one at a time from a seq709 chain over the same input. It returns
				/// true on the first item whose first ScheduleCGFor23, then first AccruOrRecOfCG,
				/// has at least one Short-Term-Under-111A child. The next call resumes the inner
				/// enumerator where it stopped, so matches come out in input order.
				/// </summary>
				public bool MoveNext()
				{
					// The inner chain is built only on the first call, so no XML is read until a
					// consumer actually starts iterating.
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq709_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first element at each level is looked at. If an ITR3 has
							// two ScheduleCGFor23 children, the test depends solely on the first
							// one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos += 1;
								// State stays 2 on a match, so the following call re-enters the
								// while loop instead of rebuilding the inner chain.
								return true;
							}
						}
						// Falling through to state 3 in the same call disposes the exhausted inner
						// enumerator before returning false.
						state = 3;
					}
					if (state == 3)
					{
						// With state 0, later calls skip every branch and return false without
						// touching the released enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops before the end release the inner chain. Clearing the
				/// field drops the reference to it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle layer of the first chain: keeps ITR3 elements from seq710 whose first
		/// ScheduleCGFor23 contains an AccruOrRecOfCG element.
		/// </summary>
		private class seq709_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, held unchanged and handed down to seq710, which reads only its first
			/// item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq709_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call creates an independent enumerator, so the sequence can be walked several
			/// times, and each walk re-evaluates the XML.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq709_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset sets state to 0, not 1, so MoveNext after Reset returns false. A fresh
				/// enumerator from GetEnumerator is needed to iterate again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// One-based count of items yielded so far: 0 before the first MoveNext, 1 after
				/// the first match.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq710_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Exists on the filtered AccruOrRecOfCG list succeeds when the first
							// ScheduleCGFor23 has one or more such children. Their content is not
							// inspected.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq709_filter closure;
				/// <summary>
				/// Enumerator over seq710's output. It is created in state 1 and disposed in state
				/// 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Root of the first chain: turns the input into the stream of ITR3 elements that carry
		/// ScheduleCGFor23.
		/// </summary>
		private class seq710_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq710_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq710_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// First picks the first node of the input, and only its ITR3 children are
						// enumerated. Any further items in the input sequence are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Keeps an ITR3 element only when it has at least one ScheduleCGFor23
							// child. Elements without one are skipped inside the loop, not
							// yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Runs once, right after the last ITR3 child is read, so the child
						// enumerator is released before false is returned.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq710_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		// Compute Nodes
		private class seq711_seq_ : IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the path to the Up16Of3To31Of3 value starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq711_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq711_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly three items, in a fixed order, one per call. The fourth call
				/// finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Passes the stored node through as is, without copying it inside
								// this method.
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								// A new attribute node valued "n" is created on every enumeration,
								// so two walks yield two distinct attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Follows the first ScheduleCGFor23, AccruOrRecOfCG,
								// Short-Term-Under-111A, DateRange and Up16Of3To31Of3 elements.
								// The text is parsed as a decimal, narrowed to an integer and then
								// to an unsigned long, widened back through decimal to double, and
								// written as a string. Text "0042", for example, parses to 42 and
								// is yielded as "42".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos += 1;
								return true;
						}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this sequence holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq711_seq_ closure;
				/// <summary>
				/// Counts down through 1, 2 and 3, each yielding one item, to 0.
				/// </summary>
				private int state = 1;
			}
		}

		// Filters
		private class seq712_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed down unchanged through seq713 to seq714.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq712_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq712_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Outer layer of the second chain: yields items from seq713 whose first
				/// ScheduleCGFor23, then first AccruOrRecOfCG, has a Short-Term child.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq713_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The test asks for a child named Short-Term exactly, so a
							// Short-Term-Under-111A element does not satisfy it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// The inner chain is released only once it is exhausted, or earlier if
						// Dispose is called.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				/// <summary>
				/// Last yielded ITR3 element, returned by Current until the next successful
				/// MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq712_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// State 1 delays building the seq713 enumerator until the first MoveNext.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Middle layer of the second chain: keeps items from seq714 whose first ScheduleCGFor23
		/// has an AccruOrRecOfCG child.
		/// </summary>
		private class seq713_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq713_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq713_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Passes the same input sequence down, so every layer works from one
						// source.
						var2_filter = new seq714_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Same AccruOrRecOfCG test as seq709, applied to seq714's output.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos += 1;
								return true;
							}
						}
						// Reached only after the inner enumerator reports no more items.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq713_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
		}
		/// <summary>
		/// Root of the second chain, with the same logic as seq710: ITR3 children of the first
		/// input node that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq714_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq714_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq714_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Nodes after the first in the input are never read, so only one document
						// root feeds the chain.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Elements without a ScheduleCGFor23 child are dropped here, so the
							// outer layers only see ITR3 elements that have one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR3 child enumerator when the consumer stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq714_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		// Compute Nodes
		private class seq715_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first of the three items.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute valued "n" that is yielded second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the path to Upto15Of9.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq715_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq715_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same three-step sequence as seq711, but the number is read from the Short-Term
				/// branch instead of Short-Term-Under-111A.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								// A fresh "n" attribute is built on each enumeration of this
								// sequence.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Reads the first Upto15Of9 under DateRange under Short-Term under
								// AccruOrRecOfCG under ScheduleCGFor23 of var3_current. The text
								// goes through the same decimal, integer, unsigned long, double
								// and string conversions, so "0042" comes out as "42".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos += 1;
								return true;
						}
					return false;
				}
				/// <summary>
				/// Nothing to dispose; the sequence computes its items directly.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq715_seq_ closure;
				private int state = 1;
			}
		}

		// Filters
		private class seq716_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence forwarded through seq717 to seq718.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq716_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq716_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields items from seq717 whose first ScheduleCGFor23, then first AccruOrRecOfCG,
				/// has a Short-Term child. This is the same test as seq712, applied to a separate
				/// chain.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq717_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first AccruOrRecOfCG is checked, so a Short-Term child
							// under a later sibling is not found.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos += 1;
								return true;
							}
						}
						// State 3 runs in the same call, so exhaustion and cleanup happen
						// together.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq716_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
		}
		/// <summary>
		/// Middle layer of the third chain, identical in logic to seq713.
		/// </summary>
		private class seq717_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq717_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq717_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The seq718 root is created lazily on the first MoveNext.
						var2_filter = new seq718_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Keeps an item when its first ScheduleCGFor23 has at least one
							// AccruOrRecOfCG child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq717_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
		}
		/// <summary>
		/// Root of the third chain: ITR3 children of the first input node that have a
		/// ScheduleCGFor23 child.
		/// </summary>
		private class seq718_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq718_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq718_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first input node is used as the parent whose ITR3 children are
						// listed.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Elements without a ScheduleCGFor23 child are skipped, and the loop
							// moves on to the next ITR3 child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator; clearing the field drops the reference.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq718_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		// Compute Nodes
		private partial class seq719_seq_ : IEnumerable
		{
			/// <summary>
			/// Node to be returned as the first item of this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute this sequence creates.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which this sequence reads its value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq719_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq719_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, so the enumerator is treated as finished rather than restarted.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far, starting at 0.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private object current;
				private int pos;
				private seq719_seq_ closure;
				/// <summary>
				/// Starts at 1, the not-yet-started step of the sequence.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
