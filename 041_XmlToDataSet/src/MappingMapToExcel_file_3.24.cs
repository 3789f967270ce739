/*
 * Picks out ITR3 elements from the first node of an input sequence and turns selected relief and
 * liability values found under them into short three-item sequences. The filter classes work in
 * pairs. The inner one (seq221, seq224, seq227) walks the ITR3 children and keeps those whose
 * first PartB_TTI, ComputationOfTaxLiability and TaxRelief descendants exist. The outer one
 * (seq220, seq223, seq226) runs the inner one and keeps only survivors whose first TaxRelief has a
 * Section89, Section90 or Section91 child. The seq222, seq225, seq228 and seq229 sequences each
 * yield the node they were given, a new attribute valued "n", and one element's text reduced to a
 * whole number and returned as a string. Enumerators are lazy and resume from an integer state
 * field on each MoveNext call.
 */
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Web;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq220_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, the nodes produced by seq221_filter over the same input
				/// that also have a Section89 child under the first PartB_TTI,
				/// ComputationOfTaxLiability and TaxRelief chain. State 1 means not started, 2
				/// means inside the inner loop, 3 means the inner sequence has run out, and 0 means
				/// finished.
				/// </summary>
				public bool MoveNext()
				{
					// The switch only routes control. State 1 falls through to setup, 2 resumes
					// the scan at L0, and 3 jumps to cleanup at L1, so a single method body can
					// pause after each yielded node and pick up where it left off.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						// The state is set to 2 before the inner enumerator is built, so the next
						// call jumps straight back into the loop instead of building a second
						// inner enumerator.
						state = 2;
						// The raw input is passed on unchanged, and seq221_filter does the ITR3
						// selection and the TaxRelief test before this loop adds the Section89
						// test.
						var2_filter = new MappingMapToExcel_file_3.seq221_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							// Advancing the inner enumerator first means every candidate has
							// already passed the inner TaxRelief check. When the inner enumerator
							// runs dry, the method moves to state 3 and cleans up.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// First is taken at each level, so only the first PartB_TTI, its first
							// ComputationOfTaxLiability and that element's first TaxRelief are
							// examined. For example, a second TaxRelief holding the only Section89
							// would not make the node pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section89", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// Current keeps the matching node until the next MoveNext. pos counts
						// yielded nodes, so Position is 1 after the first match, 2 after the
						// second, and so on.
						current = var2_filter.Current;
						pos++;
						return true;
// Cleanup is reached once the inner sequence is exhausted. State 0 makes every later MoveNext skip
// the outer while and return false.
L1:
						state = 0;
						// The field is nulled right after disposal, so a later Dispose call passes
						// null to MFEnumerator.Dispose rather than the enumerator that was already
						// released.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops early. After a full run this
				/// receives the null left by the cleanup step.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Lazily selects the ITR3 elements, in the ITR3 namespace, that are direct children of the
		/// first item of the input sequence and have a TaxRelief element reachable through the
		/// first PartB_TTI and ComputationOfTaxLiability. It is the inner stage of seq220_filter.
		/// </summary>
		private class seq221_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is stored without being read. Nothing is evaluated until MoveNext
			/// runs, and each run reads this sequence again.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq221_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator with its own state and position is made on each call, so two
				// loops over the same seq221_filter object do not disturb each other.
				return new MappingMapToExcel_file_3.seq221_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq221_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// The state starts at 1, so the first MoveNext builds the child enumerator. The
				/// values 2, 3 and 0 mean scanning, exhausted and finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq221_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset sets the state to 0 rather than 1. After a Reset, MoveNext returns false
				/// at once, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// This is the number of nodes returned so far, and it is unchanged by calls that
				/// return false.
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
				/// Scans the ITR3 children of the first input item in document order and stops at
				/// each one that passes the TaxRelief test. It returns false once the children run
				/// out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Only the first item of the input is searched, because First narrows the
						// sequence to one node before the child filter is applied. Any further
						// input items are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test is the same three-step First chain as in seq220_filter,
							// minus the final section element. An ITR3 with no PartB_TTI at all is
							// skipped here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))))
							{
								break;
							}
							state = 2;
						}
						// The ITR3 node itself is yielded, not the TaxRelief element found beneath
						// it, so the outer filter can walk the same path again from the top.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L1:
						state = 0;
						// The child enumerator is released as soon as it reports no more items,
						// and not left for Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// This only matters if enumeration is abandoned before cleanup. Otherwise the
				/// field is already null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Lazily yields exactly three items: the stored node, a new attribute named by the stored
		/// QName with value "n", and the Section89 value read under the stored current node.
		/// </summary>
		private class seq222_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These three values are captured when the sequence is built. The node and the current
			/// node are read only when MoveNext reaches the step that uses them.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq222_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq222_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq222_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq222_seq_ closure)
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
				/// Each state yields one item and moves to the next, 1 to 2 to 3 to 0. The fourth
				/// call finds state 0 and returns false, so Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The caller's node is passed through as the first item without
								// being changed.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is built on every enumeration, so two passes
								// over the same sequence produce two separate attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The text of the first Section89 under the first PartB_TTI,
								// ComputationOfTaxLiability and TaxRelief is parsed as a decimal.
								// It is narrowed to an integer, passed through an unsigned 64-bit
								// value, widened back to decimal and then double, and turned into
								// a string. For example, 1500.00 travels as 1500 and is returned
								// as the string of the double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section89", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// This is reached only when the state is 0, which means all three items have
					// been yielded or Reset was called.
					return false;
				}
				
				/// <summary>
				/// Nothing needs releasing here, because every item is computed directly and no
				/// child enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// This has the same structure as seq220_filter, paired with seq224_filter, and keeps only
		/// ITR3 nodes whose first TaxRelief has a Section90 child.
		/// </summary>
		private class seq223_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq223_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq223_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq223_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq223_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// The inner seq224_filter has already applied the ITR3 selection and the
						// TaxRelief test, so this loop adds only the Section90 test.
						var2_filter = new MappingMapToExcel_file_3.seq224_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first element at each level is checked, so a Section90
							// under a later TaxRelief does not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section90", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
