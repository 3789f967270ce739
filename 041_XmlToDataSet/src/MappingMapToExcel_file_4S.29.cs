/*
 * Lazily filters and reshapes an XML input through enumerator state machines: state 1 means not
 * started, 0 means finished, and any other value marks where the next MoveNext resumes. Each inner
 * filter takes the first item of its input, walks that item's ITR4S children and keeps those whose
 * first ITR4S_IncomeDeductions element holds a DeductUndChapVIA element. Each outer filter builds
 * its inner filter on the first MoveNext and further keeps only elements that contain one
 * particular Section element. Each seq_ class emits three values for one element: a supplied
 * attribute node, a new attribute valued "n", and one Section amount as a whole-number string.
 * Outer filters own their inner enumerators and release them on exhaustion or on Dispose.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using Altova;
	using Altova.Mapforce;
	using CoreFunctions=Altova.Functions.Core;

	/// <summary>
	/// Mapping: MapToExcel_file_4S
	/// </summary>
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider 
	{
		partial class seq343_seq_ : IEnumerable
		{
			partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Hands out three items, one per call, chosen by state: the closure's attribute
				/// node, a new attribute valued "n", then the Section80GG amount as text. A fourth
				/// call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{					
					// Every case returns, so this loop only exits once state is 0, which gives the
					// final false.
					while (state != 0)
					{	
						switch(state)
						{
						
						case 1:

							state = 2;
							// The first item is the closure's node, passed through unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

						case 2:
							state = 3;
							// The second item is a new attribute named by the closure's QName,
							// with the boxed string "n" as its value.
							current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The path is current, then the first ITR4S_IncomeDeductions, the
							// first DeductUndChapVIA and the first Section80GG. Its text is parsed
							// as a decimal and passed through integer, ulong, decimal and double
							// before formatting, so no fractional part reaches the output. For
							// text "2500" the value stays 2500 at every step and comes out as the
							// double 2500 in string form.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString(CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Section80GG", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));					
							// pos counts the items handed out, so Position reads 3 after the last
							// one.
							pos++;
							return true;

						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so nothing needs releasing.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// <summary>
		/// The outer filter passes on only elements from seq345_filter whose deductions block also
		/// contains a Section80GGA element.
		/// </summary>
		class seq344_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence is handed unchanged to the inner filter, which reads only its
			/// first item.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq344_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
			  // Each call builds a fresh enumerator, so separate walks of this sequence share no
			  // state.
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				/// <summary>
				/// A back reference to the sequence object, read only for its input.
				/// </summary>
				seq344_filter closure;
				public Enumerator( seq344_filter closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Enumerates the elements that already passed seq345_filter. It is created on the
				/// first MoveNext and owned here until it is exhausted or disposed.
				/// </summary>
				IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1 so the first MoveNext opens the inner enumerator. 2 means scanning,
				/// 3 means cleaning up and 0 means done.
				/// </summary>
				int state = 1;
				/// <summary>
				/// The number of matches returned so far, not an index into the input.
				/// </summary>
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Pulls from the inner filter until an element passes the Section80GGA test and
				/// returns it. On exhaustion it moves to state 3, which releases the inner
				/// enumerator, returns false and leaves state 0, so later calls return false at
				/// once.
				/// </summary>
				public bool MoveNext()
				{					
					while (state != 0)
					{	
						switch (state)
						{
						
						case 1:

							state = 2;
							// The inner enumerator is opened here rather than in the constructor,
							// so no input is read before the first MoveNext.
							var2_filter = new seq345_filter(closure.var1_filter_elements_qname).GetEnumerator();
						 // Falls straight into the scan so the very first call can already return
						 // a match.
						 goto case 2;
						case 2: ;
							// Skips non-matching elements within a single call. State stays 2, so
							// the next call resumes just after the element last returned.
							while(true) 
							{
								state = 2;
								// An exhausted inner enumerator jumps to cleanup instead of
								// returning from inside the loop.
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
							goto case 3; }
								// True when the path of the first ITR4S_IncomeDeductions and its
								// first DeductUndChapVIA has at least one Section80GGA child.
								// Later siblings of either enclosing element are never looked at.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current))))))) 
									break;
								state = 2;
							}
							// The matching element is returned as the inner filter produced it.
							current = (object)var2_filter.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// Released before returning false, so the inner enumerator is let go
							// as soon as the sequence ends, not only on Dispose.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a consumer that stops early by releasing whatever inner enumerator is
				/// still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

			}

		}
		/// <summary>
		/// The inner filter keeps those ITR4S children of the input's first item that have a
		/// DeductUndChapVIA element under their first ITR4S_IncomeDeductions element.
		/// </summary>
		class seq345_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is ever read.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq345_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq345_filter closure;
				public Enumerator( seq345_filter closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Enumerates the ITR4S children of the input's first item. It is opened on the
				/// first MoveNext.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Same meaning as in the outer filters: 1 not started, 2 scanning, 3 cleanup, 0
				/// done.
				/// </summary>
				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Returns ITR4S elements one per call, skipping those without a DeductUndChapVIA
				/// entry, then disposes its source and reports false.
				/// </summary>
				public bool MoveNext()
				{					
					while (state != 0)
					{	
						switch (state)
						{
						
						case 1:

							state = 2;
							// The ITR4S name is looked up in its own namespace, unlike the
							// deduction elements. If the input's first node has two ITR4S
							// children, this enumerator sees exactly those two, and any further
							// input items are ignored.
							var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						 goto case 2;
						case 2: ;
							while(true) 
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
							goto case 3; }
								// The test is just that the DeductUndChapVIA element exists. Which
								// Section elements it holds is left to the outer filters.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))))) 
									break;
								state = 2;
							}
							// The element is returned as found, not copied or reshaped.
							current = (object)var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// After cleanup state is 0, so repeated MoveNext calls keep returning
							// false without touching the input again.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child-element enumerator if iteration stopped before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

			}

		}
		/// <summary>
		/// Emits the same three items as the other seq_ classes, with the Section80GGA amount
		/// third.
		/// </summary>
		class seq346_seq_ : IEnumerable
		{
			/// <summary>
			/// Emitted unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the "n" attribute emitted second.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The element from which the Section80GGA amount is read on the third call.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq346_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq346_seq_ closure;
				public Enumerator( seq346_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Each call advances this by one: 1 to 2 to 3 to 0.
				/// </summary>
				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Three calls return true; every call after that returns false.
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
							// Built anew on each walk, so separate enumerations get distinct
							// attribute objects.
							current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as for Section80GG, so text "1500" yields the
							// double 1500 as a string.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString(CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));					
							pos++;
							return true;

						}
					}
					return false;
				}
				/// <summary>
				/// Nothing is held open, so Dispose has no work.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// <summary>
		/// The outer filter keeps elements from seq348_filter whose deductions block contains
		/// Section80GGC.
		/// </summary>
		class seq347_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq347_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq347_filter closure;
				public Enumerator( seq347_filter closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// The inner seq348_filter enumerator, owned here and released in state 3 or in
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Same scan and cleanup cycle as the Section80GGA filter, with the test changed to
				/// Section80GGC.
				/// </summary>
				public bool MoveNext()
				{					
					while (state != 0)
					{	
						switch (state)
						{
						
						case 1:

							state = 2;
							// Opened lazily, so building the sequence object reads no input.
							var2_filter = new seq348_filter(closure.var1_filter_elements_qname).GetEnumerator();
						 goto case 2;
						case 2: ;
							while(true) 
							{
								state = 2;
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
							goto case 3; }
								// Passes when the first DeductUndChapVIA has any Section80GGC
								// child.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current))))))) 
									break;
								state = 2;
							}
							// pos goes up only for elements that passed, so Position counts
							// matches.
							current = (object)var2_filter.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// Releasing here ends the inner scan before false is reported.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// For a consumer that stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

			}

		}
		/// <summary>
		/// The inner filter for the Section80GGC path. It applies the same ITR4S and
		/// DeductUndChapVIA test to the input's first item.
		/// </summary>
		class seq348_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq348_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq348_filter closure;
				public Enumerator( seq348_filter closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// The ITR4S child enumerator, set in state 1 and cleared in state 3 or in Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				public bool MoveNext()
				{					
					while (state != 0)
					{	
						switch (state)
						{
						
						case 1:

							state = 2;
							// Only the first input item supplies candidates.
							var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						 goto case 2;
						case 2: ;
							while(true) 
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
							goto case 3; }
								// The same existence test as in seq345_filter.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))))) 
									break;
								state = 2;
							}
							current = (object)var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// Disposal happens before the final false so the enumerator does not
							// linger.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Covers early termination by the consumer.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

			}

		}
		/// <summary>
		/// Emits three items, the last being the Section80GGC amount as a whole-number string.
		/// </summary>
		class seq349_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The element whose Section80GGC text supplies the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq349_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq349_seq_ closure;
				public Enumerator( seq349_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Returns items in the fixed order of attribute node, "n" attribute and amount.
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
							// The attribute value is always the boxed string "n", whatever the
							// element holds.
							current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The Section80GGC text is parsed and passed through integer, ulong,
							// decimal and double. An amount of "300" comes out as the double 300
							// in string form.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString(CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));					
							pos++;
							return true;

						}
					}
					return false;
				}
				/// <summary>
				/// No held resources.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// <summary>
		/// The outer filter keeps elements from seq351_filter whose deductions block contains
		/// Section80U.
		/// </summary>
		class seq350_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq350_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq350_filter closure;
				public Enumerator( seq350_filter closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// The inner seq351_filter enumerator.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Scans for the next Section80U match, or cleans up and returns false once the
				/// inner filter runs dry.
				/// </summary>
				public bool MoveNext()
				{					
					while (state != 0)
					{	
						switch (state)
						{
						
						case 1:

							state = 2;
							// Creating the inner filter here keeps the whole chain lazy.
							var2_filter = new seq351_filter(closure.var1_filter_elements_qname).GetEnumerator();
						 goto case 2;
						case 2: ;
							while(true) 
							{
								state = 2;
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
							goto case 3; }
								// Passes when the first DeductUndChapVIA has a Section80U child.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Section80U", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current))))))) 
									break;
								state = 2;
							}
							current = (object)var2_filter.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// Released at the end of the sequence, before false is returned.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if iteration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

			}

		}
		/// <summary>
		/// The inner filter for the Section80U path, with the same first-item ITR4S and
		/// DeductUndChapVIA test.
		/// </summary>
		class seq351_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq351_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq351_filter closure;
				public Enumerator( seq351_filter closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// The ITR4S child enumerator of the input's first item.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				public bool MoveNext()
				{					
					while (state != 0)
					{	
						switch (state)
						{
						
						case 1:

							state = 2;
							// Candidates come only from the first input item's ITR4S children.
							var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						 goto case 2;
						case 2: ;
							while(true) 
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
							goto case 3; }
								// Keeps the element when its deductions block has a
								// DeductUndChapVIA entry.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))))) 
									break;
								state = 2;
							}
							current = (object)var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// State 0 was set just above, so this cleanup runs once per
							// enumeration.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

			}

		}
		/// <summary>
		/// Emits three items, with the Section80U amount third.
		/// </summary>
		class seq352_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The element from which the Section80U amount is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq352_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq352_seq_ closure;
				public Enumerator( seq352_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Three successful calls, then false.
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
							current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same chain as the other seq_ classes, reading Section80U. Text such
							// as "75000" comes out as the double 75000 in string form.
							current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString(CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Section80U", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));					
							pos++;
							return true;

						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// <summary>
		/// The outer filter keeps elements from seq354_filter whose deductions block contains
		/// Section80RRB.
		/// </summary>
		class seq353_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq353_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
			  return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				seq353_filter closure;
				public Enumerator( seq353_filter closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// The inner seq354_filter enumerator, owned by this enumerator.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Returns the next Section80RRB match, or disposes the inner enumerator and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{					
					while (state != 0)
					{	
						switch (state)
						{
						
						case 1:

							state = 2;
							// The inner filter is built only when enumeration starts.
							var2_filter = new seq354_filter(closure.var1_filter_elements_qname).GetEnumerator();
						 goto case 2;
						case 2: ;
							while(true) 
							{
								state = 2;
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
							goto case 3; }
								// Passes when the first DeductUndChapVIA has a Section80RRB child.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Section80RRB", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current))))))) 
									break;
								state = 2;
							}
							current = (object)var2_filter.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// Cleanup precedes the final false.
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if the consumer quits early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

			}

		}
		partial class seq354_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence. As with the other inner filters, its first item supplies the
			/// ITR4S candidates.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq354_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
			  // Each call returns an independent enumerator over the same input.
			  return new Enumerator(this);
			}

			partial class Enumerator: IMFEnumerator
			{
				object current;
				int pos;

				/// <summary>
				/// A back reference used to reach the input sequence.
				/// </summary>
				seq354_filter closure;
				public Enumerator( seq354_filter closure )
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Resets both the state and the match counter.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Holds the ITR4S child enumerator while a walk is in progress.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1 so the first call opens the child enumerator.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Counts the elements returned so far.
				/// </summary>
				public int Position { get { return this.pos; } }
		
				public object Current { get { return this.current; } }
				
			}


		}

	}
	
}
