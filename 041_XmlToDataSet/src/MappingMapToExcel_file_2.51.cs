/*
 * Builds small lazy sequences that produce the content for one output item, each read from an
 * input XML node. Each seqNNN_seq_ class stores its constructor arguments, and every GetEnumerator
 * call returns a new enumerator. That enumerator's MoveNext walks a state field from 1 to 3 and
 * then to 0, producing exactly three items: the first attribute node it was given, then either a
 * second given attribute or a new one, and last a text value taken from a named child element.
 * seq553_filter instead yields the ITR2 child elements of its input's first node, keeping only
 * those that have a ScheduleHP child.
 */
using System.Xml.Schema;
using System.Collections;
using System.CodeDom.Compiler;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Linq;


namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq541_seq_ : System.Collections.IEnumerable
		{
			#region Enumerator implementation

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor

				/// <summary>
				/// Keeps the owning sequence so MoveNext can read the captured attribute nodes and
				/// the current element only when it reaches each step.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq541_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
				/// Each call runs one case and returns true, so three calls yield three items. Case
				/// 3 sets state to 0, which makes the fourth call skip the loop and return false.
				/// The state order 1, 2, 3 fixes the output order: both attribute nodes come before
				/// the text value.
				/// </summary>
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
								// The lookup runs only when the third item is requested, not when
								// the sequence is built. It takes the first NameOfEmployer element
								// under var3_current and converts that node to its string value.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("NameOfEmployer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				/// <summary>
				/// State 1 means nothing has been yielded yet; 0 means the sequence is finished.
				/// Any other value would leave the while loop with no matching case.
				/// </summary>
				private int state = 1;
				
				#endregion
			}

			#endregion
		}

		/// <summary>
		/// Same three-step shape as the sequence above. The third item is the string value of the
		/// first PANofEmployer child of the captured node.
		/// </summary>
		private class seq542_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			/// <summary>
			/// Only stores references. No XML is read here, so building the sequence costs nothing
			/// until it is enumerated.
			/// </summary>
			public seq542_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			/// <summary>
			/// A new enumerator each time means each enumeration starts again at state 1 and
			/// repeats the element lookup, instead of sharing progress with an earlier enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq542_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far. It is 1 after the first attribute, 2 after the
				/// second and 3 after the text value.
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
				/// Cases 1 and 2 return the captured attribute nodes unchanged. Case 3 builds the
				/// string and ends the sequence by setting state to 0 before it returns.
				/// </summary>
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
								// The first PANofEmployer element under var3_current is cast to a
								// node and turned into text. This runs only on the third MoveNext
								// call.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PANofEmployer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				/// <summary>
				/// Holds the item last returned by MoveNext. Before the first successful call it is
				/// still its default null.
				/// </summary>
				private object current;
				private int pos;
				
				/// <summary>
				/// Link back to the sequence object, so every enumerator it creates reads the same
				/// three captured values.
				/// </summary>
				private MappingMapToExcel_file_2.seq542_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext enters the loop and yields the first
				/// attribute.
				/// </summary>
				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			/// <summary>
			/// Fixed at construction and only read by the enumerators: two attribute nodes that
			/// come out first and second, and the element the third item's text is read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Three-item sequence whose text item reads two levels down: the first AddressDetail
		/// child, then that node's first AddrDetail child.
		/// </summary>
		private class seq543_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq543_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq543_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// The inner First picks the first AddressDetail element and is
								// cast to a node so that FilterElements can search it for
								// AddrDetail. The outer First takes the first match, which is then
								// converted to its string value.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq543_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Same shape as the AddrDetail sequence, but the text item is the first
		/// CityOrTownOrDistrict under the first AddressDetail of the captured node.
		/// </summary>
		private class seq544_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq544_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq544_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// A two-step path: the first AddressDetail, then its first
								// CityOrTownOrDistrict, turned into text without any numeric
								// conversion.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq544_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Same shape again, with the text item taken from the first StateCode under the first
		/// AddressDetail.
		/// </summary>
		private class seq545_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq545_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq545_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// StateCode is copied out as text exactly as NodeToString returns
								// it. No number parsing is done, unlike the PinCode sequence
								// below.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq545_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Three-item sequence whose text item is the PinCode under AddressDetail, passed through a
		/// numeric round trip before it is turned back into a string.
		/// </summary>
		private class seq546_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq546_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq546_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// Reading from the inside out, the PinCode text is parsed as a
								// decimal, converted to an integer, then to an unsigned long and
								// back to a decimal, and finally formatted as a string. A value
								// such as 560001 comes out as the same digits. Any fractional part
								// cannot survive the integer step, so the output is always a whole
								// number.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq546_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Three-item sequence whose second item is a new attribute built from a given name rather
		/// than a given node. The third item is the Salary value under Salarys, given in numeric
		/// form.
		/// </summary>
		private class seq547_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			/// <summary>
			/// Unlike the earlier sequences, the second argument is a name, and the attribute for
			/// it is created each time the second item is requested.
			/// </summary>
			public seq547_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq547_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// Creates a new attribute node named by var2_create_qname with the
								// boxed string value "n". Because this runs inside MoveNext, each
								// enumeration produces a new attribute node.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The text of the first Salary under the first Salarys is parsed
								// as a decimal and passed through integer, unsigned long and
								// decimal conversions. It is then turned into a double and
								// formatted by DoubleToString. So 450000 travels as a whole number
								// and is then formatted as a double, while the decimal-based chain
								// used for PinCode formats its result with DecimalToString.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq547_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Same shape as the Salary sequence, but the numeric item comes from
		/// AllowancesExemptUSection10 under Salarys.
		/// </summary>
		private class seq548_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq548_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq548_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// Same conversion chain as Salary: parse as a decimal, reduce to a
								// whole number through integer and unsigned long, then format as a
								// double. Only the child element name differs.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AllowancesExemptUSection10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq548_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Same shape as the Salary sequence, with the numeric item read from AllowancesNotExempt
		/// under the first Salarys.
		/// </summary>
		private class seq549_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq549_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq549_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// AllowancesNotExempt goes through the whole-number conversions
								// and then to a double string. The second item is again a new
								// attribute with the value "n".
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AllowancesNotExempt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq549_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Same shape as the Salary sequence, with the numeric item read from ValueOfPerquisites
		/// under Salarys.
		/// </summary>
		private class seq550_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq550_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq550_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// ValueOfPerquisites is converted the same way as the other
								// Salarys children, so a value with a fraction comes out as a
								// whole number formatted as a double.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ValueOfPerquisites", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq550_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Same shape as the Salary sequence, with the numeric item read from ProfitsinLieuOfSalary
		/// under Salarys.
		/// </summary>
		private class seq551_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq551_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq551_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// The element name ProfitsinLieuOfSalary must match the input
								// spelling exactly, including the lower-case "in", because
								// FilterElements compares qualified names.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ProfitsinLieuOfSalary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq551_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Same shape as the Salary sequence, with the numeric item read from IncomeFromSalary
		/// under Salarys.
		/// </summary>
		private class seq552_seq_ : System.Collections.IEnumerable
		{
			#region Constructor
			
			public seq552_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq552_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
								// IncomeFromSalary is read from the first Salarys element only.
								// Any later Salarys siblings are ignored because of the inner
								// First call.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncomeFromSalary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Dispose()
				{
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq552_seq_ closure;

				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Lazy filter: it takes the first node of the given sequence, goes through that node's
		/// ITR2 child elements, and yields only those that contain at least one ScheduleHP child
		/// element.
		/// </summary>
		private class seq553_filter : System.Collections.IEnumerable
		{
			#region Constructor
			
			/// <summary>
			/// Only the first item of this sequence is used, and only once enumeration starts. It
			/// is cast to a node there.
			/// </summary>
			public seq553_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#endregion

			#region GetEnumerator
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion
			
			#region Enumerator implementation
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Constructor
				
				public Enumerator(MappingMapToExcel_file_2.seq553_filter closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator interface
				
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
				/// State 1 opens the inner enumerator over ITR2 children and then breaks out of the
				/// switch so the outer loop goes straight on to state 2. State 2 yields the next
				/// match, or moves to state 3 when no children are left. State 3 falls to the
				/// default case, which releases the inner enumerator and returns false. For
				/// example, with two ITR2 children where only the first has ScheduleHP, the first
				/// call yields the first child. The second call skips the other child, runs out,
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The ITR2 lookup uses a different namespace from ScheduleHP
								// below, so each name is matched in its own namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// Moves past children without ScheduleHP. The loop exits in two
								// ways: a match leaves state at 2, and running out sets state to
								// 3. The check after the loop tells the two apart.
								while (true)
								{
									state = 2;
									// Advancing the shared inner enumerator here is what lets the
									// next MoveNext call continue after the last yielded child
									// instead of starting over.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Core.Exists tests the sequence of ScheduleHP children of the
									// current ITR2 node, so one or more such children count as a
									// match.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										break;
									}
									
									state = 2;
								}
								// State is still 2 only when the loop ended on a match, so only
								// then is the matching element yielded. A state of 3 falls through
								// to the default case on the next pass.
								if (state == 2)
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							// The only case that ends a normal enumeration. It releases the inner
							// enumerator and nulls the field, so a later Dispose call gets null
							// instead of the released enumerator.
							default:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					
					return false;
				}
				
				#endregion
				
				#region IEnumerator
				
				/// <summary>
				/// Releases the inner enumerator when enumeration is stopped early, before the
				/// default case has run. The field is then nulled, as in the default case.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion

				#region Private members

				private object current;
				private int pos;
				
				private MappingMapToExcel_file_2.seq553_filter closure;

				/// <summary>
				/// Created in state 1 and kept between MoveNext calls so that filtering resumes
				/// where it stopped. It is null again after the default case or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starting at 1 makes the first MoveNext create the inner enumerator before any
				/// child is tested.
				/// </summary>
				private int state = 1;
				
				#endregion
			}

			#endregion
			
			#region Declarations

			/// <summary>
			/// The input sequence. Only its first item is used, as the parent whose ITR2 children
			/// are filtered.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion
		}
	}
}
