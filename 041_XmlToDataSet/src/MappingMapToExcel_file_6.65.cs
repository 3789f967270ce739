/*
 * Nested enumerable classes of MappingMapToExcel_file_6 read an XML source lazily, one item per
 * MoveNext. The filter classes take the first node of a captured sequence, walk its ITR6 child
 * elements and yield only those holding a PARTA_OI child. seq848_filter and seq853_filter wrap
 * such a filter and keep only elements that also carry a given child under PARTA_OI/AmtDisallUs40.
 * Each seq_ class yields three items for one node: a supplied node, an attribute whose value is
 * "n", and a number read along a PARTA_OI path and rewritten as a string. Every enumerator is a
 * switch-driven state machine in which 1 means not started, 2 iterating, 3 cleanup and 0 finished,
 * and every GetEnumerator call starts a fresh one over the same captured fields.
 */
namespace XmlToDataSet {
	using System.Data.OleDb;
	using System.Collections;
	using System.Collections.Generic;
	
	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;
	
	
	/* Generation of a Mapping class for reading the source data, mapping the data and
	writing the resulting XML.
	*/
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq848_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				/// <summary>
				/// Pulls items from a seq849_filter sequence and returns true on the first one
				/// whose first PARTA_OI/AmtDisallUs40 node has an AnyOthDisallowance child; items
				/// that fail the test never reach the caller.
				/// </summary>
				public bool MoveNext()
				{
					bool result = false;
					// A rejected item leaves state at 2, so the loop goes straight on to the next
					// inner item within the same call; once state is 0, every later call skips the
					// loop and returns false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// The inner filter is created on the first MoveNext rather than at
							// construction, so nothing is read from the source until enumeration
							// begins.
							var2_filter = new seq849_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							if (var2_filter.MoveNext()){
								state = 2;
								// Only the first PARTA_OI and its first AmtDisallUs40 are
								// examined; if an ITR6 element has two PARTA_OI children and only
								// the second holds AnyOthDisallowance, the element is dropped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}else {
								// Running out jumps into cleanup in the same call, so the call
								// that exhausts the input is the one that returns false.
								state = 3;
								goto case 3;
							}
						}
						break;
						case 3:
						{
							state = 0;
							// The inner enumerator is released as soon as it is exhausted, and
							// nulling the field leaves a later Dispose nothing to release twice.
							MFEnumerator.Dispose(var2_filter);var2_filter = null;
							result = false;
						}
						break;
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					// Handles a walk abandoned before exhaustion; after a full run the field is
					// already null.
					MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Yields each ITR6 child of the first node in the captured sequence that has at least one
		/// PARTA_OI child; seq848_filter reads its input through this class.
		/// </summary>
		private class seq849_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, read only when an enumerator's first MoveNext runs; of its items
			/// only the first is used.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq849_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent cursor at state 1, so the same sequence can be
				// walked more than once.
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				/// <summary>
				/// Counts yielded items, so Position is 1 after the first match and 0 before any.
				/// </summary>
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq849_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// State 0 is the finished state, so after Reset the next MoveNext returns false
				/// instead of starting over; the inner enumerator is not released here.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq849_filter closure;
				/// <summary>
				/// Cursor over the ITR6 children; null before the first MoveNext and after cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// The lookup is relative to Core.First of the source, so if the source
							// holds three nodes, only the children of the first are visited.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							if (var2_filter_elements_qname.MoveNext()){
								state = 2;
								// An ITR6 element without a PARTA_OI child is skipped without any
								// signal to the caller.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}else {
								state = 3;
								goto case 3;
							}
						}
						break;
						case 3:
						{
							state = 0;
							// Releases the children cursor on exhaustion; Dispose later sees null.
							MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							result = false;
						}
						break;
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Produces exactly three items for one node: the supplied node, a new attribute named by
		/// var2_create_qname whose value is "n", and the AnyOthDisallowance value under
		/// var3_current's first PARTA_OI/AmtDisallUs40, as a string.
		/// </summary>
		private class seq850_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the third item's PARTA_OI path is resolved.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq850_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq850_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq850_seq_ closure;
				/// <summary>
				/// Counts the items still to come: 1 before the first, then 2, 3, and 0 once all
				/// three have been yielded.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// The first item is the supplied node, passed through as given.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// CreateAttribute runs again on every walk that reaches state 2.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Setting state to 0 before returning ends the sequence after this
							// third item. The text is parsed as a decimal, converted to an
							// integer, passed through an unsigned long, back to decimal, then to
							// double and string: node text 150 parses to 150, stays 150 at each
							// step and is returned as the double 150 written out as text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						}
						default:
							break;
						}
					}
					// Reached only once state is 0, so the result is false.
					return result;
				}
				/// <summary>
				/// Empty because this enumerator opens no inner enumerator that would need
				/// releasing.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
	
		/// <summary>
		/// Applies the same ITR6-with-PARTA_OI selection as seq849_filter, over its own captured
		/// source.
		/// </summary>
		private class seq851_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq851_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq851_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq851_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// Only children of the source's first node are enumerated.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							if (var2_filter_elements_qname.MoveNext()){
								state = 2;
								// Keeps an ITR6 element only when the PARTA_OI filter finds at
								// least one child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}else {
								state = 3;
								goto case 3;
							}
						}
						break;
						case 3:
						{
							state = 0;
							// Releases the children cursor on exhaustion so Dispose has nothing
							// left to release.
							MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							result = false;
						}
						break;
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Same three-item shape as seq850_seq_, but the third item is the value of
		/// TotAmtDisallUs40 under the first PARTA_OI/AmtDisallUs40.
		/// </summary>
		private class seq852_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq852_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq852_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq852_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// A new "n" attribute is created each time this state is reached.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Same decimal, integer, unsigned long, double and string chain as
							// seq850_seq_, applied to the TotAmtDisallUs40 text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotAmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						}
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					
				}
			}
		}
	
		/// <summary>
		/// Wraps seq854_filter and keeps only ITR6 elements whose first PARTA_OI/AmtDisallUs40 has
		/// an AnyAmtOfSec40AllowPrevYr child.
		/// </summary>
		private class seq853_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq853_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq853_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq853_filter closure;
				/// <summary>
				/// Cursor over the seq854_filter output; created on the first MoveNext and nulled
				/// on cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// Built lazily, so the captured source is first read here.
							var2_filter = new seq854_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							if (var2_filter.MoveNext()){
								state = 2;
								// The child tested here is the same one seq855_seq_ reads as its
								// third item.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("AnyAmtOfSec40AllowPrevYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}else {
								state = 3;
								goto case 3;
							}
						}
						break;
						case 3:
						{
							state = 0;
							// Releases the inner filter once it runs dry, before false is
							// returned.
							MFEnumerator.Dispose(var2_filter);var2_filter = null;
							result = false;
						}
						break;
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// ITR6-with-PARTA_OI selection feeding seq853_filter.
		/// </summary>
		private class seq854_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq854_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq854_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq854_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// Children of the source's first node named ITR6 are the only
							// candidates.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							if (var2_filter_elements_qname.MoveNext()){
								state = 2;
								// Elements lacking PARTA_OI are passed over; the loop continues in
								// state 2.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}else {
								state = 3;
								goto case 3;
							}
						}
						break;
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							result = false;
						}
						break;
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Three-item sequence whose third item is the AnyAmtOfSec40AllowPrevYr value under the
		/// first PARTA_OI/AmtDisallUs40 of var3_current.
		/// </summary>
		private class seq855_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq855_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq855_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq855_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Same conversion chain as seq850_seq_; reading the element that
							// seq853_filter requires to exist.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AnyAmtOfSec40AllowPrevYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						}
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					
				}
			}
		}
	
		/// <summary>
		/// Another ITR6-with-PARTA_OI filter over its own captured source, with the same state
		/// sequence as seq849_filter.
		/// </summary>
		private class seq856_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq856_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq856_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq856_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// The source is reduced to its first node before its ITR6 children are
							// listed.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							if (var2_filter_elements_qname.MoveNext()){
								state = 2;
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}else {
								state = 3;
								goto case 3;
							}
						}
						break;
						case 3:
						{
							state = 0;
							// Cleanup on exhaustion, so a later Dispose finds the field already
							// null.
							MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							result = false;
						}
						break;
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Three-item sequence whose third item follows PARTA_OI/AmtDisallUs40A/AmtPaidUs40A2b, a
		/// different middle element from the other seq_ classes.
		/// </summary>
		private class seq857_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq857_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq857_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq857_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// The chain runs on the AmtPaidUs40A2b text, and state 0 ends the
							// sequence after this item.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtPaidUs40A2b", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						}
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					
				}
			}
		}
	
		/// <summary>
		/// ITR6-with-PARTA_OI filter with the same states as the others: 1 opens the children
		/// cursor, 2 tests each child, 3 releases it.
		/// </summary>
		private class seq858_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq858_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				public Enumerator(seq858_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq858_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public bool MoveNext()
				{
					bool result = false;
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// Only the first node of the captured source contributes ITR6
							// children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							if (var2_filter_elements_qname.MoveNext()){
								state = 2;
								// An ITR6 element is yielded only if it has a PARTA_OI child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}else {
								state = 3;
								goto case 3;
							}
						}
						break;
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							result = false;
						}
						break;
						default:
							break;
						}
					}
					return result;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
	
		private partial class seq859_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which this class's third item is resolved, as in the other seq_ classes.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq859_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				
			{
				object current;
				int pos = 0;
				
				public object Current { get{return current;} }
				
				
				/// <summary>
				/// Only keeps a reference to the owning instance; no source is read until MoveNext.
				/// </summary>
				public Enumerator(seq859_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Zeroes the counters and parks the machine in the finished state 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
			
				private seq859_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext begins with the first item.
				/// </summary>
				int state = 1;
			}
		}
	}
	
}
