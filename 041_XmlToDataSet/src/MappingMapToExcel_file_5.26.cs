/*
 * Defines lazy sequences over XML nodes. Each one is an IEnumerable whose nested enumerator is a
 * small state machine: an int state field picks the next step, and 0 means finished. The filter
 * classes take a source sequence and use only its first node. They walk that node's ITR5 child
 * elements and yield only those whose first PartB-TI child contains a ProfBusGain child, or a
 * CapGain child for seq251_filter. The seq classes capture a node, a QName and a current node in
 * their constructor. They then yield three items in order: the captured node, a new attribute
 * built from the QName, and a number read from an element path under PartB-TI and written back as
 * text. Filter enumerators hold an inner enumerator between calls and release it when the children
 * run out or in Dispose.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider	
	{
		partial class seq242_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Steps through three fixed items. Every case returns, so the loop only guards
				/// entry. Once state is 0, each later call returns false and leaves current as it
				/// was.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							// First item: the captured var1_create_attribute_qname node, passed on
							// unchanged.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: an attribute named by var2_create_qname with the
								// boxed value "n". CreateAttribute runs again on each enumeration,
								// so every pass gets its own attribute object.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State becomes 0 before this return, so this is the last item and
								// the next MoveNext returns false.
								state = 0;
								// Takes the text of the first LossesOfCurrentYearCarriedFwd child
								// of the first PartB-TI child of var3_current. It parses that text
								// as a decimal, converts it to an integer, then through an
								// unsigned 64-bit value and a double, and back to text. For a text
								// of 2500, every step holds 2500 and the item is the text of that
								// number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossesOfCurrentYearCarriedFwd", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state was already 0 on entry.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		/// <summary>
		/// Lazy filter over the ITR5 children of the source's first node. Nothing is read until
		/// MoveNext runs, and First is applied to the source once per enumerator.
		/// </summary>
		class seq243_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, and it is cast to a node.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq243_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns an enumerator with its own state and inner enumerator. Several
			/// passes can run over the same filter at once because they only read the shared source
			/// field.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last matching ITR5 element yielded. It is left unchanged when MoveNext returns
				/// false.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, read through Position. It is 1 after the first
				/// match.
				/// </summary>
				int pos = 0;
				seq243_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR5 children. It is null before the first MoveNext
				/// and again after the scan ends or Dispose runs.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// 1 means the inner enumerator is not yet opened, 2 means scanning children, 3
				/// means children exhausted, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq243_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Loops inside one call until a matching child is found or the scan ends, so one
				/// call may skip many non-matching children.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opens the scan. A break rather than a return lets the loop enter
								// state 2 in the same call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the children run out, state 3 does its cleanup on the next
								// turn of the loop within this same call.
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// A child matches when its first PartB-TI child has at least one
								// ProfBusGain child. Example: with three ITR5 children where only
								// the second has that path, the first call skips child one and
								// returns child two, and the next call skips child three and
								// returns false.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// The ITR5 element itself is yielded, not the PartB-TI or
									// ProfBusGain below it.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// No match: state stays 2 and the loop tests the next child.
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as the scan ends
								// instead of waiting for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached when MoveNext is called again after the end.
					return false;
				}
				/// <summary>
				/// Matters when a caller stops early: state is still 2 and the inner enumerator is
				/// still open.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence built like seq242_seq_. Its number comes from a three-level path,
		/// and the conversion goes through a signed 64-bit value instead of an unsigned one.
		/// </summary>
		class seq244_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Set once in the constructor and only read by the enumerators, so every enumeration
			/// sees the same node, name and context.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq244_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator starts at state 1, so each pass yields all three items again.
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq244_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 pick which of the three items comes next, and 0 means all
				/// three have been given.
				/// </summary>
				int state = 1;
				public Enumerator(seq244_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns true exactly three times per enumerator, then false.
				/// </summary>
				public bool MoveNext() {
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
								// New attribute from var2_create_qname with the boxed value "n",
								// built on each pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Path: first PartB-TI under var3_current, then its first
								// ProfBusGain, then its first ProfGainNoSpecBus. The text is
								// parsed as a decimal and sent through integer, signed 64-bit and
								// double forms back to text, so a text of -300 ends as the text of
								// -300.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainNoSpecBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so there is nothing to dispose.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		/// <summary>
		/// Same test as seq243_filter: yields the ITR5 children of the source's first node whose
		/// first PartB-TI child holds a ProfBusGain child.
		/// </summary>
		class seq245_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq245_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq245_filter closure;
				/// <summary>
				/// Open only while state is 2, between the first MoveNext and the end of the scan.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq245_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First on the source picks the node whose ITR5 children are
								// scanned, and break moves on to state 2 at once.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// End of children: switch to cleanup without returning, so this
								// call still ends with false.
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// ProfBusGain only has to exist under the first PartB-TI, and its
								// content is not read here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Cleanup and final false happen in the same call that finds no
								// more children.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() 
				{
					// Releases the scan if enumeration was abandoned while still in state 2.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose number comes from PartB-TI, then ProfBusGain, then
		/// ProfGainSpecBus, converted through an unsigned 64-bit value.
		/// </summary>
		class seq246_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq246_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				seq246_seq_ closure;
				int state = 1;
				/// <summary>
				/// The closure reference gives this enumerator the three values captured by the
				/// outer object's constructor.
				/// </summary>
				public Enumerator(seq246_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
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
								// Only the first element at each level is used: if PartB-TI has
								// two ProfBusGain children, the ProfGainSpecBus of the first one
								// supplies the value.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainSpecBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Yields the ITR5 children of the source's first node whose first PartB-TI child has a
		/// ProfBusGain child, one match per MoveNext call.
		/// </summary>
		class seq247_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq247_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq247_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq247_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// Each ITR5 child is tested on its own, so the yielded order
								// follows the document order of the children.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() 
				{
					// Used when the caller stops before the scan ends.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose number comes from PartB-TI, then ProfBusGain, then
		/// ProfGainSpecifiedBus, converted through an unsigned 64-bit value.
		/// </summary>
		class seq248_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq248_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				seq248_seq_ closure;
				int state = 1;
				public Enumerator(seq248_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The captured node leads the sequence and is yielded once per
								// pass.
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
								// Like the other seq classes, the number is read as text, parsed
								// as a decimal and passed through integer, unsigned 64-bit and
								// double forms. The only difference is the last element name on
								// the path.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainSpecifiedBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Yields ITR5 children of the source's first node that pass the same PartB-TI and
		/// ProfBusGain existence test as the other ProfBusGain filters here.
		/// </summary>
		class seq249_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq249_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq249_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq249_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// One Exists call per child: a child without PartB-TI or
								// ProfBusGain is skipped, and the loop moves to the next one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The scan enumerator is released here, and later calls take the
								// state-0 path out of the loop.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
		/// Three-item sequence whose number comes from PartB-TI, then ProfBusGain, then
		/// TotProfBusGain, converted through an unsigned 64-bit value.
		/// </summary>
		class seq250_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq250_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				seq250_seq_ closure;
				int state = 1;
				public Enumerator(seq250_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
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
								// The value is taken from the first TotProfBusGain under the first
								// ProfBusGain of the first PartB-TI. For a text of 120000, the
								// item is the text of 120000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// Filter that keeps ITR5 children whose first PartB-TI child has a CapGain child, unlike
		/// the earlier filters, which test for ProfBusGain.
		/// </summary>
		class seq251_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq251_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq251_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq251_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// CapGain is the element tested here. A child holding only
								// ProfBusGain under PartB-TI is skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() 
				{
					// Releases the inner scan when enumeration stops before state 3 runs.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence with a four-level path, converted through a signed 64-bit value.
		/// </summary>
		class seq252_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq252_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				seq252_seq_ closure;
				int state = 1;
				public Enumerator(seq252_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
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
								// Path: first PartB-TI under var3_current, then its first CapGain,
								// its first ShortTerm and its first ShortTermUs111A. That
								// element's text is parsed as a decimal, then sent through
								// integer, signed 64-bit and double forms back to text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermUs111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		partial class seq253_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence whose first item supplies the node whose ITR5 children are scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq253_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Gives each caller a new enumerator with state 1 and pos 0.
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq253_filter closure;
				/// <summary>
				/// Inner scan enumerator. It stays null until the first MoveNext opens it.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the scan before any child is
				/// tested.
				/// </summary>
				int state = 1;
				public Enumerator(seq253_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
