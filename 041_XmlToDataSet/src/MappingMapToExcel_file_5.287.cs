/*
 * Builds lazily produced sequences of XML nodes and text that serve as content when output
 * elements are created with Altova.Functions.Core.CreateElement. Each nested class stores its
 * constructor arguments as read-only closure fields and returns a fresh hand-written state-machine
 * enumerator from GetEnumerator, so nothing is read or built until MoveNext reaches the matching
 * case. The *_seq_ classes yield a fixed, ordered list of items, for example an attribute node, a
 * new attribute and a number read from the input. The *_filter classes walk ITR5 elements and keep
 * those that contain Schedule80_IC. seq3379_seq_ and seq3380_seq_ nest further sequences inside
 * CreateElement calls, so enumerating an outer sequence builds a tree of inner elements one child
 * at a time.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields exactly three items in order: the stored attribute node, a newly created
		/// attribute named var2_create_qname with value "n", and the Nagaland value read from
		/// var3_current and converted to text.
		/// </summary>
		private class seq3372_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These three fields are set once in the constructor and only read afterwards, so one
			/// instance can hand out several enumerators that each run from the start.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3372_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator at state 1. Enumerators share only the read-only
			/// closure, never their position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// States 1, 2 and 3 each stand for the next item to produce, and 0 means finished.
				/// Starting at 1 rather than 0 is what lets the first MoveNext yield anything.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts the items handed out so far, so it reads 3 once the sequence is
				/// exhausted.
				/// </summary>
				private int pos;
				private seq3372_seq_ closure;
				
				public Enumerator(seq3372_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Sets state to 0 rather than back to 1, so MoveNext returns false after
					// Reset. Replaying the items needs a new enumerator from GetEnumerator.
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Each call runs one case, sets the next state before returning true, and hands
				/// back the result through Current. After the third item the state is 0, so the
				/// while loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// A new attribute object is built each time an enumerator reaches
								// this case. Two enumerations therefore produce two distinct
								// attribute nodes with the same name and value.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Takes the first Schedule80_IC child of var3_current, its first
								// DeductInNorthEast child and that element's first Nagaland child,
								// then converts the text. For example, the text "2500" becomes
								// decimal 2500, then integer, unsigned long, decimal and double
								// 2500 before it is turned back into a string. Only the first
								// match at each level is used, so any later siblings with the same
								// name are ignored.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Nagaland", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// There is nothing to release: this enumerator opens no inner enumerator and only
				/// reads closure fields.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields each ITR5 child element of the first item of the input sequence that has at least
		/// one Schedule80_IC child. Elements without one are skipped.
		/// </summary>
		private class seq3373_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, as the parent whose ITR5 children are
			/// scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3373_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3373_filter closure;
				
				public Enumerator(seq3373_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// The inner enumerator over ITR5 elements lives across MoveNext calls. It is
				/// opened in state 1 and released either in state 3 or by Dispose if enumeration
				/// stops early.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The inner enumerator is opened only on the first MoveNext, so
								// the input sequence is not touched until someone enumerates.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								// The break goes back round the outer while, so state 2 runs in
								// this same call and the first match is returned without an extra
								// MoveNext.
								break;
							case 2:
								// The state stays 2 when an item is yielded. The next MoveNext
								// re-enters this loop and continues from the following ITR5
								// element instead of restarting.
								while (this.var2_filter_elements_qname.MoveNext())
								{
									// Exists is true when the filter finds at least one
									// Schedule80_IC child. For example, if the first of three ITR5
									// elements lacks one and the other two have one, those two are
									// yielded with pos 1 and 2.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								// No ITR5 element is left, so the next pass through the outer loop
								// runs the cleanup state.
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								// The inner enumerator is released as soon as the scan ends. The
								// field is cleared so that a later Dispose receives null instead
								// of the released enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Covers callers that stop enumerating before the end, when state 3 has not
					// yet released the inner enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Works the same way as seq3372_seq_: the stored attribute, then a new "n" attribute, then
		/// a converted number. Here the number comes from the Tripura element under
		/// Schedule80_IC/DeductInNorthEast.
		/// </summary>
		private class seq3374_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3374_seq_ closure;
				
				public Enumerator(seq3374_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The path is Schedule80_IC, then DeductInNorthEast, then Tripura,
								// taking the first match at each step. The text goes through the
								// same decimal, integer, unsigned long, decimal and double
								// conversions, so "300" comes back as the string form of 300.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Tripura", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
								this.pos++;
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
		/// Same selection as seq3373_filter: ITR5 children of the first input item, kept only when
		/// they contain Schedule80_IC.
		/// </summary>
		private class seq3375_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3375_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3375_filter closure;
				
				public Enumerator(seq3375_filter closure)
				{
					this.closure = closure;
				}
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									// An element passes only when it has at least one
									// Schedule80_IC child. The yielded value is the ITR5 element
									// itself, not the Schedule80_IC child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Produces the same three-item shape as seq3372_seq_. The third item is read from
		/// TotDeductInNorthEast, which sits beside the per-element values under DeductInNorthEast.
		/// </summary>
		private class seq3376_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3376_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3376_seq_ closure;
				
				public Enumerator(seq3376_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The path is Schedule80_IC, then DeductInNorthEast, then
								// TotDeductInNorthEast, first match at each step. The value goes
								// through the same numeric conversion chain before becoming text.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
								this.pos++;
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
		/// Same ITR5 filter as seq3373_filter and seq3375_filter. Each enumerator keeps its own
		/// inner enumerator, so separate enumerations do not interfere.
		/// </summary>
		private class seq3377_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3377_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3377_filter closure;
				
				public Enumerator(seq3377_filter closure)
				{
					this.closure = closure;
				}
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Three-item sequence like the others, except that the number is read one level higher:
		/// TotSchedule80_IC directly under Schedule80_IC.
		/// </summary>
		private class seq3378_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3378_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3378_seq_ closure;
				
				public Enumerator(seq3378_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Only two FilterElements steps are applied here: the first
								// Schedule80_IC child of var3_current, then its first
								// TotSchedule80_IC child. That text is converted through decimal,
								// integer, unsigned long, decimal and double, so "12000" ends as
								// the string form of 12000.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotSchedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))));
								this.pos++;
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
		/// Yields four items: a new attribute with value "STTR", a pre-built element node, and two
		/// elements named var3_create_qname. The first of these gets its content from seq3380_seq_
		/// and the second from seq3387_join.
		/// </summary>
		private class seq3379_seq_ : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Seven attribute nodes are passed through unchanged to the nested sequences built in
			/// states 3 and 4.
			/// </summary>
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// This sequence is only handed on to seq3387_join in state 4; this enumerator never
			/// enumerates it itself.
			/// </summary>
			System.Collections.IEnumerable var12_filter_elements_qname;
			
			public seq3379_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, System.Collections.IEnumerable var12_filter_elements_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3379_seq_ closure;
				
				public Enumerator(seq3379_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// A new attribute named var1_create_qname with value "STTR" is
								// created each time this state runs.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("STTR"));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// The element is yielded as given. It was created before this
								// sequence was constructed.
								this.current = this.closure.var2_create_element_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								// The content sequence is built only when this state runs.
								// CreateElement receives the seq3380_seq_ instance, which supplies
								// six child elements named var4_create_qname.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3380_seq_(this.closure.var4_create_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname));
								this.pos++;
								return true;
							case 4:
								this.state = 0;
								// This is the last item, so the state becomes 0 and the next
								// MoveNext returns false. The element has the same name as the one
								// from state 3, with content taken from the seq3387_join sequence
								// over var12_filter_elements_qname.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3387_join(this.closure.var12_filter_elements_qname, this.closure.var4_create_qname, this.closure.var6_create_attribute_qname, this.closure.var5_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname));
								this.pos++;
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
		/// Yields six elements, all named var1_create_qname. Each one's content pairs the shared
		/// attribute var2_create_attribute_qname with one of var3 to var8 in turn.
		/// </summary>
		private class seq3380_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Names all six elements this sequence yields. Only the content differs between them.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			
			public seq3380_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3380_seq_ closure;
				
				public Enumerator(seq3380_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The first element uses seq3381_seq_, and each later state moves
								// on one class, up to seq3386_seq_ in state 6. Each child sequence
								// is constructed only when its state is reached.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq3381_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq3382_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq3383_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
								this.pos++;
								return true;
							case 4:
								this.state = 5;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq3384_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
								this.pos++;
								return true;
							case 5:
								this.state = 6;
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq3385_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
								this.pos++;
								return true;
							case 6:
								this.state = 0;
								// This is the sixth and last element, so the state becomes 0 and
								// the sequence ends after six items.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq3386_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
								this.pos++;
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
		/// Yields two attribute nodes, then the fixed text "STTNonSpecBus". Used as the content of
		/// the first element produced by seq3380_seq_.
		/// </summary>
		private class seq3381_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3381_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3381_seq_ closure;
				
				public Enumerator(seq3381_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The shared attribute comes first, and the attribute specific to
								// this element follows in state 2.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// A plain string, not a node. It is the third and last item, after
								// both attributes.
								this.current = "STTNonSpecBus";
								this.pos++;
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
		/// Same shape as seq3381_seq_: two attributes, then the fixed text "STTSpecBus". Used for
		/// the second element from seq3380_seq_.
		/// </summary>
		private class seq3382_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3382_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3382_seq_ closure;
				
				public Enumerator(seq3382_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The final item. After it the state is 0, so MoveNext returns
								// false from then on.
								this.current = "STTSpecBus";
								this.pos++;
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
		private partial class seq3383_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes that this sequence yields in order: first the one shared by
			/// all six elements from seq3380_seq_, then the one specific to this element.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
