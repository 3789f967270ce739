/*
 * Builds small, lazily evaluated sequences for one part of a mapping, with one class for each
 * value read from the ScheduleMAT element under a given node. Each seqNNNN_seq_ class stores the
 * node, qualified name and current node passed to its constructor, and each GetEnumerator call
 * returns a new Enumerator that reads those fields through its closure reference. MoveNext steps a
 * state counter through 1, 2, 3 and then 0. It yields the passed-in node, then a new attribute
 * named by the stored QName with the value "n", then a number read from a fixed element path and
 * rewritten as a string. Only the third step reads the XML, so the path lookup and number
 * conversion run when the consumer reaches that item, and again on every new enumeration.
 * seq3766_join stores a larger set of names and nodes for an enumerator that also keeps an inner
 * enumerator in a field.
 */
using System.Collections;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3756_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call moves state forward one step and sets current before returning true.
				/// State 0 is the end state, so the fourth and any later call fall through to
				/// return false and leave current and pos unchanged.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						// The state is advanced before the item is produced, so the switch decides
						// the next step no matter what the current step does.
						state = 2;
						// The first item is the node given to the constructor, yielded as is with
						// no lookup in the XML.
						current = this.closure.var1_create_attribute_qname;
						// pos counts the items produced so far, so Position reads 1 after this
						// item and 3 after the last one.
						pos++;
						return true;
					case 2:
						state = 3;
						// The second item is a new attribute built from the stored QName, with the
						// boxed string "n" as its value. Because it is created here, each
						// enumeration of the sequence makes its own attribute node.
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						// state becomes 0 before the long expression runs, so if the lookup or
						// parse throws, the next MoveNext returns false instead of trying the step
						// again.
						state = 0;
						// Reads the text of the first TotAdditions child of the first Additions
						// child of the first ScheduleMAT child of the current node. It parses that
						// text as a decimal, passes it through integer, unsigned 64-bit and
						// decimal forms, and formats it from a double. For example, text "250000"
						// stays 250000 at each step, and the integer step means the value reaching
						// DoubleToString is whole.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Additions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					// Reached from state 0 after the third item.
					return false;
				}
				/// <summary>
				/// The enumerator holds no resources of its own, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence whose last item is the AmtWithdrawFromResvrIfCredPL value under
		/// ScheduleMAT and Deducts. The first two items are built in the same way as in the other
		/// seqNNNN_seq_ classes.
		/// </summary>
		private class seq3757_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The three captured constructor arguments are private and assigned only in the
			/// constructor, so every enumerator made from this instance sees the same values.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the arguments as given and evaluates nothing. The XML under var3_current is
			/// read only when an enumerator reaches its third item.
			/// </summary>
			public seq3757_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new Enumerator is returned on each call, so two loops over the same sequence
			/// advance separately and each computes its own items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext. It is null before the first
				/// call and keeps the third item after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 0 and is incremented once per yielded item.
				/// </summary>
				private int pos;
				/// <summary>
				/// State 1 means the next MoveNext yields the first item. The constructor sets it
				/// to 1 again as well.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// The back-reference through which MoveNext reads the captured node, QName and
				/// current node. The enumerator keeps no copies of them.
				/// </summary>
				private MappingMapToExcel_file_6.seq3757_seq_ closure;
				public Enumerator(MappingMapToExcel_file_6.seq3757_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// The number of items produced so far, from 0 up to 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns the stored item without computing anything. The value is fixed by the
				/// preceding MoveNext.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Same three-step walk as the other enumerators. Only the element name on the last
				/// step differs.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						// The captured node is yielded unchanged as the first item.
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// A new attribute with the value "n" is made on each enumeration, not once
						// per sequence object.
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Looks down three levels, ScheduleMAT, then Deducts, then
						// AmtWithdrawFromResvrIfCredPL, and takes the first matching element at
						// each level. The text goes through the decimal, integer, unsigned 64-bit,
						// decimal and double chain before it becomes a string.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtWithdrawFromResvrIfCredPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deducts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence whose last item is the IncExempIncUs10s value found under
		/// ScheduleMAT and Deducts.
		/// </summary>
		private class seq3758_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Keeps the node, QName and current node for later use by enumerators.
			/// </summary>
			public seq3758_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call gives an independent enumerator that starts at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq3758_seq_ closure;
				/// <summary>
				/// Binds the enumerator to this sequence object, whose fields are read on every
				/// step.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq3758_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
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
				/// Yields the captured node, then the "n" attribute, then the formatted
				/// IncExempIncUs10s number, and then reports the end.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// The only difference from its neighbours is the last element name,
						// IncExempIncUs10s. For example, element text "1200" comes out as the
						// double 1200 formatted as a string.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncExempIncUs10s", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deducts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence ending with the AmtWithdrawFromResvrIfCredPLNoAttrib value from
		/// ScheduleMAT and Deducts.
		/// </summary>
		private class seq3759_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the arguments without evaluating them. The element lookup waits for the third
			/// MoveNext.
			/// </summary>
			public seq3759_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				/// <summary>
				/// Shared reference to the owning sequence. All enumerators from the same instance
				/// read the same three fields.
				/// </summary>
				private MappingMapToExcel_file_6.seq3759_seq_ closure;
				public Enumerator(MappingMapToExcel_file_6.seq3759_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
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
				/// A state machine over three items. A call after state 0 does no work and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						// Ends the sequence before evaluating the lookup, so a failed lookup is
						// not attempted again by later calls.
						state = 0;
						// Reads ScheduleMAT, then Deducts, then
						// AmtWithdrawFromResvrIfCredPLNoAttrib from the current node and turns the
						// text into a whole number string through the decimal and unsigned 64-bit
						// steps.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtWithdrawFromResvrIfCredPLNoAttrib", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deducts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence whose last item is the UnAbsorbedDepreciat value under ScheduleMAT
		/// and Deducts.
		/// </summary>
		private class seq3760_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures the inputs once. Enumerating the sequence several times reuses them and
			/// rebuilds the items each time.
			/// </summary>
			public seq3760_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq3760_seq_ closure;
				public Enumerator(MappingMapToExcel_file_6.seq3760_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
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
				/// Yields exactly three items, with pos going 1, 2, 3, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// The final step picks the first UnAbsorbedDepreciat element inside the
						// first Deducts inside the first ScheduleMAT, then runs the same numeric
						// chain as the other deduction values.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnAbsorbedDepreciat", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deducts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence ending with the ProSickIndustryOrExcedAccumLos value from
		/// ScheduleMAT and Deducts.
		/// </summary>
		private class seq3761_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Keeps references to the given node, QName and current node. Nothing is validated
			/// here.
			/// </summary>
			public seq3761_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq3761_seq_ closure;
				public Enumerator(MappingMapToExcel_file_6.seq3761_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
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
				/// Same order of items as the other enumerators: node, "n" attribute, formatted
				/// number.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// The element path ends in ProSickIndustryOrExcedAccumLos. Text such as
						// "75000" parses to 75000 and is formatted from the double 75000.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProSickIndustryOrExcedAccumLos", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deducts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence whose last item is the Others value under ScheduleMAT and Deducts.
		/// </summary>
		private class seq3762_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the arguments. var3_current is the node from which the ScheduleMAT lookup
			/// starts.
			/// </summary>
			public seq3762_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq3762_seq_ closure;
				public Enumerator(MappingMapToExcel_file_6.seq3762_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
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
				/// Three successful calls, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Looks up the Others element under Deducts. As in each Deducts class,
						// only the first match at each level is used.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Others", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deducts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence ending with the TotDeducts value from ScheduleMAT and Deducts.
		/// </summary>
		private class seq3763_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures the inputs for enumerators created later by GetEnumerator.
			/// </summary>
			public seq3763_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq3763_seq_ closure;
				public Enumerator(MappingMapToExcel_file_6.seq3763_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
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
				/// Walks the same three states as its neighbouring enumerators.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// The final element is TotDeducts. Its text goes through the integer and
						// unsigned 64-bit steps, so the string produced is of a whole number.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDeducts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deducts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence whose last item is BookProfUs115JB, read directly under
		/// ScheduleMAT with no intermediate group element.
		/// </summary>
		private class seq3764_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the node, QName and current node for the enumerator to read.
			/// </summary>
			public seq3764_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq3764_seq_ closure;
				public Enumerator(MappingMapToExcel_file_6.seq3764_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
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
				/// Same three-step walk. Only the lookup and conversion in the last step differ
				/// from the other classes.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Only two levels are searched, ScheduleMAT then BookProfUs115JB. The
						// 64-bit step here uses the signed long type instead of ulong, so its
						// range includes negative whole numbers. For example, text "-500" parses
						// to -500 and keeps that value through the long step.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BookProfUs115JB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence ending with TaxPayableUs115JB, read directly under ScheduleMAT.
		/// </summary>
		private class seq3765_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures the inputs. The lookup runs only at the third MoveNext.
			/// </summary>
			public seq3765_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private MappingMapToExcel_file_6.seq3765_seq_ closure;
				public Enumerator(MappingMapToExcel_file_6.seq3765_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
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
				/// Yields the node, the "n" attribute and the TaxPayableUs115JB number, in that
				/// order, then stops.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Searches two levels, ScheduleMAT then TaxPayableUs115JB, and, unlike
						// BookProfUs115JB, converts through the unsigned ulong type.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableUs115JB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		private partial class seq3766_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Twelve values are stored for the enumerator: qualified names, nodes and the current
			/// node var11_current. Number 12 is skipped here because it names the enumerator's own
			/// field.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_current;
			private Altova.Types.QName var13_create_qname;
			/// <summary>
			/// Assigns each argument to the field of the same name. Nothing is computed until an
			/// enumerator runs.
			/// </summary>
			public seq3766_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_current, Altova.Types.QName var13_create_qname)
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
				this.var11_current = var11_current;
				this.var13_create_qname = var13_create_qname;
			}
			/// <summary>
			/// Returns a new enumerator per call, so each loop over the join starts from state 1
			/// with its own inner enumerator field.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				Enumerator _e = new Enumerator(this);
				return _e;
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Starts at state 1, like the other enumerators.
				/// </summary>
				private int state = 1;
				private MappingMapToExcel_file_6.seq3766_join closure;
				/// <summary>
				/// Held as a field and not as a local, so an inner enumerator stored here keeps its
				/// position between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var12_filter_elements_qname;
				/// <summary>
				/// Binds the enumerator to the join object whose twelve fields it reads.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq3766_join closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items produced by this enumerator so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns the stored item set by the latest MoveNext, or null before the first
				/// call.
				/// </summary>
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
