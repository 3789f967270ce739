/*
 * Builds lazy sequences over an XML node tree using the Altova.Mapforce enumerator interfaces. The
 * filter classes take the first node of an input sequence, walk its ITR5 children and yield only
 * those that contain a PARTA_OI element; seq2307_filter wraps seq2308_filter and adds a deeper
 * test. The seq_ classes yield exactly three items in fixed order: a captured node, a new
 * attribute whose value is "n", and a number read from a fixed element path under a context node
 * and returned as text. Each class stores its constructor arguments, and each GetEnumerator call
 * passes the class as the closure to a new Enumerator, so no work happens until MoveNext runs.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Xml.Schema;
using System.Web;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2302_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs a three-step state machine. State 1 yields the captured node, state 2 a new
				/// attribute, state 3 the converted AmtGT20kCash value, and state 0 then ends the
				/// sequence. Each yield increments pos, so Position reads 1, 2 and 3 after the
				/// three successful calls.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only lets the switch be entered again; each of the four handled
					// states returns directly.
					while (true)
					{
						switch (state)
						{
							case 0:
								// This state is reached after the third item or after Reset, and
								// every later call reports the end.
								return false;
							case 1:
								// The state moves forward before the return, so the next call
								// resumes at the attribute step.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute name comes from var2_create_qname and its value is
								// a boxed "n"; each pass through this state creates a new
								// attribute object.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Setting state 0 first makes this value the last item of the
								// sequence.
								state = 0;
								// Takes the first PARTA_OI child of var3_current, then its first
								// AmtDisallUs40A child, then its first AmtGT20kCash child, and
								// reads that node's text. The text is parsed as a decimal, then
								// converted to integer, unsigned long, decimal and double before
								// being written back as a string. For node text "2500", each step
								// keeps the value 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtGT20kCash", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
				}
		
				/// <summary>
				/// Empty, because this enumerator only reads captured values and opens no inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
		
			}
		
		}
		/// <summary>
		/// Yields the ITR5 children of the first node in the captured sequence that contain at
		/// least one PARTA_OI element, testing one candidate per MoveNext call.
		/// </summary>
		private class seq2303_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is read, when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2303_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator over the same captured input, so the
				// filter can be enumerated more than once.
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last ITR5 node that passed the test, returned by Current.
				/// </summary>
				object current;
				/// <summary>
				/// Number of matches yielded so far, exposed as Position.
				/// </summary>
				int pos = 0;
				private MappingMapToExcel_file_5.seq2303_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children. It is kept across calls so the scan resumes
				/// where it stopped, and it is null once finished or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means cleanup is pending and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2303_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, not 1, so after Reset the enumerator reports no items instead of
				/// starting over. The inner child enumerator is left as it is.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				/// <summary>
				/// The switch picks the entry point. State 1 falls through to build the child
				/// enumerator, 2 jumps back into the scan loop, 3 jumps to cleanup and 0 returns
				/// false. A match returns with state still 2, so the next call continues with the
				/// following child.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								break;
							case 2:
								goto State_2;
							case 3:
								goto State_3;
						}				
						// The state is set before the child enumerator is created, so later calls
						// never rebuild it.
						state = 2;
						// Takes the first node of the input, selects its ITR5 children in the
						// namespace given with the name, and starts iterating them.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					State_2:
						while (true)
						{				
							state = 2;
							// When the children run out, the state becomes 3 and control jumps to
							// cleanup, so the inner enumerator is released before false is
							// returned.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto State_3;
							}
							// A child passes if it has one or more PARTA_OI elements; other
							// children are skipped. Example: with three ITR5 children where only
							// the second has PARTA_OI, the first call returns the second child and
							// the next call returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// The state stays 2 here, which lets the next call re-enter the loop at
						// the following child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					State_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
				}
		
				/// <summary>
				/// Releases the child enumerator when the caller stops early; after a full run the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{	
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
		
			}
		
		}
		/// <summary>
		/// Three-item sequence whose last item comes from ProvPmtGrat under the first
		/// AmtDisallUs40A under the first PARTA_OI of var3_current.
		/// </summary>
		private class seq2304_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the PARTA_OI path is resolved for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2304_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// The captured fields are read only when MoveNext reaches each state, not when the
				// enumerator is created.
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				/// <summary>
				/// Number of items already returned; it reaches 3 when the sequence ends.
				/// </summary>
				int pos = 0;
				private MappingMapToExcel_file_5.seq2304_seq_ closure;
				/// <summary>
				/// Starts at 1; 0 marks the end of the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2304_seq_ closure)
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
				/// Yields in the order node, attribute, converted number. A call in state 0 returns
				/// false and leaves current unchanged.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Creates a new attribute named by var2_create_qname with the
								// boxed value "n" on this call.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the PARTA_OI, AmtDisallUs40A, ProvPmtGrat path, taking
								// only the first match at each level. Node text "100" passes
								// through every conversion as 100 and is returned as the string
								// form of the double 100.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProvPmtGrat", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
				}
		
				/// <summary>
				/// Nothing to release, because no inner enumerator is opened.
				/// </summary>
				public void Dispose()
				{
				}
		
			}
		
		}
		/// <summary>
		/// Selects ITR5 children that contain PARTA_OI, with the same logic as seq2303_filter, as a
		/// separate type.
		/// </summary>
		private class seq2305_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first node is used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2305_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_5.seq2305_filter closure;
				/// <summary>
				/// Child enumerator kept between calls so the scan can resume; it is null before
				/// start and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext creates the child enumerator.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2305_filter closure)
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
				/// Resumes at the point recorded in state: setup, scan or cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								break;
							case 2:
								goto State_2;
							case 3:
								goto State_3;
						}				
						state = 2;
						// Only the first item of the input is examined; ITR5 elements under any
						// later items are never seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					State_2:
						while (true)
						{				
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto State_3;
							}
							// Skips ITR5 children that have no PARTA_OI element and keeps reading.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					State_3:
						state = 0;
						// Frees the child enumerator as soon as the scan ends, not only when
						// Dispose is called.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
				}
		
				/// <summary>
				/// Covers the case where enumeration stops before the children are exhausted.
				/// </summary>
				public void Dispose()
				{	
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
		
			}
		
		}
		/// <summary>
		/// Three-item sequence whose third item is the ContToSetupTrust value under the first
		/// AmtDisallUs40A of the first PARTA_OI.
		/// </summary>
		private class seq2306_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the element path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private MappingMapToExcel_file_5.seq2306_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2306_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset every MoveNext returns false, because state 0 is the finished state.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// The states always run 1, 2, 3, 0, so the sequence never holds more than three
				/// items.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Each FilterElements step is narrowed by First to a single node
								// before the next name is applied, so only the first
								// ContToSetupTrust on the first path is read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ContToSetupTrust", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
				}
		
				public void Dispose()
				{
				}
		
			}
		
		}
		/// <summary>
		/// Narrows the output of seq2308_filter to ITR5 elements whose first PARTA_OI has a first
		/// AmtDisallUs40A that contains an AnyOthDisallowance element.
		/// </summary>
		private class seq2307_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2307_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_5.seq2307_filter closure;
				/// <summary>
				/// Enumerates the results of the inner filter, not raw child elements.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2307_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								break;
							case 2:
								goto State_2;
							case 3:
								goto State_3;
						}				
						state = 2;
						// The inner filter already applies the ITR5 and PARTA_OI test, so this
						// loop only adds the deeper check.
						var2_filter = new MappingMapToExcel_file_5.seq2308_filter(closure.var1_filter_elements_qname).GetEnumerator();
					State_2:
						while (true)
						{				
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto State_3;
							}
							// Only the first PARTA_OI and its first AmtDisallUs40A are examined;
							// an AnyOthDisallowance under a later sibling does not count. Example:
							// an ITR5 whose first PARTA_OI holds two AmtDisallUs40A elements
							// passes only if the first of them has AnyOthDisallowance.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					State_3:
						state = 0;
						// Passes the inner filter's enumerator to MFEnumerator.Dispose and drops
						// the reference, so a later Dispose call does no further work.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
				}
		
				public void Dispose()
				{	
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
		
			}
		
		}
		/// <summary>
		/// Feeds seq2307_filter: ITR5 children of the first input node that contain at least one
		/// PARTA_OI.
		/// </summary>
		private class seq2308_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2308_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_5.seq2308_filter closure;
				/// <summary>
				/// Child enumerator created on the first MoveNext and released at the end of the
				/// scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2308_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								break;
							case 2:
								goto State_2;
							case 3:
								goto State_3;
						}				
						state = 2;
						// The child enumerator is built once, when the first MoveNext call moves
						// the state from 1 to 2.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					State_2:
						while (true)
						{				
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto State_3;
							}
							// The existence test decides whether seq2307_filter sees this child at
							// all.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					State_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
				}
		
				public void Dispose()
				{	
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
		
			}
		
		}
		/// <summary>
		/// Three-item sequence whose last item is the AnyOthDisallowance amount under the first
		/// AmtDisallUs40A of the first PARTA_OI.
		/// </summary>
		private class seq2309_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item, yielded as it was passed in.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the path that yields the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private MappingMapToExcel_file_5.seq2309_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2309_seq_ closure)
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
				/// After the third item the state is 0, so a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads AnyOthDisallowance text and converts it through decimal,
								// integer, unsigned long, decimal and double to a string. A value
								// such as "75" stays 75 through each step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
				}
		
				public void Dispose()
				{
				}
		
			}
		
		}
		/// <summary>
		/// Repeats the ITR5-with-PARTA_OI selection in its own type.
		/// </summary>
		private class seq2310_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2310_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_5.seq2310_filter closure;
				/// <summary>
				/// Holds the ITR5 child enumerator while scanning is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2310_filter closure)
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
				/// Returns at most one matching child per call and keeps its place in the child
				/// list between calls.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								break;
							case 2:
								goto State_2;
							case 3:
								goto State_3;
						}				
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					State_2:
						while (true)
						{				
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto State_3;
							}
							// A child with no PARTA_OI element leaves the state at 2 and the loop
							// moves to the next child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					State_3:
						state = 0;
						// Marks the enumerator finished, releases the child enumerator and reports
						// the end.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
				}
		
				public void Dispose()
				{	
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
		
			}
		
		}
		/// <summary>
		/// Three-item sequence whose last item is the TotAmtDisallUs40A value under the first
		/// AmtDisallUs40A of the first PARTA_OI.
		/// </summary>
		private class seq2311_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three inputs; the path is resolved later, in state 3.
			/// </summary>
			public seq2311_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private MappingMapToExcel_file_5.seq2311_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2311_seq_ closure)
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
				/// Steps through node, attribute and number, setting state before each return so
				/// calls resume in order.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by the captured QName
								// with the boxed value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Resolves the path PARTA_OI, then AmtDisallUs40A, then
								// TotAmtDisallUs40A, taking the first node at each level. The node
								// text passes through the same decimal, integer, unsigned long,
								// decimal and double chain before being returned as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
				}
		
				public void Dispose()
				{
				}
		
			}
		
		}
		/// <summary>
		/// Another filter with the same ITR5-with-PARTA_OI test as the other filter types.
		/// </summary>
		private class seq2312_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2312_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_5.seq2312_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 before start, 2 while scanning, 3 while cleaning up and 0 when done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2312_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								break;
							case 2:
								goto State_2;
							case 3:
								goto State_3;
						}				
						state = 2;
						// Opens the ITR5 children of the first input node; later calls reuse this
						// enumerator.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					State_2:
						while (true)
						{				
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto State_3;
							}
							// Yields the child only when a PARTA_OI element exists under it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					State_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
				}
		
				/// <summary>
				/// Idempotent: the field is set to null after each release.
				/// </summary>
				public void Dispose()
				{	
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
		
			}
		
		}
		private partial class seq2313_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName used to name the attribute in the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the element path read by the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2313_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns a new Enumerator over this instance, so separate enumerations do not share
			/// state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Instance whose captured fields supply the items.
				/// </summary>
				private MappingMapToExcel_file_5.seq2313_seq_ closure;
				/// <summary>
				/// Starts at 1; Reset sets it to 0, the finished state.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq2313_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Ends the sequence instead of rewinding it, and zeroes Position.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		
		}
	}
}
