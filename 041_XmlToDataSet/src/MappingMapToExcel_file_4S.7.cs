/*
 * Builds lazily evaluated sequences of nodes and strings from an XML tree in the master and ITR4S
 * namespaces, including a date turned into an XLSX serial number. Each nested class implements
 * IEnumerable with a small state machine: the outer class stores the nodes passed to its
 * constructor, GetEnumerator hands that object to a fresh Enumerator, and MoveNext advances an
 * integer state, setting current and incrementing pos on every item it yields. The seq_ classes
 * yield one or two prepared attribute nodes, sometimes newly created attributes, and then one text
 * value read from the context node by walking named child elements. The filter classes stream
 * ITR4S children of their input's first item and keep those whose name part exists. Enumerators
 * that open an inner enumerator release it through MFEnumerator.Dispose when it runs dry or when
 * Dispose is called.
 */
namespace XmlToDataSet
{
	using XmlToDataSet;
	
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;
	using System.Collections;
	using System.Xml.Schema;
	using System.Data.SqlTypes;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class MappingMapToExcel_file_4S : TraceProvider
	{
		private partial class seq47_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{	
				/// <summary>
				/// Releases each enumerator field listed here through MFEnumerator.Dispose and then
				/// sets it to null, so the finished enumerator keeps no reference to a released
				/// source.
				/// </summary>
				public void Dispose()
				{
					// The dispose-and-null pairs do not depend on one another. A new enumerator
					// field needs its own pair here, or this method will not release it.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					MFEnumerator.Dispose(var15_filter_elements_qname);
					var15_filter_elements_qname = null;
					MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
					MFEnumerator.Dispose(var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					MFEnumerator.Dispose(var23_filter_elements_qname);
					var23_filter_elements_qname = null;
					MFEnumerator.Dispose(var25_filter_elements_qname);
					var25_filter_elements_qname = null;
					MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					MFEnumerator.Dispose(var31_filter_elements_qname);
					var31_filter_elements_qname = null;
					MFEnumerator.Dispose(var33_filter_elements_qname);
					var33_filter_elements_qname = null;
					MFEnumerator.Dispose(var35_filter_elements_qname);
					var35_filter_elements_qname = null;
					MFEnumerator.Dispose(var37_filter_elements_qname);
					var37_filter_elements_qname = null;
					MFEnumerator.Dispose(var39_filter);
					var39_filter = null;
					MFEnumerator.Dispose(var41_filter_elements_qname);
					var41_filter_elements_qname = null;
					MFEnumerator.Dispose(var43_filter);
					var43_filter = null;
					MFEnumerator.Dispose(var45_filter);
					var45_filter = null;
					MFEnumerator.Dispose(var47_filter);
					var47_filter = null;
					MFEnumerator.Dispose(var49_filter_elements_qname);
					var49_filter_elements_qname = null;
					MFEnumerator.Dispose(var51_filter);
					var51_filter = null;
					MFEnumerator.Dispose(var53_filter);
					var53_filter = null;
					MFEnumerator.Dispose(var55_filter_elements_qname);
					var55_filter_elements_qname = null;
					MFEnumerator.Dispose(var57_filter);
					var57_filter = null;
					MFEnumerator.Dispose(var59_filter);
					var59_filter = null;
					MFEnumerator.Dispose(var61_filter);
					var61_filter = null;
					MFEnumerator.Dispose(var63_filter_elements_qname);
					var63_filter_elements_qname = null;
					MFEnumerator.Dispose(var65_filter_elements_qname);
					var65_filter_elements_qname = null;
					MFEnumerator.Dispose(var67_filter_elements_qname);
					var67_filter_elements_qname = null;
					MFEnumerator.Dispose(var69_filter_elements_qname);
					var69_filter_elements_qname = null;
					MFEnumerator.Dispose(var71_filter_elements_qname);
					var71_filter_elements_qname = null;
					MFEnumerator.Dispose(var73_filter_elements_qname);
					var73_filter_elements_qname = null;
					MFEnumerator.Dispose(var75_filter_elements_qname);
					var75_filter_elements_qname = null;
					MFEnumerator.Dispose(var77_filter_elements_qname);
					var77_filter_elements_qname = null;
					MFEnumerator.Dispose(var79_filter_elements_qname);
					var79_filter_elements_qname = null;
					MFEnumerator.Dispose(var81_filter);
					var81_filter = null;
					MFEnumerator.Dispose(var83_filter);
					var83_filter = null;
					MFEnumerator.Dispose(var85_filter_elements_qname);
					var85_filter_elements_qname = null;
					MFEnumerator.Dispose(var87_filter);
					var87_filter = null;
					MFEnumerator.Dispose(var89_filter);
					var89_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items: the two attribute nodes given to the constructor, in order,
		/// and then the FormName text of the context node's first Form_ITR4S child.
		/// </summary>
		private class seq48_seq_ : IEnumerable
		{
			/// <summary>
			/// The constructor arguments are stored as references and read only while enumerating,
			/// so each MoveNext sees the nodes as they are at that moment.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores its arguments. No navigation happens until the third MoveNext, so a
			/// missing FormName element surfaces during enumeration rather than here.
			/// </summary>
			public seq48_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call starts a new enumerator at state 1, so the same sequence can be walked
			/// again, or by two readers at once, without shared progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item yielded by the most recent MoveNext. It is null until the first
				/// successful call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. After the third item Position reads 3.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// A value of 1, 2 or 3 selects the next item to produce. A value of 0 means the
				/// sequence is finished and MoveNext returns false.
				/// </summary>
				private int state = 1;
				
				seq48_seq_ closure;
				
				public Enumerator(seq48_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				/// Every case returns, so the loop body runs at most once per call. Trace: the
				/// first call moves state 1→2 and yields var1 with pos 1, the second yields var2
				/// with pos 2, the third computes the text, sets state 0 and gives pos 3, and the
				/// fourth skips the loop and returns false.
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
							
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
							
								// Takes the first Form_ITR4S child of the context node, then its
								// first FormName child, and converts that element to its string
								// value.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FormName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Form_ITR4S", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Yields three items: the given attribute node, a new attribute named by the stored QName
		/// with value "n", and the context node's AssessmentYear text as a number.
		/// </summary>
		private class seq49_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This is a name, not a node. The attribute is built from it afresh each time state 2
			/// runs.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq49_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				
				seq49_seq_ closure;
				
				public Enumerator(seq49_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
							case 1:
								state = 2;
							
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
							
								// A new attribute object is created on every enumeration, so two
								// passes over the sequence yield distinct attribute nodes.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box ("n"));
								pos++;
								return true;
							case 3:
								state = 0;
							
								// Reads AssessmentYear under Form_ITR4S, parses it as a double and
								// formats it back to text, so the output is the number's string
								// form rather than the raw element text. How non-numeric text
								// behaves depends on ParseDouble.
								current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssessmentYear", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Form_ITR4S", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Streams the ITR4S children of the first item of its input and keeps only those with a
		/// PersonalInfo/AssesseeName/FirstName element.
		/// </summary>
		private class seq50_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used as the parent. Any later items are
			/// ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq50_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				/// <summary>
				/// The inner enumerator over ITR4S children. It is opened on the first MoveNext and
				/// released either when it is exhausted or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				seq50_filter closure;
				
				public Enumerator(seq50_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				/// Cases 1 and 2 share one body. State 1 opens the inner enumerator and falls into
				/// the scanning loop, and state 2 resumes that loop on later calls. When the scan
				/// runs out, state 3 is handled in the same call.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
								if (state == 1)
								{
									state = 2;
					
									// Core.First picks the parent node from the input sequence.
									// The enumerator over its ITR4S children is created once and
									// kept in a field, so the scan resumes where it left off on
									// the next call.
									var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								while (true)
								{
									// Set on every pass so that an early return from a match
									// leaves the enumerator ready to continue scanning on the next
									// call.
									state = 2;
					
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
					
									// An ITR4S element matches when its first PersonalInfo child
									// has a first AssesseeName child with at least one FirstName
									// element. Elements without that element are skipped rather
									// than yielded.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("FirstName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
										break;
								}
								// The scan ran out, so control goes back to the switch, where case
								// 3 closes the inner enumerator and reports the end in this same
								// call.
								if (state == 3)
									continue;
								// Yields the ITR4S element itself, not the FirstName element that
								// was tested.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								// State is cleared before disposing, so any later MoveNext skips
								// the loop and returns false at the final return.
								state = 0;
							
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers a consumer that stops before the end. The inner enumerator is released
				/// here even though case 3 was never reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the two given attribute nodes, then the FirstName text found under the context
		/// node's PersonalInfo and AssesseeName.
		/// </summary>
		private class seq51_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq51_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				
				seq51_seq_ closure;
				
				public Enumerator(seq51_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
							case 1:
								state = 2;
							
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
							
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
							
								// Follows the first PersonalInfo, then the first AssesseeName,
								// then the first FirstName child of the context node, and converts
								// that element to a string.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FirstName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Follows the same pattern as seq50_filter but keeps only ITR4S elements whose
		/// AssesseeName has a MiddleName element. A record without a middle name is therefore
		/// dropped here.
		/// </summary>
		private class seq52_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq52_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				/// <summary>
				/// Opened on the first MoveNext and released at exhaustion or by Dispose, as in
				/// seq50_filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				seq52_filter closure;
				
				public Enumerator(seq52_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
							case 1:
							case 2:
								if (state == 1)
								{
									state = 2;
					
									var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								while (true)
								{
									state = 2;
					
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
					
									// Tests for MiddleName in the same chain
									// PersonalInfo/AssesseeName. A match stops the scan so the
									// element can be yielded.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("MiddleName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
										break;
								}
								// Exhausted: control falls through to case 3 to release the inner
								// enumerator and return false.
								if (state == 3)
									continue;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
							
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner enumerator if enumeration is abandoned early.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the two given attribute nodes, then the MiddleName text under
		/// PersonalInfo/AssesseeName of the context node.
		/// </summary>
		private class seq53_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq53_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				
				seq53_seq_ closure;
				
				public Enumerator(seq53_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
							case 1:
								state = 2;
							
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
							
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
							
								// Reads the first MiddleName element along the first PersonalInfo
								// and AssesseeName children and converts it to a string.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("MiddleName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Yields the two given attribute nodes, then the SurNameOrOrgName text under
		/// PersonalInfo/AssesseeName of the context node.
		/// </summary>
		private class seq54_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq54_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				
				seq54_seq_ closure;
				
				public Enumerator(seq54_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
							case 1:
								state = 2;
							
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
							
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
							
								// Converts the first SurNameOrOrgName child reached through the
								// first PersonalInfo and AssesseeName elements to a string.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SurNameOrOrgName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Yields four items: the given attribute node, a new attribute with value "n" named by the
		/// stored QName, a new attribute "f" with value "d", and the DOB as a spreadsheet date
		/// number.
		/// </summary>
		private class seq55_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq55_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Runs through states 1→2→3→4→0, so Position reaches 4 after the last item instead
				/// of 3 as in the three-item sequences.
				/// </summary>
				private int state = 1;
				
				seq55_seq_ closure;
				
				public Enumerator(seq55_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
							case 1:
								state = 2;
							
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
							
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box ("n"));
								pos++;
								return true;
							case 3:
								state = 4;
							
								// The attribute name has an empty namespace, so it is an
								// unqualified "f". Like the state-2 attribute, it is created anew
								// on each enumeration.
								current = Core.CreateAttribute(Core.CreateQName("f", string.Empty), Core.Box ("d"));
								pos++;
								return true;
							case 4:
								state = 0;
							
								// Parses the DOB text under PersonalInfo as a date, converts it to
								// an XLSX date number with Xlsx.DateToXLSX and formats that double
								// as text. An unparsable DOB fails in ParseDate at this step.
								current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DOB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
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
		/// Yields the two given attribute nodes, then the PAN text of the context node's first
		/// PersonalInfo child.
		/// </summary>
		private class seq56_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq56_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				
				seq56_seq_ closure;
				
				public Enumerator(seq56_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
							case 1:
								state = 2;
							
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
							
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
							
								// Only the first PersonalInfo and the first PAN child are read.
								// Any further PAN elements are ignored.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Yields the two given attribute nodes, then the EmployerCategory text of the context
		/// node's first PersonalInfo child.
		/// </summary>
		private class seq57_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq57_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				
				seq57_seq_ closure;
				
				public Enumerator(seq57_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
							case 1:
								state = 2;
							
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
							
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
							
								// Converts the first EmployerCategory element under the first
								// PersonalInfo to a string, in the same way PAN is read in
								// seq56_seq_.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerCategory", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		private partial class seq58_seq_ : IEnumerable
		{
			/// <summary>
			/// Has the same three node fields as seq51_seq_: two attribute nodes and a context node
			/// to read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
