/*
 * Each nested enumerable class here is a lazy, re-startable sequence over XML nodes, and each of
 * its enumerators walks a small state machine on successive MoveNext calls instead of building a
 * list. The pipelines come in stages: an inner filter takes the first node of its input, lists
 * that node's ITR4S children and keeps those that have an ITR4S_IncomeDeductions/DeductUndChapVIA
 * path. An outer filter wraps that inner filter and keeps only nodes whose DeductUndChapVIA also
 * has one named deduction child, such as Section80C, Section80CCC or Section80CCDEmployeeOrSE. The
 * matching seq_ classes yield three items for one node: a node supplied by the caller, an
 * attribute with the value "n", and the named deduction's text turned into a numeric string.
 * Enumerators that own an inner enumerator release it when the source runs out and again in
 * Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using Altova.Types;
using Altova.Functions;
namespace XmlToDataSet
{
 	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider 
	{
		private partial class seq310_join: IEnumerable 
		{
			partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases the join's filter enumerators and sets every field to null, so a second
				/// Dispose passes null to MFEnumerator.Dispose instead of disposing the same
				/// enumerator twice.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter); var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter); var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter); var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter); var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter); var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter); var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter); var52_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter); var58_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter); var60_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter); var62_filter = null;
				}
			}
		}

		/// <summary>
		/// Outer Section80C filter: it passes through only those nodes from seq312_filter whose
		/// ITR4S_IncomeDeductions/DeductUndChapVIA element has a Section80C child, so a node must
		/// pass both stages to come out.
		/// </summary>
		private class seq311_filter: IEnumerable
		{
			/// <summary>
			/// The input sequence is kept as given and only read when enumeration starts, so each
			/// GetEnumerator call re-reads it.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq311_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				/// <summary>
				/// State 1 means not started, 2 means scanning the inner sequence, 3 means the
				/// inner sequence is exhausted, and 0 means finished; in state 0 every MoveNext
				/// returns false.
				/// </summary>
				private int state = 1;
				seq311_filter closure;
				/// <summary>
				/// Inner enumerator over the seq312_filter results; this enumerator creates it and
				/// owns it until it is exhausted or disposed.
				/// </summary>
				IEnumerator var2_filter;

				public Enumerator(seq311_filter closure)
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
				/// Each call resumes the scan where the last accepted node left off, so a node is
				/// tested at most once per enumeration and the nodes come out in the inner
				/// sequence's order.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner filter is built only on the first call, so nothing is read
						// from the input until the caller first asks for an item.
						var2_filter = new seq312_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								// Running out of inner nodes leaves the loop in state 3 so the
								// cleanup below runs in this same call.
								state = 3; break;
							}
							// Each path step takes only the first ITR4S_IncomeDeductions and the
							// first DeductUndChapVIA, so a Section80C under a later sibling of
							// either element does not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80C", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								// Returning from inside the loop keeps state at 2, so the next
								// call goes on with the following inner node.
								current = var2_filter.Current;pos++;return true;
							}
							state = 2;
						}
					}
					if (state == 3)
					{
						// Cleanup runs once: state becomes 0 before the inner enumerator is
						// released, so later calls return false without touching it.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}
				/// <summary>
				/// Dispose may come before the source is exhausted, so it releases the inner
				/// enumerator itself rather than relying on the state-3 cleanup.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}		
		}

		/// <summary>
		/// Base filter shared in shape by the Section80CCC and Section80CCD pipelines: it reads
		/// only the first node of its input, lists that node's ITR4S children in the ITR4S
		/// namespace and keeps those with an ITR4S_IncomeDeductions/DeductUndChapVIA path.
		/// </summary>
		private class seq312_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq312_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq312_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq312_filter closure)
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
						// Only the first item of the input is searched; any later items in the
						// input sequence are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; break;
							}
							// The element names checked here sit in the master namespace, while
							// the ITR4S element itself is matched in the ITR4S namespace, so both
							// URIs must match the document.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;pos++;return true;
							}
							state = 2;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Yields exactly three items in fixed order for one node: the supplied attribute node, a
		/// newly created attribute with the value "n", and the Section80C amount as a string;
		/// Position reads 1, 2 and 3 after each.
		/// </summary>
		private class seq313_seq_: IEnumerable
		{
			/// <summary>
			/// Node passed in by the caller and returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Node whose ITR4S_IncomeDeductions/DeductUndChapVIA/Section80C text supplies the
			/// third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq313_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq313_seq_ closure;

				public Enumerator(seq313_seq_ closure)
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
					// The while loop ends only in state 0, and each case sets the next state
					// before it returns, so the three items come out once and later calls return
					// false.
					while (state != 0) switch (state)
					{
						case 1:
						state = 2;current = closure.var1_create_attribute_qname;pos++;return true;
						
						case 2:
						// A new attribute node is created on every enumeration, not shared between
						// enumerations.
						state = 3;current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));pos++;return true;
						
						case 3:
						// The first Section80C text is parsed as a decimal and passed through
						// integer, unsigned-long, decimal and double conversions before being
						// written as a string; for text "150000" the chain yields 150000 at each
						// step and the string form of the double 150000.
						state = 0;current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80C", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));pos++;return true;
						
					} return false;
				}
				/// <summary>
				/// Nothing is held that needs releasing, because the three items are computed from
				/// the closure's fields on demand.
				/// </summary>
				public void Dispose()
				{
				}
			}		
		}

		/// <summary>
		/// Outer Section80CCC filter: same scan as the Section80C filter, but over seq315_filter
		/// and testing for a Section80CCC child of DeductUndChapVIA.
		/// </summary>
		private class seq314_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq314_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq314_filter closure;
				IEnumerator var2_filter;

				public Enumerator(seq314_filter closure)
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
						// Built lazily on the first MoveNext, like the other outer filters, and
						// released when exhausted or disposed.
						var2_filter = new seq315_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3; break;
							}
							// Only the first ITR4S_IncomeDeductions and the first DeductUndChapVIA
							// beneath each node are searched for Section80CCC.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80CCC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;pos++;return true;
							}
							state = 2;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Inner stage for the Section80CCC pipeline, built the same way as seq312_filter: ITR4S
		/// children of the first input node that have an ITR4S_IncomeDeductions/DeductUndChapVIA
		/// path.
		/// </summary>
		private class seq315_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq315_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq315_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq315_filter closure)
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
						// Only the first input item is read; an empty input gives this filter
						// nothing to pass along.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;pos++;return true;
							}
							state = 2;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Three-item sequence like seq313_seq_, but the third item is taken from Section80CCC
		/// instead of Section80C.
		/// </summary>
		private class seq316_seq_: IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq316_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq316_seq_ closure;

				public Enumerator(seq316_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
						state = 2;current = closure.var1_create_attribute_qname;pos++;return true;
						
						case 2:
						state = 3;current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));pos++;return true;
						
						case 3:
						// Same conversion chain as the Section80C case: decimal, integer, unsigned
						// long, decimal, double, then string, applied to the first Section80CCC
						// text under the stored node.
						state = 0;current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80CCC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));pos++;return true;
						
					} return false;
				}
				public void Dispose()
				{
				}
			}		
		}

		/// <summary>
		/// Outer Section80CCDEmployeeOrSE filter over seq318_filter; a node passes only if its
		/// DeductUndChapVIA holds a Section80CCDEmployeeOrSE child.
		/// </summary>
		private class seq317_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq317_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq317_filter closure;
				IEnumerator var2_filter;

				public Enumerator(seq317_filter closure)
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
						var2_filter = new seq318_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3; break;
							}
							// The element name is matched exactly, so Section80CCDEmployer does
							// not satisfy this test.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80CCDEmployeeOrSE", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;pos++;return true;
							}
							state = 2;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
		/// Inner stage for the Section80CCDEmployeeOrSE pipeline, built the same way as
		/// seq312_filter and seq315_filter.
		/// </summary>
		private class seq318_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq318_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq318_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq318_filter closure)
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
						// The ITR4S children are read from the first node of the input sequence
						// only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3; break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;pos++;return true;
							}
							state = 2;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Three-item sequence whose third item is the Section80CCDEmployeeOrSE amount, converted
		/// in the same way as in seq313_seq_.
		/// </summary>
		private class seq319_seq_: IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq319_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq319_seq_ closure;

				public Enumerator(seq319_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
						state = 2;current = closure.var1_create_attribute_qname;pos++;return true;
						
						case 2:
						state = 3;current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));pos++;return true;
						
						case 3:
						// Reads the first Section80CCDEmployeeOrSE text under
						// ITR4S_IncomeDeductions/DeductUndChapVIA of the stored node and turns it
						// into a string through the same decimal, integer, unsigned-long, decimal
						// and double steps.
						state = 0;current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80CCDEmployeeOrSE", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));pos++;return true;
						
					} return false;
				}
				public void Dispose()
				{
				}
			}		
		}

		/// <summary>
		/// Outer Section80CCDEmployer filter: scans seq321_filter results and keeps nodes whose
		/// DeductUndChapVIA holds a Section80CCDEmployer child.
		/// </summary>
		private class seq320_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq320_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{	
				object current;
				int pos;
				private int state = 1;
				seq320_filter closure;
				IEnumerator var2_filter;

				public Enumerator(seq320_filter closure)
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
						// The inner seq321_filter gets the same input sequence this filter was
						// built with.
						var2_filter = new seq321_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3; break;
							}
							// A node lacking Section80CCDEmployer is skipped and the loop moves to
							// the next inner node without returning.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80CCDEmployer", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4S_IncomeDeductions", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;pos++;return true;
							}
							state = 2;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator even when the caller stops before the scan reaches
				/// its end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}		
		}

		private partial class seq321_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence for the Section80CCDEmployer inner stage, stored unread until
			/// enumeration begins.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// The constructor only stores the sequence; no nodes are read until the class is
			/// enumerated.
			/// </summary>
			public seq321_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
