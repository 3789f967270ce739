/*
 * Builds lazy sequences of attributes, elements and strings from XML nodes in the Corpmaster
 * namespace. Each seq class stores its constructor arguments, and its Enumerator is a small state
 * machine whose MoveNext returns one item per call. The rent classes read one child of the first
 * Rentdetails element, push its text through a chain of numeric conversions and yield it as a
 * string. The tenant classes yield two given attributes and then the raw text of one child
 * element. seq1210_join yields a Co-Owner attribute and a first element, then one element per
 * CoOwners entry found under ScheduleHP and PropertyDetails, disposing each nested cursor as its
 * loop ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Varchar = System.String;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		partial class seq1200_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields three items: the attribute node passed in, a new attribute named by
		/// var2_create_qname with the value "n", and the TotalUnrealizedAndTax amount as a string.
		/// The constructor only stores its arguments and reads nothing, so the source node must
		/// still be readable when the sequence is enumerated.
		/// </summary>
		class seq1201_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Context node. The first Rentdetails element is looked up under it only on the third
			/// step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1201_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1, so the sequence can be
			/// walked more than once. All enumerators share this object's fields, and
			/// CreateAttribute runs again on each pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1201_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet. States 2 and 3 name the next item to
				/// yield, and 0 means finished, after which MoveNext returns false.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1201_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so a MoveNext call after Reset returns false instead of
				/// starting again from the first item.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext, 3 after
				/// the last.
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
				/// Each case stores the next state before it computes current, then returns true.
				/// Because every case here returns, the while loop never runs a second pass within
				/// one call.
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
							// The attribute value is the literal "n". It is not read from the
							// source node.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Parses the text of the first TotalUnrealizedAndTax child of the
							// first Rentdetails element as a decimal. The value then passes
							// through integer and ulong conversions, back to decimal, then to
							// double, and is formatted as a string. For example, the text "1500"
							// is carried as 1500 through every step and yielded as the string form
							// of the double 1500. Because ulong has no negative range, this chain
							// can only carry a non-negative amount.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalUnrealizedAndTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Has the same three steps as seq1201_seq_, but the third item is BalanceALV.
		/// </summary>
		class seq1202_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1202_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1202_seq_ closure;
				private int state = 1;
				public Enumerator(seq1202_seq_ closure)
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
							// Converts through long instead of ulong. A signed amount fits in this
							// chain, unlike the ulong chains used for TotalUnrealizedAndTax and
							// the other ulong fields.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalanceALV", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Has the same three steps as seq1201_seq_, with ThirtyPercentOfBalance as the third item.
		/// </summary>
		class seq1203_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1203_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1203_seq_ closure;
				private int state = 1;
				public Enumerator(seq1203_seq_ closure)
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
							// The amount is read from its own element and goes through the ulong
							// chain. It is not derived from BalanceALV in this code.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ThirtyPercentOfBalance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Has the same three steps as seq1201_seq_, with IntOnBorwCap as the third item, converted
		/// through ulong.
		/// </summary>
		class seq1204_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1204_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1204_seq_ closure;
				private int state = 1;
				public Enumerator(seq1204_seq_ closure)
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
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntOnBorwCap", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Has the same three steps as seq1201_seq_, with TotalDeduct as the third item, converted
		/// through ulong.
		/// </summary>
		class seq1205_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1205_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1205_seq_ closure;
				private int state = 1;
				public Enumerator(seq1205_seq_ closure)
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
							// TotalDeduct is taken as stored in the source. It is not summed from
							// the other Rentdetails fields here.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDeduct", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Has the same three steps as seq1201_seq_, with IncomeOfHP as the third item.
		/// </summary>
		class seq1206_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1206_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1206_seq_ closure;
				private int state = 1;
				public Enumerator(seq1206_seq_ closure)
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
							// IncomeOfHP uses the long chain, as BalanceALV does, so a negative
							// amount fits in every intermediate type.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeOfHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Yields the two attribute nodes passed in, in order, then the text of the first ifLetOut
		/// child of var3_current.
		/// </summary>
		class seq1207_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1207_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1207_seq_ closure;
				private int state = 1;
				public Enumerator(seq1207_seq_ closure)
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
							// Reads the ifLetOut element directly under var3_current, not under
							// Rentdetails. The text is yielded as is, with no numeric conversion.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ifLetOut", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Has the same shape as seq1207_seq_: two given attributes, then the raw text of the first
		/// NameofTenant child of var3_current.
		/// </summary>
		class seq1208_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1208_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1208_seq_ closure;
				private int state = 1;
				public Enumerator(seq1208_seq_ closure)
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
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Has the same shape as seq1207_seq_: two given attributes, then the raw text of the first
		/// PANofTenant child of var3_current.
		/// </summary>
		class seq1209_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1209_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1209_seq_ closure;
				private int state = 1;
				public Enumerator(seq1209_seq_ closure)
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
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Yields a Co-Owner attribute and a first element. Then, for each item kept by
		/// seq1216_filter, it walks three nested levels (first ScheduleHP, every PropertyDetails,
		/// every CoOwners) and yields one element per CoOwners entry.
		/// </summary>
		class seq1210_join : IEnumerable
		{
			private QName var1_create_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Source items for the nested loops. If this is empty, the sequence stops after its
			/// first two items.
			/// </summary>
			private IEnumerable var10_filter_elements_qname;
			/// <summary>
			/// Used only when building the seq1217_join content for each CoOwners element.
			/// </summary>
			private QName var14_create_qname;
			public seq1210_join(QName var1_create_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_element_qname, QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, IEnumerable var10_filter_elements_qname, QName var14_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_filter_elements_qname = var10_filter_elements_qname;
				this.var14_create_qname = var14_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1210_join closure;
				/// <summary>
				/// Cursors for the three nested loops. var11 runs over the filtered source items,
				/// var12 over PropertyDetails, and var13 over CoOwners. Each cursor is null
				/// whenever its loop is not running.
				/// </summary>
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var12_filter_elements_qname;
				private System.Collections.IEnumerator var13_filter_elements_qname;
				/// <summary>
				/// States 1 and 2 yield the fixed items, and 3 checks the input. States 5, 7 and 9
				/// advance the outer, middle and inner loops. States 6, 8 and 10 dispose the loop
				/// that ran out and step back one level; state 6 ends everything.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1210_join closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item: an attribute named by var1_create_qname with the literal
							// value "Co-Owner".
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Co-Owner"));
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: an element named by var2_create_qname whose content is
							// a seq1211_seq_ built from closure fields. It does not use any
							// CoOwners node.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1211_seq_(closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 5;
							// Exists checks the unfiltered input. When that input is empty,
							// seq1216_filter is never created and the enumerator ends here.
							if (!Altova.Functions.Core.Exists(closure.var10_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							// Break leaves only the switch, so the while loop goes straight on to
							// state 5 within the same MoveNext call.
							var11_filter = new seq1216_filter(closure.var10_filter_elements_qname).GetEnumerator();
							break;
						case 5:
							state = 7;
							if (!var11_filter.MoveNext())
							{
								state = 6;
								break;
							}
							// Only the first ScheduleHP child of the current item is used, but all
							// of that child's PropertyDetails children are walked.
							var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropertyDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var11_filter.Current))).GetEnumerator();
							break;
						case 6:
							state = 0;
							// The outer loop is exhausted, so var11_filter is released. State 0
							// makes every later call return false.
							Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
							var11_filter = null;
							return false;
						case 7:
							state = 9;
							if (!var12_filter_elements_qname.MoveNext())
							{
								state = 8;
								break;
							}
							// Each PropertyDetails contributes all of its CoOwners children.
							var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CoOwners", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current).GetEnumerator();
							break;
						case 8:
							state = 5;
							// The middle loop has finished. After its cursor is released, state 5
							// takes the next item from var11_filter.
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
							var12_filter_elements_qname = null;
							break;
						case 9:
							// State stays at 9, so the next MoveNext call resumes with the next
							// CoOwners entry of the same PropertyDetails.
							state = 9;
							if (!var13_filter_elements_qname.MoveNext())
							{
								state = 10;
								break;
							}
							// Each CoOwners entry yields one element, named like the second item,
							// whose content comes from seq1217_join fed with that entry. For
							// example, two PropertyDetails holding 2 and 3 CoOwners give 2 + 2 + 3
							// = 7 items in all.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1217_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var14_create_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 7;
							// The inner loop has finished. After its cursor is released, state 7
							// moves to the next PropertyDetails.
							Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
							var13_filter_elements_qname = null;
							break;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the cursors innermost first, so each nested cursor goes before the one
				/// that produced it, and clears each field. This allows an early stop at any depth.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
				}
			}
		}
		partial class seq1211_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// seq1210_join passes its var3 through var9 here in order, so each field number here
			/// is two lower than there. For example, var3_create_attribute_qname here is
			/// var5_create_attribute_qname there.
			/// </summary>
			public seq1211_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1211_seq_ closure;
				/// <summary>
				/// Starts at 1, like the other enumerators, so a new enumerator begins at its first
				/// item.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1211_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, Reset sets state to 0, which ends the sequence
				/// instead of rewinding it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded by this enumerator so far.
				/// </summary>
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
