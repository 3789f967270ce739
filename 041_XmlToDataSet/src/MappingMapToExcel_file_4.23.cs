/*
 * Lazy sequences that read one income-tax return tree and yield values for the mapping output, all
 * nested in one partial mapping class. The filter classes take the first node of an input sequence
 * and walk its ITR4 elements. They keep only those whose PartB_TTI, ComputationOfTaxLiability and
 * TaxRelief chain exists, or, one level up, those whose TaxRelief also holds Section90 or
 * Section91. The three-item classes yield two caller-supplied attribute nodes and then a
 * whole-number string read from under PartB_TTI. Every enumerator is a small state machine driven
 * only by MoveNext, and the filter enumerators must be disposed to release the inner enumerator
 * they open.
 */
using System;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
	/// <summary>
	/// MapToExcel_file_4
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq256_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region IDisposable Members
				/// <summary>
				/// Releases the inner filter enumerator this enumerator drives and drops the
				/// reference to it, so an enumeration abandoned before its end still lets the inner
				/// sequence clean up.
				/// </summary>
				public void Dispose()
				{
					// MFEnumerator.Dispose is used rather than a direct call because the stored
					// enumerator is typed only as IEnumerator.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Keeps the ITR4 elements, under the first node of the given sequence, that contain
		/// PartB_TTI then ComputationOfTaxLiability then TaxRelief; seq260_filter and seq263_filter
		/// repeat the same test and are the inner sources of the Section90 and Section91 filters.
		/// </summary>
		private class seq257_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is read, once per enumeration, when MoveNext
			/// first runs.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the source without reading it, so nothing is evaluated until an enumerator is
			/// moved.
			/// </summary>
			public seq257_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator over the same stored source, so the sequence
			/// can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			/// <summary>
			/// Enumerator whose MoveNext resumes from the state field instead of using yield, with
			/// the inner ITR4 enumerator kept in a field between calls.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last kept element; stays unchanged after MoveNext returns false.
				/// </summary>
				object current;
				/// <summary>
				/// Number of elements returned so far; 0 before the first successful MoveNext, 1
				/// after it.
				/// </summary>
				int pos;
				seq257_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 elements; null before the first MoveNext and again
				/// after the end or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// State 1 means not started, 2 means inside the ITR4 loop, 3 means exhausted but
				/// not yet cleaned up, and 0 means finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq257_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 marks the enumerator finished, so a MoveNext after Reset
				/// returns false at once instead of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items handed out so far, read through IMFEnumerator.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Gets one result per call: the first call opens the ITR4 enumerator, later calls
				/// jump back into the loop to test the next element, and the end of the input leads
				/// to cleanup and false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						// Resumes at the point recorded on the previous call; state 1 falls
						// through to the setup code below.
						switch (state) 
						{
							case 1: break;
							case 2: goto continue2; 
							case 3: goto break2; 
							default: continue;
						}
						// State is set before the inner enumerator is created, so the next call
						// resumes in the loop rather than opening a second enumerator.
						state = 2;
						// Takes the first node of the source and selects its ITR4 elements in the
						// ITR4 namespace, while the nested elements tested below are in the master
						// namespace.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// Resume point for state 2; the loop advances the inner enumerator before
						// testing, so the element returned last time is not returned again.
						continue2: 
						{

							while (true)
							{
								// Kept at 2 on every pass so that leaving through the return below
								// resumes here.
								state = 2;
								// End of the ITR4 elements: state 3 sends this and any later call
								// to cleanup.
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									goto break2;
								}
								// Keeps the element only if the PartB_TTI,
								// ComputationOfTaxLiability, TaxRelief chain yields at least one
								// TaxRelief element; each level follows only the first match, so a
								// TaxRelief under a second PartB_TTI is not seen. Failing elements
								// are skipped and the loop moves on.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break;
								state = 2;
							}
							// Example: with three ITR4 elements where only the second lacks
							// TaxRelief, the calls return the first element with pos 1, then the
							// third with pos 2, then false.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						// Reached once at the end of the input; it disposes the inner enumerator
						// and leaves state 0, so further calls skip the loop and return false.
						break2: 
						{
							// State is cleared before the dispose call, so later calls do not run
							// cleanup a second time.
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached only when the loop is skipped, that is when state is 0.
					return false;	
				}
				#region IDisposable Members
				/// <summary>
				/// Lets a caller that stops early release the ITR4 enumerator; after a full run the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence: the two given attribute nodes, then the Section89 value found under
		/// TaxRelief of the given node, as a whole-number string.
		/// </summary>
		private class seq258_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first, as it was passed in.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the PartB_TTI, ComputationOfTaxLiability, TaxRelief, Section89 path
			/// is followed when the third item is built.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq258_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			/// <summary>
			/// Enumerator over exactly three items; it opens no inner enumerator, so its Dispose
			/// has nothing to release.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq258_seq_ closure;

				/// <summary>
				/// 1, 2 and 3 pick the item to return next; 0 means all three have been returned.
				/// </summary>
				int state = 1;

				public Enumerator(seq258_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each case returns one item and moves state to the next case; after the third
				/// item state is 0, so the fourth call skips the loop and returns false. Positions
				/// run 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							// First item: the first attribute node, returned unchanged.
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							// Second item: the second attribute node, returned unchanged.
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							// Third item: computed only now, on the third call, so the source tree
							// is not read unless the caller gets this far.
							case 3: 
							{
								state = 0;
								// Follows the first match at each level down to Section89, takes
								// its text, parses it as a decimal, then passes it through
								// integer, unsigned 64-bit, decimal and double before formatting
								// it as a string; the integer step removes any fractional part, so
								// the string holds a whole number, and a text of 1500 stays 1500
								// through each step.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Section89", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only once state is 0, after all three items.
					return false;	
				}
				#region IDisposable Members
				/// <summary>
				/// Empty because this enumerator holds only references to the closure's nodes and
				/// no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Narrows the ITR4 elements kept by seq260_filter to those whose TaxRelief contains a
		/// Section90 element.
		/// </summary>
		private class seq259_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq259_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq259_filter closure;
				/// <summary>
				/// Enumerator of the inner seq260_filter; opened on the first MoveNext and disposed
				/// at the end or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq259_filter closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto continue2; 
							case 3: goto break2; 
							default: continue;
						}
						state = 2;
						// The same source is handed to seq260_filter, which reads its first node
						// and applies the TaxRelief test, so this class only adds the Section90
						// test.
						var2_filter = new seq260_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue2: 
						{

							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
									goto break2;
								}
								// The first PartB_TTI, ComputationOfTaxLiability and TaxRelief are
								// followed again from the kept element, and it passes only if that
								// TaxRelief has a Section90 element.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Section90", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
								state = 2;
							}
							// Example: if the inner filter yields two elements and only the second
							// has Section90, the first call returns the second with pos 1 and the
							// next call returns false.
							current = var2_filter.Current;
							pos++;
							return true;
						}
						break2: 
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;	
				}
				#region IDisposable Members
				/// <summary>
				/// Disposing here also disposes the inner seq260_filter enumerator, which in turn
				/// releases its own ITR4 enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Same test as seq257_filter: ITR4 elements under the first source node that contain a
		/// PartB_TTI, ComputationOfTaxLiability, TaxRelief chain; this copy feeds seq259_filter.
		/// </summary>
		private class seq260_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq260_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq260_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq260_filter closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto continue2; 
							case 3: goto break2; 
							default: continue;
						}
						state = 2;
						// Reads only the first node of the source, so further source items are
						// ignored.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						continue2: 
						{

							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									goto break2;
								}
								// Only the first match is followed at each level, so the test
								// covers the first PartB_TTI path only.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						break2: 
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;	
				}
				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence like seq258_seq_, but the third item is built from Section90 under
		/// TaxRelief.
		/// </summary>
		private class seq261_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq261_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq261_seq_ closure;

				int state = 1;

				public Enumerator(seq261_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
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
								pos++;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Same conversion chain as the Section89 sequence, taking the text
								// of the first Section90 element under the first TaxRelief; the
								// result is a whole-number string.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Section90", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;	
				}
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Narrows the ITR4 elements kept by seq263_filter to those whose TaxRelief contains a
		/// Section91 element.
		/// </summary>
		private class seq262_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq262_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq262_filter closure;
				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq262_filter closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto continue2; 
							case 3: goto break2; 
							default: continue;
						}
						state = 2;
						// The inner seq263_filter applies the TaxRelief test to the first source
						// node's ITR4 elements before the Section91 test below runs.
						var2_filter = new seq263_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue2: 
						{

							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
									goto break2;
								}
								// The element passes only if the TaxRelief reached through first
								// matches holds at least one Section91 element.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Section91", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						}
						break2: 
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;	
				}
				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Same TaxRelief test as seq257_filter and seq260_filter; this copy feeds seq262_filter.
		/// </summary>
		private class seq263_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq263_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq263_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq263_filter closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto continue2; 
							case 3: goto break2; 
							default: continue;
						}
						state = 2;
						// Opened once, on the first MoveNext, and kept in the field across calls
						// until the end or Dispose.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						continue2: 
						{

							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									goto break2;
								}
								// Elements without the full PartB_TTI, ComputationOfTaxLiability,
								// TaxRelief chain are skipped without changing pos.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						break2: 
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;	
				}
				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence like seq258_seq_, but the third item is built from Section91 under
		/// TaxRelief.
		/// </summary>
		private class seq264_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq264_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq264_seq_ closure;

				int state = 1;

				public Enumerator(seq264_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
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
								pos++;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Converts the text of the first Section91 element along the same
								// decimal, integer, unsigned, double and string chain, so any
								// fraction is dropped.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Section91", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;	
				}
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence whose third item is NetTaxLiability, read directly under
		/// ComputationOfTaxLiability and not under TaxRelief.
		/// </summary>
		private class seq265_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq265_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq265_seq_ closure;

				int state = 1;

				public Enumerator(seq265_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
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
								pos++;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// The path here has one level fewer than the TaxRelief sequences:
								// PartB_TTI, ComputationOfTaxLiability, then NetTaxLiability, and
								// the same numeric chain turns its text into a whole-number
								// string.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("NetTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;	
				}
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence whose third item is IntrstPayUs234A, found under IntrstPay within
		/// ComputationOfTaxLiability.
		/// </summary>
		private class seq266_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq266_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq266_seq_ closure;

				int state = 1;

				public Enumerator(seq266_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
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
								pos++;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: 
							{
								state = 0;
								// Follows PartB_TTI, ComputationOfTaxLiability and IntrstPay by
								// first match to IntrstPayUs234A, then applies the same conversion
								// chain as the other three-item sequences.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IntrstPayUs234A", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;	
				}
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		private partial class seq267_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First of three values captured at construction and read by the enumerator.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node captured for the enumerator.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the nodes; nothing is read until an enumerator is moved.
			/// </summary>
			public seq267_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Enumerator
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				object current;
				int pos;
				seq267_seq_ closure;

				/// <summary>
				/// Starts at 1, the state in which the first item has not yet been returned.
				/// </summary>
				int state = 1;

				public Enumerator(seq267_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Clears state and count; with state 0 the enumerator counts as finished.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far, read through IMFEnumerator.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}
			}
			#endregion
		}
	}
}