L1:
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
		/// This mirrors seq221_filter as the inner stage of seq223_filter: ITR3 children of the
		/// first input item that have the PartB_TTI, ComputationOfTaxLiability and TaxRelief chain.
		/// </summary>
		private class seq224_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq224_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq224_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq224_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq224_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// As in seq221_filter, items after the first in the input sequence are
						// never searched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L1:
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
		/// Three-item sequence like seq222_seq_, except that the third item comes from Section90
		/// under the same chain.
		/// </summary>
		private class seq225_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq225_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq225_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq225_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq225_seq_ closure)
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
								// Section90 text goes through the decimal, integer, unsigned long
								// and double conversions before becoming a string. For example,
								// 20.00 becomes the string of the double 20.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section90", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Outer filter over seq227_filter that keeps ITR3 nodes whose first TaxRelief has a
		/// Section91 child.
		/// </summary>
		private class seq226_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq226_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq226_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq226_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq226_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_3.seq227_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The Section91 check follows the first-at-each-level path, from
							// PartB_TTI through ComputationOfTaxLiability and TaxRelief.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section91", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
L1:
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
		/// Inner stage of seq226_filter, with the same ITR3 and TaxRelief selection as
		/// seq221_filter and seq224_filter.
		/// </summary>
		private class seq227_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq227_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq227_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq227_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq227_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// ITR3 children are sought only under the first item of the input.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L1:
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
		/// Yields the stored node, an attribute valued "n", and the Section91 value as a
		/// whole-number string.
		/// </summary>
		private class seq228_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq228_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq228_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq228_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq228_seq_ closure)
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
								// The conversion chain is the same as for Section89 and Section90,
								// here applied to the first Section91 element's text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section91", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Three-item sequence whose third item is read from NetTaxLiability rather than from a
		/// TaxRelief section.
		/// </summary>
		private class seq229_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq229_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq229_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq229_seq_ closure)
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
								// NetTaxLiability is read directly under the first
								// ComputationOfTaxLiability, one level shallower than the
								// TaxRelief sections, and goes through the same whole-number
								// conversion. For example, 3000.00 is returned as the string of
								// the double 3000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		private partial class seq230_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These fields hold the same three inputs as seq229_seq_ and are captured when the
			/// sequence is built.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq230_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives an independent enumerator that starts at state 1 with a position
				// of 0.
				return new MappingMapToExcel_file_3.seq230_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq230_seq_ closure;
				/// <summary>
				/// State 1 marks a fresh enumerator. The other enumerators here use 0 to mean
				/// finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq230_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting the state to 0 ends the enumeration rather than restarting it, and sets
				/// Position back to 0.
				/// </summary>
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
				
			}
		}
	}
}
