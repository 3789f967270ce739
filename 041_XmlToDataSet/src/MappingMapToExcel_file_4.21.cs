/*
 * Lazy sequences that pull values out of an XML tree for the mapping. seq225, seq227, seq229,
 * seq231 and seq233 each take the first item of an input sequence, scan its ITR4 child elements
 * and yield only those whose first PartB-TI child holds a ProfBusGain element (seq225, seq227) or
 * a CapGain element (seq229, seq231, seq233). The seq_ classes each yield three items from a
 * context node: two attribute nodes passed in by the caller, then a text value read from a fixed
 * element path under PartB-TI and sent through numeric conversions. Every enumerator is a state
 * machine on an integer state field, where 0 means finished, and all work happens inside MoveNext
 * calls.
 */
using System.Collections;
using System.Web;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections.Generic;

using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		// seq224 - start
		partial class seq224_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items over three calls and then stops: the first stored attribute
				/// node, the second one, then the ProfGainSpecBus value under PartB-TI/ProfBusGain
				/// of the context node. Each case returns at once, so the while loop only serves to
				/// return false once state is 0; the fourth call and every later one return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // first
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // next
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // value
							state = 0;
							// Takes the first PartB-TI element of the context node, its first
							// ProfBusGain child and that element's first ProfGainSpecBus child. It
							// parses the text as a decimal and passes it through integer and
							// unsigned long types before going back via decimal and double to a
							// string, so no fractional digits can reach the output. For example, a
							// value of 2500 stays 2500 at every step until DoubleToString turns it
							// into text.
							current = CoreTypes.DoubleToString(
								CoreTypes.DecimalToDouble(
								CoreTypes.ULongToDecimal(
								CoreTypes.DecimalToULong(
								CoreTypes.DecimalToInteger(
								CoreTypes.ParseDecimal(
								CoreTypes.NodeToString(
								Core.First(Core.FilterElements(Core.CreateQName("ProfGainSpecBus", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode
								)) as IMFNode
								)) as IMFNode
								)))))));
							// After this line pos is 3, the total number of items this sequence
							// ever yields.
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release here: no inner enumerator is opened, and each item is built
				/// directly from the stored nodes.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		// seq224 - end

		// seq225 - start
		class seq225_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, as the parent whose ITR4 children are
			/// scanned.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq225_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator, so the sequence can be walked again, and each
			/// walk repeats the scan against the tree as it is at that moment.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last element yielded and keeps it after the scan ends, since state 3
				/// does not clear it.
				/// </summary>
				object current;
				int pos = 0;
				seq225_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is created on the first MoveNext, not in
				/// the constructor, and released when the scan ends or on Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 opens the child scan, 2 tests the next child, 3 releases the scan, and 0
				/// means finished.
				/// </summary>
				int state = 1; // first
				public Enumerator(seq225_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so a MoveNext after Reset returns false at once instead
				/// of starting over. The inner enumerator is left untouched.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of elements yielded so far. It is 0 before the first successful MoveNext.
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
				/// Case 1 and a failed test in case 2 end with break, which leaves only the switch.
				/// The while loop therefore keeps going until a matching ITR4 child turns up or the
				/// children run out, and a single call can skip any number of non-matching
				/// children.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // first
							state = 2;
							// Only the first item of the source is taken. If it is not an IMFNode,
							// the as cast hands null to FilterElements.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
							break;
						case 2: // nextif
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A child passes when the first PartB-TI element under it has at least
							// one ProfBusGain child. Any later PartB-TI elements are ignored.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current as IMFNode)) as IMFNode)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						// Reached once no children remain. Setting state to 0 makes this call and
						// every later one return false.
						case 3: // end
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the child scan. After a full walk, state
				/// 3 has already released it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// seq225 - end

		// seq226 - start
		class seq226_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded first, exactly as passed in.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute node yielded second, exactly as passed in.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node where the value path starts. It is read only when the third item is
			/// requested, not when this object is built.
			/// </summary>
			IMFNode var3_current;
			public seq226_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each walk gets a new enumerator, so the third item is computed again from the tree
			/// at that time.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq226_seq_ closure;
				/// <summary>
				/// States 1 and 2 yield the stored nodes, state 3 computes the value, and 0 is
				/// finished.
				/// </summary>
				int state = 1; // first
				public Enumerator(seq226_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// With state 0, any further MoveNext returns false, so Reset ends this sequence
				/// rather than restarting it.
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

				/// <summary>
				/// Three calls yield the two attribute nodes and then one computed string. After
				/// that, the while guard returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // first
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // next
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // value
							state = 0;
							// Same conversion chain as seq224, but the last element read is
							// ProfGainSpecifiedBus, not ProfGainSpecBus. Because the integer and
							// unsigned long steps come in between, a fractional part in the text
							// does not survive to the string.
							current = CoreTypes.DoubleToString(
								CoreTypes.DecimalToDouble(
								CoreTypes.ULongToDecimal(
								CoreTypes.DecimalToULong(
								CoreTypes.DecimalToInteger(
								CoreTypes.ParseDecimal(
								CoreTypes.NodeToString(
								Core.First(Core.FilterElements(Core.CreateQName("ProfGainSpecifiedBus", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode
								)) as IMFNode
								)) as IMFNode
								)))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		// seq226 - end

		// seq227 - start
		class seq227_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read, when the first MoveNext runs.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq227_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq227_filter closure;
				/// <summary>
				/// Live enumerator over the ITR4 children of the source's first item. It is
				/// non-null only while the scan is in progress.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1; // first
				public Enumerator(seq227_filter closure)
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
						case 1: // first
							state = 2;
							// Opening the scan here, and not in GetEnumerator, means nothing is
							// read from the tree until the first MoveNext.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
							break;
						case 2: // nextif
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Same test as seq225: the first PartB-TI under the child must have at
							// least one ProfBusGain element.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current as IMFNode)) as IMFNode)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3: // end
							state = 0;
							// The scan is released before returning false, so a caller that reads
							// to the end need not call Dispose.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Safe to call at any state for the caller's purposes, since the field is nulled
				/// after each release here and in state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// seq227 - end

		// seq228 - start
		class seq228_seq_ : IEnumerable
		{
			/// <summary>
			/// First of the two attribute nodes returned before the computed value.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the path PartB-TI, ProfBusGain, TotProfBusGain is followed.
			/// </summary>
			IMFNode var3_current;
			public seq228_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq228_seq_ closure;
				int state = 1; // first
				public Enumerator(seq228_seq_ closure)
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
				/// Yields the two attribute nodes unchanged, then one string. The order is fixed by
				/// the state numbers 1, 2 and 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // first
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // next
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // value
							state = 0;
							// Reads TotProfBusGain under the first ProfBusGain of the first
							// PartB-TI. The value goes through decimal, integer, unsigned long,
							// decimal and double before it becomes text, so a value of 900 yields
							// the text of 900.
							current = CoreTypes.DoubleToString(
								CoreTypes.DecimalToDouble(
								CoreTypes.ULongToDecimal(
								CoreTypes.DecimalToULong(
								CoreTypes.DecimalToInteger(
								CoreTypes.ParseDecimal(
								CoreTypes.NodeToString(
								Core.First(Core.FilterElements(Core.CreateQName("TotProfBusGain", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode
								)) as IMFNode
								)) as IMFNode
								)))))));
							// pos ends at 3, matching the fixed three-item length.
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
		// seq228 - end

		// seq229 - start
		class seq229_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence whose first item is the parent of the ITR4 elements being filtered.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq229_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq229_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1; // first
				public Enumerator(seq229_filter closure)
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
				/// Walks the ITR4 children lazily and returns each one that passes the CapGain
				/// test. The break statements keep the loop moving past children that fail.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // first
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
							break;
						case 2: // nextif
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A child passes when the first PartB-TI under it has at least one
							// CapGain element. ProfBusGain plays no part in this filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current as IMFNode)) as IMFNode)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						// End of children: the scan is released and state 0 keeps later calls at
						// false.
						case 3: // end
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child scan if the caller abandons the walk before state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// seq229 - end

		// seq230 - start
		class seq230_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node. The path is PartB-TI, then CapGain, then TotalCapGains.
			/// </summary>
			IMFNode var3_current;
			public seq230_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq230_seq_ closure;
				int state = 1; // first
				public Enumerator(seq230_seq_ closure)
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
				/// Three fixed items: two attribute nodes, then the TotalCapGains text converted to
				/// a whole-number string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // first
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // next
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // value
							state = 0;
							// Same chain as the ProfBusGain sequences, but with CapGain as the
							// middle element and TotalCapGains as the last. Any fractional digits
							// in the source text are lost at the integer and unsigned long steps.
							current = CoreTypes.DoubleToString(
								CoreTypes.DecimalToDouble(
								CoreTypes.ULongToDecimal(
								CoreTypes.DecimalToULong(
								CoreTypes.DecimalToInteger(
								CoreTypes.ParseDecimal(
								CoreTypes.NodeToString(
								Core.First(Core.FilterElements(Core.CreateQName("TotalCapGains", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode
								)) as IMFNode
								)) as IMFNode
								)))))));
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
		// seq230 - end

		// seq231 - start
		class seq231_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence. As in the other filters, items after the first are never read.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq231_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq231_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1; // first
				public Enumerator(seq231_filter closure)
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
						case 1: // first
							state = 2;
							// The scan covers only direct ITR4 children of the source's first
							// item, in the ITR4 namespace.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
							break;
						case 2: // nextif
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Same CapGain test as seq229. A child without a PartB-TI element
							// cannot match, since there is then nothing to find CapGain under.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current as IMFNode)) as IMFNode)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3: // end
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
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// seq231 - end

		// seq232 - start
		class seq232_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			/// <summary>
			/// Stores the two attribute nodes and the context node. No work is done until
			/// enumeration.
			/// </summary>
			public seq232_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq232_seq_ closure;
				int state = 1; // first
				public Enumerator(seq232_seq_ closure)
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
				/// Yields the two stored nodes, then a value read four levels below the context
				/// node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // first
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // next
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // value
							state = 0;
							// Follows PartB-TI, CapGain, ShortTerm, then ShortTermUs111A, one
							// level deeper than the earlier sequences. Here the middle conversion
							// uses a signed long instead of an unsigned long, so the chain has no
							// unsigned step. A value of 1200 stays 1200 through every step.
							current = CoreTypes.DoubleToString(
								CoreTypes.DecimalToDouble(
								CoreTypes.LongToDecimal(
								CoreTypes.DecimalToLong(
								CoreTypes.DecimalToInteger(
								CoreTypes.ParseDecimal(
								CoreTypes.NodeToString(
								Core.First(Core.FilterElements(Core.CreateQName("ShortTermUs111A", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode
								)) as IMFNode
								)) as IMFNode
								)) as IMFNode
								)))))));
							// Third and last item. The next call finds state 0 and returns false.
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator exists, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		// seq232 - end

		// seq233 - start
		class seq233_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq233_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq233_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1; // first
				public Enumerator(seq233_filter closure)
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
						case 1: // first
							state = 2;
							// First call only: opens the scan of ITR4 children and falls through
							// to case 2 in the same call via the while loop.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
							break;
						case 2: // nextif
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Filters on CapGain under the first PartB-TI, the same test as seq229
							// and seq231.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current as IMFNode)) as IMFNode)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						// State 0 here keeps any later MoveNext from touching the released field.
						case 3: // end
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child scan early when enumeration is cut short.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// seq233 - end

		// seq234 - start
		class seq234_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the path PartB-TI, CapGain, ShortTerm, ShortTermOther.
			/// </summary>
			IMFNode var3_current;
			public seq234_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq234_seq_ closure;
				int state = 1; // first
				public Enumerator(seq234_seq_ closure)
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
				/// Two stored nodes first, then one computed string, then false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // first
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // next
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // value
							state = 0;
							// Reads ShortTermOther, the sibling of ShortTermUs111A in seq232, and
							// uses the same signed long conversion chain. Fractional digits in the
							// text are lost before it is turned back into a string.
							current = CoreTypes.DoubleToString(
								CoreTypes.DecimalToDouble(
								CoreTypes.LongToDecimal(
								CoreTypes.DecimalToLong(
								CoreTypes.DecimalToInteger(
								CoreTypes.ParseDecimal(
								CoreTypes.NodeToString(
								Core.First(Core.FilterElements(Core.CreateQName("ShortTermOther", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"),
								Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode
								)) as IMFNode
								)) as IMFNode
								)) as IMFNode
								)))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because the value is computed directly, with no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		// seq234 - end

		// seq235 - start
		partial class seq235_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence handed to each new enumerator through its closure field.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq235_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq235_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children while a scan is in progress.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State starts at 1, so the first MoveNext sets up the scan.
				/// </summary>
				int state = 1; // first
				public Enumerator(seq235_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset sets state to 0, which ends the sequence instead of restarting it, and
				/// leaves the inner enumerator as it is.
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
		// seq235 - end
	}
}
