/*
 * Selects XML nodes that carry a ScheduleDOA, FurnitureFittings and Rate10 path, and builds
 * three-item sequences that pair two given attribute nodes with a number read from a
 * DepreciationDetail child. Each nested class is a lazy enumerable whose enumerator is a small
 * state machine driven by MoveNext. Filter enumerators wrap the enumerator of another filter class
 * to form chains: seq3245 over seq3246, seq3248 over seq3249 over seq3250, and seq3252 over
 * seq3253 over seq3254, each stage adding one more existence check. The seq_ classes emit their
 * two stored nodes and then a string built from AddlnDeprOnGT180DayAdditions,
 * AddlnDeprOnLessThan180DayAdditions or TotalDepreciation. Constructor arguments live in the
 * enumerable and are read through each enumerator's closure field, while state, position and the
 * current item stay private to each enumerator.
 */
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq3245_filter: System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields ITR4 elements from seq3246_filter whose first ScheduleDOA child has a
				/// FurnitureFittings child. The while loop over state lets the setup and cleanup
				/// steps run inside one call, so the caller only ever sees true with a new Current,
				/// or false at the end.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							// State advances before the inner enumerator is created, so the next
							// pass of the while loop goes straight into scanning.
							state = 2;
							// The inner stage gets the same input sequence this enumerable was
							// built with, and it supplies only ITR4 elements that already have a
							// ScheduleDOA child.
							var2_filter = new MappingMapToExcel_file_4.seq3246_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							// Returning from inside this loop leaves state at 2, so the next
							// MoveNext resumes the scan at the following inner item instead of
							// starting over.
							while(var2_filter.MoveNext())
							{
								// Only the first ScheduleDOA child is inspected. An ITR4 with two
								// ScheduleDOA children, where only the second holds
								// FurnitureFittings, is skipped.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								{
									current = var2_filter.Current;
									// pos counts accepted items, so Position reads 1 after the
									// first true return, 2 after the second, and so on.
									pos ++;
									return true;
								}
							}
							// This is reached only when the inner stage is exhausted. Breaking
							// rather than returning lets case 3 release the inner enumerator
							// within this same call.
							state = 3;
							break;
						
						case 3:
							state = 0;
							// The inner enumerator is disposed and cleared once iteration ends.
							// State 0 then makes every later MoveNext return false without
							// touching it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					
					// This is reached whenever state is already 0, including after Reset.
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if iteration was abandoned early. After a normal
				/// finish the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter stage. It takes the first item of its input sequence, lists that node's
		/// ITR4 children and keeps those that have at least one ScheduleDOA child.
		/// </summary>
		private class seq3246_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// This is held by the enumerable and read through each enumerator's closure field.
			/// Several enumerators from one instance therefore share the same input but keep
			/// separate progress.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3246_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator in state 1. Nothing is evaluated until its
			/// first MoveNext.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3246_filter.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// current keeps the last accepted node and is not cleared when iteration ends, so
				/// Current after a false return still holds the final item.
				/// </summary>
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3246_filter closure;
				/// <summary>
				/// Holds the enumerator over ITR4 children between calls so the scan can resume
				/// where it stopped.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State codes: 1 means not started, 2 means scanning, 3 means exhausted with
				/// cleanup pending, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3246_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 sends MoveNext straight to its final return false. After
				/// Reset this enumerator yields nothing more instead of starting over, and pos is
				/// cleared to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Only the first item of the input sequence serves as the root, and
							// any further items are ignored. ITR4 is looked up in its own
							// namespace, while ScheduleDOA and the deeper elements share a
							// different one.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						
						case 2:
							while(var2_filter_elements_qname.MoveNext())
							{
								// Exists succeeds when at least one ScheduleDOA child is present,
								// whatever that child contains.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
							}
							// The inner sequence is exhausted here; case 3 disposes it on the next
							// pass of the loop.
							state = 3;
							break;
						
						case 3:
							state = 0;
							// Disposal happens once, at the end of a full pass; state 0 prevents a
							// second pass.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the ITR4 child enumerator; after
				/// completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three values in order: the first stored attribute node, the second stored
		/// attribute node, then a string derived from AddlnDeprOnGT180DayAdditions beneath
		/// var3_current.
		/// </summary>
		private class seq3247_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The element whose ScheduleDOA child is walked to compute the third value.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3247_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3247_seq_.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3247_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each select which of the three values the next MoveNext
				/// returns; 0 means all three have been produced.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3247_seq_ closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// The first two values are handed out as stored, with no null check.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						
						case 2:
							state = 3;
							// State 3 is set before returning, so the next call computes the
							// derived value.
							current = closure.var2_create_attribute_qname;
							pos ++;
							return true;
						
						case 3:
							state = 0;
							// Walks ScheduleDOA, FurnitureFittings, Rate10, DepreciationDetail and
							// AddlnDeprOnGT180DayAdditions, taking the first match at each level,
							// then parses that element's text as a decimal. The value then passes
							// through integer and unsigned-long conversions before becoming a
							// double and then a string, so no fractional part reaches the result.
							// For the text 2500, each step yields 2500. The path is only read when
							// the third MoveNext runs.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos ++;
							return true;
					}
					
					// After the third value state is 0, so every further call ends here with
					// false.
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outermost stage of the chain seq3248 over seq3249 over seq3250. It keeps items whose
		/// first ScheduleDOA's first FurnitureFittings child has a Rate10 child.
		/// </summary>
		private class seq3248_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3248_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3248_filter.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3248_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3248_filter closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Items arriving from seq3249_filter already have ScheduleDOA and
							// FurnitureFittings children, so this stage adds only the Rate10
							// condition.
							var2_filter = new MappingMapToExcel_file_4.seq3249_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while(var2_filter.MoveNext())
							{
								// First is applied at both ScheduleDOA and FurnitureFittings. A
								// Rate10 that sits under a second FurnitureFittings does not
								// count.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos ++;
									return true;
								}
							}
							// The inner chain is exhausted; case 3 disposes the whole chain
							// through its outer enumerator.
							state = 3;
							break;
						
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					// Disposing here passes the request to seq3249's enumerator, which releases
					// seq3250's in turn.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage: keeps items from seq3250_filter whose first ScheduleDOA child has a
		/// FurnitureFittings child. This is the same test seq3245 applies, run over its own
		/// innermost stage.
		/// </summary>
		private class seq3249_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3249_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3249_filter.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3249_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3249_filter closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Builds the innermost stage from the input sequence passed down
							// unchanged from seq3248_filter.
							var2_filter = new MappingMapToExcel_file_4.seq3250_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while(var2_filter.MoveNext())
							{
								// Items reaching here already have a ScheduleDOA child, so the
								// First call always has an element to inspect.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos ++;
									return true;
								}
							}
							state = 3;
							break;
						
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage of the seq3248 chain, with the same behaviour as seq3246_filter: ITR4
		/// children of the first input item that have a ScheduleDOA child.
		/// </summary>
		private class seq3250_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3250_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3250_filter.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3250_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3250_filter closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Only the first input item is used as the root; an empty input leaves
							// nothing to filter from.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						
						case 2:
							while(var2_filter_elements_qname.MoveNext())
							{
								// An ITR4 without any ScheduleDOA child is dropped here and never
								// reaches the outer stages.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
							}
							state = 3;
							break;
						
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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
		/// Same three-value shape as seq3247_seq_, but the third value comes from
		/// AddlnDeprOnLessThan180DayAdditions.
		/// </summary>
		private class seq3251_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3251_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3251_seq_.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3251_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3251_seq_ closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// The stored nodes are emitted first, in constructor order.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos ++;
							return true;
						
						case 3:
							state = 0;
							// Same walk as seq3247_seq_, ending at
							// AddlnDeprOnLessThan180DayAdditions under the first
							// DepreciationDetail of the first Rate10. The text goes through the
							// same decimal, integer, unsigned-long, double and string conversions,
							// so for the text 800 each step gives 800, and no fractional part
							// survives.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos ++;
							return true;
					}
					
					return false;
				}
				
				/// <summary>
				/// Nothing to release: the derived value is computed on demand and no inner
				/// enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outermost stage of the chain seq3252 over seq3253 over seq3254, repeating
		/// seq3248_filter's Rate10 check over its own copy of the inner stages.
		/// </summary>
		private class seq3252_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3252_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3252_filter.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3252_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3252_filter closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// The chain is created on the first MoveNext, not in the constructor,
							// so building the enumerable never touches the input.
							var2_filter = new MappingMapToExcel_file_4.seq3253_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while(var2_filter.MoveNext())
							{
								// The nested First calls mean only the first ScheduleDOA and its
								// first FurnitureFittings are checked for Rate10.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos ++;
									return true;
								}
							}
							// State 3 ensures the chain is disposed before false is returned.
							state = 3;
							break;
						
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the seq3252 chain, with the same FurnitureFittings check as
		/// seq3249_filter.
		/// </summary>
		private class seq3253_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3253_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3253_filter.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3253_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3253_filter closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Passes the unchanged input sequence to the innermost stage.
							var2_filter = new MappingMapToExcel_file_4.seq3254_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while(var2_filter.MoveNext())
							{
								// A match returns immediately and keeps state 2, so later calls
								// continue with the next ITR4 element.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos ++;
									return true;
								}
							}
							state = 3;
							break;
						
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage of the seq3252 chain, with the same ITR4 and ScheduleDOA selection as
		/// seq3246_filter and seq3250_filter.
		/// </summary>
		private class seq3254_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3254_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3254_filter.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3254_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3254_filter closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// First picks only the leading item of the input sequence; that node's
							// ITR4 children are then enumerated lazily.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						
						case 2:
							while(var2_filter_elements_qname.MoveNext())
							{
								// Only the presence of a ScheduleDOA child matters here; the
								// deeper conditions are applied by the outer stages.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
							}
							state = 3;
							break;
						
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					// Releases the ITR4 child enumerator when a caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-value shape as seq3247_seq_, with the third value taken from
		/// TotalDepreciation.
		/// </summary>
		private class seq3255_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3255_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3255_seq_.Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3255_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3255_seq_ closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// Position reaches 1, 2 and 3 as the three values are returned.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos ++;
							return true;
						
						case 3:
							state = 0;
							// Reads TotalDepreciation under the first DepreciationDetail of the
							// first Rate10 beneath FurnitureFittings and ScheduleDOA. The text is
							// parsed as a decimal and passed through integer, unsigned-long and
							// double conversions before becoming a string; for the text 3300 each
							// step gives 3300.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos ++;
							return true;
					}
					
					return false;
				}
				
				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq3256_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence shared by every enumerator this enumerable creates, and read through
			/// their closure field.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3256_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator in state 1 on each call, so separate iterations do not
			/// interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3256_filter.Enumerator(this);
			}
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// current and pos back the Current and Position properties below, and pos starts
				/// at 0.
				/// </summary>
				object current;
				int pos;
				MappingMapToExcel_file_4.seq3256_filter closure;
				/// <summary>
				/// Holds an IEnumerator across MoveNext calls; it starts out null.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3256_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and pos to 0, the same end state the other enumerators in this
				/// class use after Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
			}
		}
	}
}
