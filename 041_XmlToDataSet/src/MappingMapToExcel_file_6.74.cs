/*
 * Builds short, fixed-length sequences of values from a context node and filters elements out of
 * an input document, all as lazy enumerators nested in the partial mapping class. Each seqNNN_seq_
 * class stores the nodes and names passed to it, and its Enumerator hands out exactly three items:
 * two attribute nodes, then the text of one named child element of the context node, sometimes
 * converted to a number first. seq972_filter picks ITR6 elements that have a PARTA_QD child, and
 * seq971_filter wraps it to keep only those whose first PARTA_QD has a ManfactrConcern child.
 * Nothing is computed until MoveNext is called, so the element lookups and conversions run again
 * on every new enumeration.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using Altova;
	using Altova.Mapforce;
	using CoreFunctions = Altova.Functions.Core;
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq960_seq_ : IEnumerable
		{
			/// <summary>
			/// Steps through a fixed three-item sequence, one item per MoveNext call, reading the
			/// enclosing instance's fields at the moment each item is produced.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; it stays null until the first
				/// call and keeps its last value after the sequence ends.
				/// </summary>
				private object current = null;
				/// <summary>
				/// State 1 is the start and states 2 and 3 are the next items; state 0 means
				/// finished, which makes the while loop in MoveNext fall through to return false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 while the first item is
				/// current and 3 after the last.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Shared reference to the owning sequence; several enumerators can read the same
				/// closure without changing it.
				/// </summary>
				private seq960_seq_ closure = null;

				public Enumerator(seq960_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
				}

				/// <summary>
				/// Each case sets the next state before assigning current and returning true, so
				/// the following call resumes at the next item; after case 3 the state is 0 and
				/// every later call returns false.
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
								// The first item is the supplied node itself, passed on unchanged
								// rather than rebuilt.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// FilterElements matches both the local name and the namespace of
								// ItemName, First takes the earliest match, and NodeToString turns
								// that element into its string value, so only the first ItemName
								// child of var3_current counts.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ItemName","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
		                		++pos;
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
		/// Same three-item pattern as seq960_seq_, but its third item comes from the UnitOfMeasure
		/// child element.
		/// </summary>
		private class seq961_seq_ : IEnumerable
		{
			// parameters
		    public seq961_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	// The constructor only stores its arguments; every call to GetEnumerator starts a
		    	// new Enumerator at state 1, so the same instance can be walked more than once and
		    	// each walk repeats the lookups.
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_attribute_qname = var2_create_attribute_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq961_seq_ closure = null;

				public Enumerator(seq961_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// The UnitOfMeasure text goes out as a string with no numeric
								// parsing, unlike the stock and quantity sequences that follow.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("UnitOfMeasure","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
		                		++pos;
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
		/// Unlike the first two sequences, the second item here is built by the enumerator from a
		/// QName instead of being passed in.
		/// </summary>
		private class seq962_seq_ : IEnumerable
		{
			// parameters
		    public seq962_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq962_seq_ closure = null;

				public Enumerator(seq962_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								// CreateAttribute runs inside MoveNext, so each enumeration makes
								// a new attribute named by var2_create_qname with the boxed value
								// "n", rather than sharing one attribute node between passes.
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// The OpeningStock text is parsed as a decimal, then passed
								// through integer, unsigned long and back to decimal and double
								// before being written out as a string; the integer and unsigned
								// long steps mean the result carries a whole-number value, so text
								// such as 250 comes back as the string form of the double 250.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("OpeningStock","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
		                		++pos;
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
		private class seq963_seq_ : IEnumerable
		{
			// parameters
		    public seq963_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq963_seq_ closure = null;

				public Enumerator(seq963_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// PurchaseQty goes through the same parse, integer, unsigned long,
								// decimal and double chain as OpeningStock, so it too comes out as
								// a whole-number string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PurchaseQty","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
		                		++pos;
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
		private class seq964_seq_ : IEnumerable
		{
			// parameters
		    public seq964_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq964_seq_ closure = null;

				public Enumerator(seq964_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// PrevYrConsum uses the same numeric chain; if that child is
								// absent or its text is not a decimal, the outcome depends on how
								// First and ParseDecimal handle that input.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PrevYrConsum","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
		                		++pos;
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
		private class seq965_seq_ : IEnumerable
		{
			// parameters
		    public seq965_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq965_seq_ closure = null;

				public Enumerator(seq965_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// The element name here is spelled PrevyrManfact, with a
								// lower-case y and r, and must match the input exactly because
								// FilterElements compares qualified names.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PrevyrManfact","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
		                		++pos;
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
		private class seq966_seq_ : IEnumerable
		{
			// parameters
		    public seq966_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq966_seq_ closure = null;

				public Enumerator(seq966_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// SaleQty passes through the same whole-number conversion chain as
								// the other quantity sequences.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("SaleQty","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
		                		++pos;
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
		private class seq967_seq_ : IEnumerable
		{
			// parameters
		    public seq967_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq967_seq_ closure = null;

				public Enumerator(seq967_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// ClgStock uses the same unsigned whole-number chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ClgStock","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
		                		++pos;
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
		private class seq968_seq_ : IEnumerable
		{
			// parameters
		    public seq968_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq968_seq_ closure = null;

				public Enumerator(seq968_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// The element name yldFinisProd starts with a lower-case letter
								// and goes through the same unsigned whole-number chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("yldFinisProd","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
		                		++pos;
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
		private class seq969_seq_ : IEnumerable
		{
			// parameters
		    public seq969_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq969_seq_ closure = null;

				public Enumerator(seq969_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// This chain skips the integer and unsigned long steps, so
								// fractions survive: text 12.5 parses to decimal 12.5, becomes
								// double 12.5 and is written from that double.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PercentYld","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))));
		                		++pos;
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
		private class seq970_seq_ : IEnumerable
		{
			// parameters
		    public seq970_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		    {
		    	this.var1_create_attribute_qname = var1_create_attribute_qname;
		    	this.var2_create_qname = var2_create_qname;
		    	this.var3_current = var3_current;
		    }
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var3_current;
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq970_seq_ closure = null;

				public Enumerator(seq970_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								++pos;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// This chain goes through signed long (DecimalToLong and
								// LongToDecimal) instead of unsigned long, so a value such as -40
								// stays in range through every step and comes out as the string
								// form of -40.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AnyShortExces","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
		                		++pos;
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
		/// Lazily yields the ITR6 elements from seq972_filter whose first PARTA_QD child has at
		/// least one ManfactrConcern child, in their input order.
		/// </summary>
		private class seq971_filter : IEnumerable
		{
			// parameters
		    public seq971_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		    	this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
			private System.Collections.IEnumerable var1_filter_elements_qname;
			// locals
			// context locals
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq971_filter closure = null;

				/// <summary>
				/// The inner enumerator over seq972_filter; it is null until the first MoveNext and
				/// again after the sequence ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				public Enumerator(seq971_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								// The break leaves only the switch, not the while loop, so the
								// same MoveNext call goes straight on to case 2 and returns the
								// first match instead of returning with nothing.
								var2_filter = new seq972_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							
							case 2:
							{
								// The loop skips non-matching elements; it ends either on a match
								// with state still 2, so the next call goes on from the following
								// element, or with state 3 once the input runs out.
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first PARTA_QD child is tested, so a
									// ManfactrConcern under a second PARTA_QD of the same element
									// does not make it match.
									if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ManfactrConcern","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PARTA_QD","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								// Breaking here ends the switch with state 3, so the while loop
								// runs case 3, which disposes the inner enumerator and returns
								// false.
								if (state == 3)
								{
									break;
								}
								current = var2_filter.Current;
								++pos;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// The inner enumerator is released as soon as the input runs out,
								// and the field is nulled, so a later Dispose passes null instead
								// of the enumerator it already released.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// A consumer that stops before the end depends on this call to release the inner
				/// filter enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Lazily yields the ITR6 children of the first input node that have at least one PARTA_QD
		/// child, feeding seq971_filter.
		/// </summary>
		private class seq972_filter : IEnumerable
		{
			// parameters
		    public seq972_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		    	this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
			private System.Collections.IEnumerable var1_filter_elements_qname;
			// locals
			// context locals
			// inlines
		    public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq972_filter closure = null;

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				public Enumerator(seq972_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get	{ return current; }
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
								// Only the first item of the input sequence is searched, and ITR6
								// is matched in its own namespace, while PARTA_QD and
								// ManfactrConcern are matched in a different one.
								var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							
							case 2:
							{
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the presence of PARTA_QD is checked here; looking
									// inside it for ManfactrConcern is left to seq971_filter.
									if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PARTA_QD","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
								{
									break;
								}
								// current is set only for an element that passed the test, so
								// Current never holds a rejected ITR6 element.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							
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
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq973_join : IEnumerable
		{
			// parameters
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Three QName fields come first; var1 sits on the line above this one in the parameter
			/// group.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Twelve attribute-node fields follow, var4 through var15, with the context node
			/// var16_current and one more QName, var18_create_qname, declared after them.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			// locals
			// context locals
			private Altova.Mapforce.IMFNode var16_current;
			// inlines
			private Altova.Types.QName var18_create_qname;
		}
	}
}
