/*
 * Builds lazy sequences over XML nodes through the Mapforce runtime. The filter classes yield the
 * ITR4 children of an input node that contain a given
 * PARTA_PL/DebitsToPL/RatesTaxesPays/ExciseCustomsVAT leaf. The sequence classes yield two stored
 * attribute nodes followed by that leaf's text converted to a whole number. Each IEnumerable keeps
 * its captured inputs as fields, and GetEnumerator hands a new Enumerator a closure reference to
 * them, so each enumeration has its own state and cursor but shares the inputs. Every Enumerator
 * is an integer state machine driven by MoveNext; Current is only meaningful after MoveNext has
 * returned true.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2225_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Sets the state to 0, the finished state, and zeroes the counter, so a MoveNext
				/// after Reset returns false at once instead of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext, 2 after
				/// the second, and so on; 0 before any item.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Each call resumes from the saved state; cases that only prepare data break back
				/// into the loop, and cases that produce an item or finish return directly.
				/// </summary>
				public bool MoveNext()
				{
					// A state of 0 skips the loop, so calls after the end keep returning false.
					while (state != 0)
					{
					  switch (state)
					  {
					    case 1:
					    state = 2;
					    // Opens the inner enumerator lazily on the first MoveNext over the ITR4
					    // children of only the first item of the captured source; any later items
					    // in that source are ignored.
					    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					    break;
					    
					    case 2:
					    // Because the state stays 2 after an item is returned, the next call
					    // re-enters this while loop and continues from the same inner position
					    // rather than rescanning from the start.
					    while (var2_filter_elements_qname.MoveNext())
					    {
					      // Keeps a child only if the full path down to Cess exists; at each step
					      // only the first matching element is followed, so a Cess under a second
					      // PARTA_PL, for example, is not seen.
					      if (Core.Exists(Core.FilterElements(Core.CreateQName("Cess", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))))
					      {
					        current = var2_filter_elements_qname.Current;
					        pos++;
					        return true;
					      }
					    }
					    // The inner enumerator is exhausted; moving to state 3 lets the cleanup
					    // run in the same call.
					    state = 3;
					    break;
					    
					    case 3:
					    state = 0;
					    // Releases the inner enumerator at normal end and nulls the field, so a
					    // later Dispose finds nothing left to release.
					    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					    var2_filter_elements_qname = null;
					    return false;
					  }
					}
					
					// Reached only when MoveNext is called with the state already 0.
					return false;
				}
				
				/// <summary>
				/// Covers a caller that stops early: the inner enumerator opened in state 1 is
				/// released here even if the sequence was not read to the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// A fixed three-item sequence that yields two attribute nodes and then a value computed
		/// from the Cess leaf under the stored node.
		/// </summary>
		private class seq2226_seq_ : IEnumerable
		{
			/// <summary>
			/// First item yielded; stored as given and returned unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Context node from which the PARTA_PL path to Cess is walked, only when the third
			/// item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Each instance walks states 1, 2 and 3 once, then reaches 0, so a fourth MoveNext
			/// returns false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				/// <summary>
				/// Reads the captured inputs through this reference, so several enumerators over
				/// one sequence share the inputs but not their cursors.
				/// </summary>
				private MappingMapToExcel_file_4.seq2226_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq2226_seq_ closure)
				{
				    this.closure = closure;
				}
				
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Sets the state to 0, the finished state, so nothing more is yielded after this
				/// call; the counter goes back to 0.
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
					  switch (state)
					  {
					    // Each case moves the state forward before returning, so every item is
					    // produced exactly once per enumerator.
					    case 1:
					    state = 2;
					    current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
					    pos++;
					    return true;
					    
					    case 2:
					    state = 3;
					    current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname;
					    pos++;
					    return true;
					    
					    // Setting the state to 0 first means this is the last item; the next call
					    // falls out of the loop and returns false.
					    case 3:
					    state = 0;
					    // Reads the text of the Cess leaf, parses it as a decimal, then passes it
					    // through integer, unsigned long, decimal and double before writing it
					    // back as a string, so a successful result holds no fraction; how
					    // fractional, negative or non-numeric text is handled depends on
					    // CoreTypes.
					    current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Cess", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
					    pos++;
					    return true;
					  }
					}
					
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			/// <summary>
			/// Stores the three inputs without evaluating them; the path from var3_current is
			/// walked only when the third item is requested.
			/// </summary>
			public seq2226_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new enumerator on every call, so the sequence can be enumerated again from
			/// the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same filter as the Cess variant above, but an ITR4 child is kept only when the path ends
		/// in OthDutyTaxCess.
		/// </summary>
		private class seq2227_filter : IEnumerable
		{
			/// <summary>
			/// Source whose first item is taken as the parent of the ITR4 children; it is read only
			/// when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq2227_filter closure;
				
				/// <summary>
				/// Inner cursor over the ITR4 children; null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_4.seq2227_filter closure)
				{
				    this.closure = closure;
				}
				
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the inner enumerator before any
				/// filtering.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Moves to the finished state rather than back to 1, so after Reset no further
				/// items come out and the inner enumerator stays as it was.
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
				/// Returns the ITR4 children that pass the test one per call, in document order,
				/// then false once they run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					  switch (state)
					  {
					    case 1:
					    state = 2;
					    // Only the first item of the captured source is used as the parent
					    // element.
					    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					    break;
					    
					    case 2:
					    // Resumes the scan where the last returned child left off, because the
					    // state is still 2.
					    while (var2_filter_elements_qname.MoveNext())
					    {
					      // The test needs every step of the path down to OthDutyTaxCess; a
					      // missing element at any level makes Exists false and the child is
					      // skipped.
					      if (Core.Exists(Core.FilterElements(Core.CreateQName("OthDutyTaxCess", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))))
					      {
					        current = var2_filter_elements_qname.Current;
					        pos++;
					        return true;
					      }
					    }
					    // No child left to test; state 3 disposes the cursor on this same call.
					    state = 3;
					    break;
					    
					    case 3:
					    state = 0;
					    // Releases and clears the cursor at normal end so later calls and Dispose
					    // find it null.
					    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					    var2_filter_elements_qname = null;
					    return false;
					  }
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the cursor when enumeration is abandoned early; after a normal end the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// Stores the source without reading it; evaluation waits until MoveNext is first
			/// called.
			/// </summary>
			public seq2227_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call starts a fresh scan with its own cursor and counter.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item sequence like the Cess variant, with the third item taken from the
		/// OthDutyTaxCess leaf.
		/// </summary>
		private class seq2228_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq2228_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq2228_seq_ closure)
				{
				    this.closure = closure;
				}
				
				/// <summary>
				/// Initial state 1 makes the first stored attribute node the first item.
				/// </summary>
				int state = 1;
				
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
				/// Yields var1, then var2, then the computed string, and false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					  switch (state)
					  {
					    case 1:
					    state = 2;
					    current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
					    pos++;
					    return true;
					    
					    case 2:
					    state = 3;
					    current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname;
					    pos++;
					    return true;
					    
					    case 3:
					    state = 0;
					    // Same conversion chain as in the Cess variant: leaf text, decimal,
					    // integer, unsigned long, decimal, double, string, so a successful result
					    // is a whole number written as text.
					    current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthDutyTaxCess", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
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
			/// Only stores references; no node is read until the enumerator reaches state 3.
			/// </summary>
			public seq2228_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item sequence like the ones above, with the third item taken from the
		/// TotExciseCustomsVAT leaf.
		/// </summary>
		private class seq2229_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq2229_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq2229_seq_ closure)
				{
				    this.closure = closure;
				}
				
				/// <summary>
				/// Initial state 1; after three items the state is 0 and MoveNext returns false.
				/// </summary>
				int state = 1;
				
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
				/// Items come out in the fixed order var1, var2, computed total; nothing is
				/// filtered or skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					  switch (state)
					  {
					    case 1:
					    state = 2;
					    current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
					    pos++;
					    return true;
					    
					    case 2:
					    state = 3;
					    current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname;
					    pos++;
					    return true;
					    
					    case 3:
					    state = 0;
					    // Walks the PARTA_PL path to TotExciseCustomsVAT, following the first
					    // match at each level, and converts its text through decimal, integer,
					    // unsigned long, decimal and double to a whole-number string.
					    current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
					    pos++;
					    return true;
					  }
					}
					
					return false;
				}
				
				/// <summary>
				/// Nothing is opened in MoveNext, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			/// <summary>
			/// Captures the inputs as given; the TotExciseCustomsVAT lookup runs only when the
			/// third item is requested.
			/// </summary>
			public seq2229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A fresh enumerator per call keeps separate enumerations of the same instance
			/// independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
			    return new Enumerator(this);
			}
		}
		private partial class seq2230_seq_ : IEnumerable
		{
			/// <summary>
			/// Qualified name held alongside the stored element node; the code that uses it is not
			/// in this part of the class.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			
			/// <summary>
			/// Element node stored beside the qualified names.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			
			private Altova.Types.QName var3_create_qname;
			
			private Altova.Types.QName var4_create_qname;
			
			/// <summary>
			/// Together with the var*_create_attribute_qname fields that follow, holds attribute
			/// nodes kept as separate fields rather than in a collection.
			/// </summary>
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
			
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var60_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var62_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var64_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var66_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var68_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var74_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var76_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var78_create_attribute_qname;
			
			/// <summary>
			/// The only enumerable among these fields; its items are read only when something
			/// enumerates it.
			/// </summary>
			private System.Collections.IEnumerable var79_filter_elements_qname;
			
			/// <summary>
			/// One more attribute node, stored after the enumerable.
			/// </summary>
			private Altova.Mapforce.IMFNode var80_create_attribute_qname;
		}
	}
}
