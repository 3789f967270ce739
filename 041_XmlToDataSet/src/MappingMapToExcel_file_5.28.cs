/*
 * Builds lazily evaluated sequences that a mapping uses to read values from an input XML tree and
 * emit them as output items. The classes ending in _seq_ capture an attribute node, a qualified
 * name and a context node, and their MoveNext state machines yield three items in a fixed order:
 * the captured attribute, a new attribute, and a string built from one nested element's text. The
 * two classes ending in _filter take a source sequence, walk the ITR5 children of its first item,
 * and pass on only those under which a given nested element path exists. Nothing is read from the
 * tree until a caller drives MoveNext, and each GetEnumerator call starts a fresh pass.
 */
using Altova;
using Altova.Mapforce;
using System;
using System.Collections;
using System.Collections.Generic;	
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider 
	{
		private partial class seq264_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the three inputs; no element lookup or conversion happens here, so a bad
			/// context node only shows up once the third item is requested.
			/// </summary>
			public seq264_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				// The enumerator reads these values through its closure reference at each
				// MoveNext, so they must stay set for the life of any enumerator created from this
				// object.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state, so the sequence can be walked
			/// more than once, and the element text is re-read and re-converted on every pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Holds a reference to its parent as closure and produces items one per MoveNext, with
			/// state selecting which item comes next.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; it is null until the first
				/// call.
				/// </summary>
				object current;
				/// <summary>
				/// Counts items handed out so far, so after the third item it reads 3.
				/// </summary>
				int pos;
				/// <summary>
				/// Gives MoveNext access to the attribute, name and context node supplied to the
				/// parent.
				/// </summary>
				seq264_seq_ closure;
				
				public Enumerator(seq264_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and pos to 0, so the next MoveNext skips the while loop and
				/// returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been produced, which is 1, 2 and then 3 as MoveNext
				/// succeeds.
				/// </summary>
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				/// <summary>
				/// Starts at 1 so the first MoveNext enters case 1; states 2 and 3 each produce one
				/// further item, and 0 ends the sequence.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Each case sets the next state before returning true, so successive calls step
				/// through cases 1, 2 and 3 in order; once state is 0 the loop is skipped and the
				/// method returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
					{
						case 1:
							state = 2;
							// The first item is the attribute node passed to the constructor,
							// handed on unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The second item is a new attribute named by the captured QName,
							// whose value is the boxed constant string.
							current = /*CreateAttribute()*/ Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks PartB-TI, then IncFromOS, then OtherSrcThanOwnRaceHorse,
							// taking the first match at each level below the context node, and
							// passes that element's text through decimal, integer, unsigned long,
							// decimal and double forms before formatting it as a string. For
							// example, text 1500 is parsed to 1500, kept as a whole number through
							// the integer steps, and formatted from the double 1500.
							current = /*xf_us_real_to_string()*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherSrcThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;						
					}
				}
				
					// Reached only after state has been set to 0, either by the third item or by
					// Reset.
					return false;
				}
					public void Dispose()
					{

					}

			}
			
		}
		/// <summary>
		/// Filters the ITR5 children of the first item of the source sequence, keeping only those
		/// that contain PartB-TI with an IncFromOS child.
		/// </summary>
		private class seq265_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, because case 1 passes it through First
			/// before looking for ITR5 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq265_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq265_filter closure;
				
				public Enumerator(seq265_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				/// <summary>
				/// The inner enumerator over ITR5 children; it lives from case 1 until case 3 or
				/// Dispose releases it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
					{
						case 1:
							state = 2;
							// Opens the candidate list lazily on the first MoveNext; the break
							// leaves the switch, not the while loop, so control goes straight on
							// to case 2 in the same call.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							// When the ITR5 children run out, state 3 is entered, which releases
							// the inner enumerator and then ends the loop.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A candidate is skipped unless its first PartB-TI child has at least
							// one IncFromOS child; staying in state 2 and breaking makes the loop
							// try the next candidate in the same call, so one MoveNext may pass
							// over many rejected elements.
							if (!/*exists()*/ Altova.Functions.Core.Exists(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))) 
							{
								state = 2;
								break;
							}
							// The matching ITR5 element itself is yielded, not the nested
							// IncFromOS element that was tested.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the inner enumerator as soon as it is exhausted and clears
							// the field, so the later Dispose call is handed null.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							break;
					}
				}
				
					return false;
				}
					/// <summary>
					/// Lets a caller that stops before the end release the inner enumerator; after
					/// a full pass the field is already null.
					/// </summary>
					public void Dispose()
					{

						/*FilterEnumerator_Dispose*/
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}

			}
			
		}
		/// <summary>
		/// Yields the same three-item pattern as the other _seq_ classes, with the third item read
		/// from FromOwnRaceHorse under IncFromOS under PartB-TI.
		/// </summary>
		private class seq266_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq266_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq266_seq_ closure;
				
				public Enumerator(seq266_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				int state = 1;
				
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
							current = /*CreateAttribute()*/ Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as the other _seq_ classes: the first
							// FromOwnRaceHorse found under the first IncFromOS and PartB-TI is
							// read as text, parsed as decimal, turned into a whole number, and
							// formatted from a double.
							current = /*xf_us_real_to_string()*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FromOwnRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Yields the three-item pattern, with the third item taken from a path one level deeper
		/// than those under PartB-TI: PartB_TTI, ComputationOfTaxLiability, TaxPayableOnTI, then
		/// TaxAtNormalRates.
		/// </summary>
		private class seq267_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq267_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq267_seq_ closure;
				
				public Enumerator(seq267_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				int state = 1;
				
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
							current = /*CreateAttribute()*/ Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Four nested first-match lookups lead from the context node to
							// TaxAtNormalRates; its text then goes through the same decimal,
							// integer, unsigned long and double steps before being formatted as
							// the third item.
							current = /*xf_us_real_to_string()*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxAtNormalRates", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Matches the class above except that the last element on the path is TaxAtSpecialRates
		/// instead of TaxAtNormalRates.
		/// </summary>
		private class seq268_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq268_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq268_seq_ closure;
				
				public Enumerator(seq268_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				int state = 1;
				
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
							current = /*CreateAttribute()*/ Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows PartB_TTI, ComputationOfTaxLiability and TaxPayableOnTI,
							// then takes TaxAtSpecialRates and converts its text through the
							// numeric chain into the third item.
							current = /*xf_us_real_to_string()*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxAtSpecialRates", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Keeps only those ITR5 children of the source's first item whose PartB_TTI holds a
		/// ComputationOfTaxLiability with a SurchargeOnTaxPayable child; the walk through states 1,
		/// 2 and 3 matches the other filter class.
		/// </summary>
		private class seq269_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq269_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq269_filter closure;
				
				public Enumerator(seq269_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
					{
						case 1:
							state = 2;
							// Builds the candidate enumerator on the first MoveNext and falls
							// through to case 2 by breaking out of the switch only.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// The test is existence only, so a SurchargeOnTaxPayable element with
							// empty text still lets the ITR5 element through; its text is
							// converted later by the _seq_ class that reads it.
							if (!/*exists()*/ Altova.Functions.Core.Exists(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SurchargeOnTaxPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))))) 
							{
								state = 2;
								break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							break;
					}
				}
				
					return false;
				}
					public void Dispose()
					{

						/*FilterEnumerator_Dispose*/
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}

			}
			
		}
		/// <summary>
		/// Yields the three-item pattern, with the third item read from SurchargeOnTaxPayable, the
		/// same element the filter class above tests for.
		/// </summary>
		private class seq270_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq270_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq270_seq_ closure;
				
				public Enumerator(seq270_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				int state = 1;
				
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
							current = /*CreateAttribute()*/ Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads SurchargeOnTaxPayable under the first
							// ComputationOfTaxLiability of the first PartB_TTI, and converts its
							// text into the formatted third item through the numeric chain.
							current = /*xf_us_real_to_string()*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SurchargeOnTaxPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Yields the three-item pattern, with the third item read from EducationCess under
		/// ComputationOfTaxLiability.
		/// </summary>
		private class seq271_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq271_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq271_seq_ closure;
				
				public Enumerator(seq271_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				int state = 1;
				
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
							current = /*CreateAttribute()*/ Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the text of the first EducationCess element along the
							// PartB_TTI and ComputationOfTaxLiability path and runs it through the
							// decimal-to-double chain before formatting.
							current = /*xf_us_real_to_string()*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EducationCess", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Yields the three-item pattern, with the third item read from GrossTaxLiability under
		/// ComputationOfTaxLiability.
		/// </summary>
		private class seq272_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq272_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq272_seq_ closure;
				
				public Enumerator(seq272_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				int state = 1;
				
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
							current = /*CreateAttribute()*/ Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first GrossTaxLiability element under PartB_TTI and
							// ComputationOfTaxLiability, and formats its value as text after the
							// integer and unsigned long steps.
							current = /*xf_us_real_to_string()*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("GrossTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Yields the three-item pattern, with the third item read from CreditUS115JD under
		/// ComputationOfTaxLiability.
		/// </summary>
		private class seq273_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq273_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq273_seq_ closure;
				
				public Enumerator(seq273_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				int state = 1;
				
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
							current = /*CreateAttribute()*/ Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first CreditUS115JD element along the same path as the
							// neighbouring classes and passes its text through the numeric chain
							// to produce the third item.
							current = /*xf_us_real_to_string()*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CreditUS115JD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)/*first-node()*/Altova.Functions.Core.First(/*filter-elements()*/Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		private partial class seq274_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			/// <summary>
			/// Stores the same three inputs as the other _seq_ classes; the enumerator reads them
			/// through its closure reference.
			/// </summary>
			public seq274_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Like the others, each call creates an independent enumerator, so several passes over
			/// one instance do not share position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext, then holds the item most recently
				/// produced.
				/// </summary>
				object current;
				int pos;
				seq274_seq_ closure;
				
				public Enumerator(seq274_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;					
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public Object Current 
				{ 
					get 
					{ 
						return current; 
					} 
				}
				
				/// <summary>
				/// Begins at 1 so that the first MoveNext starts at the first case; Reset sets it
				/// to 0.
				/// </summary>
				int state = 1;
			}
			
		}
	}
}
