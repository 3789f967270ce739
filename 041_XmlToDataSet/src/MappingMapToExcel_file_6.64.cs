/*
 * Produces lazy node sequences by giving each nested class its own MoveNext state machine. Each
 * seq class hands out three items in a fixed order: a node captured at construction, a new
 * attribute named by a captured QName, and a number, as text, read from a fixed element path under
 * PARTA_OI beneath a captured current node. Each filter class takes the first item of a source
 * sequence and yields those of its ITR6 children that hold at least one PARTA_OI element. Classes
 * share no state. Each GetEnumerator call builds a new enumerator that reads the captured values
 * through its closure reference and keeps its own state, position and inner enumerator.
 */
using System;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider	{
		/// <summary>
		/// Three-item sequence whose third item comes from the OthAmtNotAllowUs37 element inside
		/// AmtDisallUs37 inside PARTA_OI. The constructor only stores its arguments, so nothing is
		/// read from the tree until enumeration reaches the third step.
		/// </summary>
		private class seq837_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of every pass.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built on the second step. The same QName is used on
			/// every pass.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the three-level PARTA_OI lookup made on the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq837_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_qname= var2_create_qname;
				this.var3_current= var3_current;
			}
			/// <summary>
			/// A new Enumerator is made on each call, so two passes over the same captured values
			/// do not disturb each other's state or position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Step to run on the next MoveNext: 1, 2 and 3 are the three items, and 0 means
				/// finished. It starts at 1, so a new enumerator can be used without calling Reset
				/// first.
				/// </summary>
				int state= 1;
				object current;
				/// <summary>
				/// Count of items handed out so far. It is 1, 2 and 3 after the three successful
				/// calls and stays 3 afterwards.
				/// </summary>
				int pos;
				seq837_seq_ closure;
				
				public Enumerator(seq837_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// Every case returns, so each call runs one step. Trace: the first call yields
					// var1 (pos 1), the second yields the attribute (pos 2), the third yields the
					// number text (pos 3) and sets state 0, and the fourth skips the loop and
					// returns false.
					while (state != 0) switch (state) {
						case 1: // seq | 
							state = 2;
							current= closure.var1_create_attribute_qname;
							++pos;
							return true;
						
						case 2: // AssignAttributeDefault | 
							state = 3;
							// The attribute gets the captured QName and the boxed text "n" as its
							// value. A new attribute node is built on each pass.
							current= Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						
						case 3: // String | 
							state = 0;
							// Takes the first PARTA_OI under var3_current, then its first
							// AmtDisallUs37, then that element's first OthAmtNotAllowUs37, and
							// reads its text. The text is parsed as a decimal and passed through
							// integer, unsigned long, decimal and double conversions before being
							// formatted back to a string. Each First call picks one element, so
							// later siblings with the same name are ignored.
							current= Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthAmtNotAllowUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							++pos;
							return true;
					}
					// Reached only when state is already 0, that is, after the third item has been
					// yielded.
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only its closure
				/// reference.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the ITR6 children of the first item of a source sequence, keeping only those that
		/// contain a PARTA_OI element.
		/// </summary>
		private class seq838_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, as the parent whose ITR6 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq838_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq838_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is kept between MoveNext calls so that the
				/// scan resumes where the last accepted child was returned, and it is null before
				/// state 1 runs and after end-of-sequence.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq838_filter closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// A break inside a case leaves only the switch, not the while. So state 1 goes
					// straight on to state 2 in the same call, and a rejected child goes straight
					// on to the next child without returning.
					while (state != 0) switch (state) {
						case 1: // filter | 
							state = 2;
							// Built once on the first MoveNext, not in the constructor, so the
							// source is not touched until enumeration starts.
							var2_filter_elements_qname= Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						
						case 2: // filter | next item
							// When the children run out, the machine moves to state 3, which
							// releases the inner enumerator and ends the sequence.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A child with no PARTA_OI element is skipped while the state stays 2.
							// Trace with children A (has PARTA_OI) and B (has none): the first
							// call returns A with pos 1, and the second call skips B, reaches the
							// end and returns false.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							// The accepted ITR6 element itself is yielded, not its PARTA_OI child.
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						
						case 3: // filter | end-of-sequence
							state = 0;
							// Releasing and nulling the inner enumerator here leaves the later
							// Dispose call nothing further to release.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when enumeration stops before the end. After
				/// end-of-sequence the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-step shape as seq837_seq_, but the third item comes from TotAmtDisallUs37
		/// inside AmtDisallUs37 inside PARTA_OI.
		/// </summary>
		private class seq839_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the second-step attribute.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the third-step lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq839_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_qname= var2_create_qname;
				this.var3_current= var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// 1 is the first step, and 0 means no more items.
				/// </summary>
				int state= 1;
				object current;
				int pos;
				seq839_seq_ closure;
				
				public Enumerator(seq839_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// One step per call: var1, then the attribute, then the number text, then
					// false.
					while (state != 0) switch (state) {
						case 1: // seq | 
							state = 2;
							current= closure.var1_create_attribute_qname;
							++pos;
							return true;
						
						case 2: // AssignAttributeDefault | 
							state = 3;
							// The attribute value is the boxed text "n", as in the other seq
							// classes.
							current= Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						
						case 3: // String | 
							state = 0;
							// Reads the first TotAmtDisallUs37 text along the PARTA_OI /
							// AmtDisallUs37 path and runs it through the same decimal, integer,
							// unsigned long, decimal and double conversion chain into a string.
							current= Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							++pos;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same ITR6-with-PARTA_OI filter as seq838_filter, applied to its own source sequence.
		/// </summary>
		private class seq840_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this source is examined.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq840_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq840_filter closure;
				/// <summary>
				/// Inner scan over ITR6 children. It is created in state 1 and cleared in state 3
				/// or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq840_filter closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// Breaks return control to the while loop, so one call can create the scan and
					// pass over any number of children without PARTA_OI.
					while (state != 0) switch (state) {
						case 1: // filter | 
							state = 2;
							// The ITR6 children come from the first item of the source only.
							var2_filter_elements_qname= Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						
						case 2: // filter | next item
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Children lacking PARTA_OI are skipped without advancing pos.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						
						case 3: // filter | end-of-sequence
							state = 0;
							// End of children: the scan is released and the sequence ends with
							// false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Covers the case where the consumer stops before the end of the sequence.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is read from NonCompChapXVIIBAmt inside
		/// AmtDisallUs40 inside PARTA_OI.
		/// </summary>
		private class seq841_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Current node under which PARTA_OI is searched.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq841_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_qname= var2_create_qname;
				this.var3_current= var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq841_seq_ closure;
				
				public Enumerator(seq841_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// The first three calls yield var1, the "n" attribute and the number text, and
					// later calls return false.
					while (state != 0) switch (state) {
						case 1: // seq | 
							state = 2;
							current= closure.var1_create_attribute_qname;
							++pos;
							return true;
						
						case 2: // AssignAttributeDefault | 
							state = 3;
							current= Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						
						case 3: // String | 
							state = 0;
							// Path PARTA_OI → AmtDisallUs40 → NonCompChapXVIIBAmt, taking the
							// first match at each level, then the same conversion chain into a
							// string.
							current= Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NonCompChapXVIIBAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							++pos;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Holds no enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// ITR6-child filter with the same rules as seq838_filter.
		/// </summary>
		private class seq842_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq842_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq842_filter closure;
				/// <summary>
				/// Kept across calls so the child scan resumes after the last accepted ITR6
				/// element.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq842_filter closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1: // filter | 
							state = 2;
							// Lazily opens the scan over ITR6 children of the first source item.
							var2_filter_elements_qname= Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						
						case 2: // filter | next item
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// The test only asks whether any PARTA_OI child exists. The element's
							// contents are not checked here.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						
						case 3: // filter | end-of-sequence
							state = 0;
							// Releases the scan once the children are exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the scan if it is still held.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from TaxAmtOnProfits inside AmtDisallUs40
		/// inside PARTA_OI.
		/// </summary>
		private class seq843_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root node for the lookup on the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq843_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_qname= var2_create_qname;
				this.var3_current= var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq843_seq_ closure;
				
				public Enumerator(seq843_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// Same three-call progression as the other seq enumerators, with pos ending at
					// 3.
					while (state != 0) switch (state) {
						case 1: // seq | 
							state = 2;
							current= closure.var1_create_attribute_qname;
							++pos;
							return true;
						
						case 2: // AssignAttributeDefault | 
							state = 3;
							current= Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						
						case 3: // String | 
							state = 0;
							// Reads the first TaxAmtOnProfits text under the first AmtDisallUs40
							// of the first PARTA_OI, then converts it to a number string by the
							// shared chain.
							current= Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxAmtOnProfits", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							++pos;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing is held, so nothing is disposed.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Filters ITR6 children of the first source item down to those containing PARTA_OI.
		/// </summary>
		private class seq844_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq844_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq844_filter closure;
				/// <summary>
				/// Lives between state 1 and state 3 and is null outside that span.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq844_filter closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1: // filter | 
							state = 2;
							// The inner scan is opened on the first MoveNext only.
							var2_filter_elements_qname= Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						
						case 2: // filter | next item
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Non-matching children keep the loop in state 2 until a match or the
							// end of the children.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						
						case 3: // filter | end-of-sequence
							state = 0;
							// End-of-sequence releases and clears the scan.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Early-exit release of the scan.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from WTAmt inside AmtDisallUs40 inside
		/// PARTA_OI.
		/// </summary>
		private class seq845_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the WTAmt lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq845_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_qname= var2_create_qname;
				this.var3_current= var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq845_seq_ closure;
				
				public Enumerator(seq845_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// The steps run strictly in order 1, 2, 3 and end at 0.
					while (state != 0) switch (state) {
						case 1: // seq | 
							state = 2;
							current= closure.var1_create_attribute_qname;
							++pos;
							return true;
						
						case 2: // AssignAttributeDefault | 
							state = 3;
							current= Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						
						case 3: // String | 
							state = 0;
							// First WTAmt under the first AmtDisallUs40 under the first PARTA_OI.
							// Its text passes through the decimal, integer, unsigned long and
							// double conversions into a string.
							current= Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WTAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							++pos;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same PARTA_OI-presence filter over ITR6 children as the other filter classes.
		/// </summary>
		private class seq846_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq846_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq846_filter closure;
				/// <summary>
				/// Child scan kept so each MoveNext continues from the previous position.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq846_filter closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1: // filter | 
							state = 2;
							// Only the first source item's ITR6 children are scanned.
							var2_filter_elements_qname= Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						
						case 2: // filter | next item
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Skips ITR6 elements with no PARTA_OI child.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						
						case 3: // filter | end-of-sequence
							state = 0;
							// Disposes the scan when no children remain.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Disposes the scan if iteration was abandoned.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from IntSalBonPartner inside AmtDisallUs40
		/// inside PARTA_OI.
		/// </summary>
		private class seq847_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Current node used as the base of the PARTA_OI path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq847_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_qname= var2_create_qname;
				this.var3_current= var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state= 1;
				object current;
				int pos;
				seq847_seq_ closure;
				
				public Enumerator(seq847_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// One item per call across three calls, then false.
					while (state != 0) switch (state) {
						case 1: // seq | 
							state = 2;
							current= closure.var1_create_attribute_qname;
							++pos;
							return true;
						
						case 2: // AssignAttributeDefault | 
							state = 3;
							current= Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						
						case 3: // String | 
							state = 0;
							// Uses the path PARTA_OI → AmtDisallUs40 → IntSalBonPartner with the
							// first match at each level, converted to a number string like the
							// other seq classes.
							current= Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntSalBonPartner", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							++pos;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Holds no resources.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq848_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence for this filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq848_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at step 1, so enumeration can begin without calling Reset.
				/// </summary>
				int state= 1;
				object current;
				int pos;
				/// <summary>
				/// Gives the enumerator access to the captured source sequence.
				/// </summary>
				seq848_filter closure;
				/// <summary>
				/// Holds an inner enumerator between calls, so it is the one field this enumerator
				/// would need to release.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq848_filter closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
