/*
 * Builds two groups of XML elements for the mapping: a fixed group of nine elements whose text is
 * a literal string, and a group of eight elements whose text is read from a source node. Each
 * seqNNN_seq_ class is a lazy sequence that stores its inputs in fields and hands them to a nested
 * Enumerator. The Enumerator walks a small state machine, one item per MoveNext call. The outer
 * sequences (seq388, seq398) produce whole elements by passing an inner sequence (seq389–seq397,
 * seq399–seq406) to Altova.Functions.Core.CreateElement as its content. Each inner sequence yields
 * two attribute nodes followed by one text value. No item is built until MoveNext reaches its
 * case, so source lookups run only while the outer sequence is being enumerated.
 */
using System.Collections.Generic;
using System.Xml.XPath;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq388_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Counts the items MoveNext has returned: 0 before the first call, then 1 to 9,
				/// and it stays at 9 once the sequence has ended.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				/// <summary>
				/// Holds the last item MoveNext produced. It is null until the first successful
				/// call, and it keeps the ninth element after MoveNext returns false, because the
				/// final state never overwrites it.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each call runs only the case for the current state, moves state to the next case
				/// before returning, and yields one new element. Trace: state 1 yields the seq389
				/// element and sets state 2, and so on up to state 9, which yields the seq397
				/// element and sets state 0. The tenth call skips the loop and returns false, so
				/// exactly nine elements come out in a fixed order.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the end marker. Once it is reached, every later call falls
					// through to return false without building anything.
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							// All nine elements share the element name var1_create_qname and the
							// attribute node var2_create_attribute_qname, which goes first in
							// every content sequence. Only the second attribute (var3 to var11)
							// and the literal text differ from case to case.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq389_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// The second element pairs the shared first attribute with
							// var4_create_attribute_qname, and seq390 supplies its text.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq390_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
							this.pos++;
							return true;
						case 3:
							this.state = 4;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq391_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
							this.pos++;
							return true;
						case 4:
							this.state = 5;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq392_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
							this.pos++;
							return true;
						case 5:
							this.state = 6;
							// Cases 5 to 8 follow the same pattern, each using the next attribute
							// variable and the next content class in numeric order.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq393_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
							this.pos++;
							return true;
						case 6:
							this.state = 7;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq394_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
							this.pos++;
							return true;
						case 7:
							this.state = 8;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq395_seq_(this.closure.var2_create_attribute_qname, this.closure.var9_create_attribute_qname));
							this.pos++;
							return true;
						case 8:
							this.state = 9;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq396_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname));
							this.pos++;
							return true;
						case 9:
							// This case sets state to 0 instead of 10, which ends the sequence
							// after this item.
							this.state = 0;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq397_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname));
							this.pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because the enumerator holds only a reference to its sequence and plain
				/// values, with nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// This content sequence yields three items: two attribute nodes, then the literal text
		/// "Don_Type". Because GetEnumerator creates a fresh enumerator each time, the same
		/// instance can be walked more than once.
		/// </summary>
		private class seq389_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This attribute is yielded first. seq388 fills it with its shared attribute node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This attribute is yielded second. seq388 fills it with the attribute specific to
			/// this element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq389_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator starts at state 1 and keeps its own position, so concurrent
				// walks over one instance do not disturb each other.
				return new MappingMapToExcel_file_1.seq389_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The enumerator reads the attributes through this reference when MoveNext runs,
				/// not when it is created.
				/// </summary>
				private MappingMapToExcel_file_1.seq389_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute. Zero would
				/// make the sequence empty.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq389_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so a MoveNext after Reset returns false and Position
				/// reads 0. To read the items again, call GetEnumerator for a new enumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Trace: call 1 yields var1 and sets state 2, call 2 yields var2 and sets state 3,
				/// call 3 yields the string and sets state 0, and call 4 returns false. Position
				/// ends at 3.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The text comes after both attribute nodes, so the attributes appear
							// ahead of any text in the element's content.
							this.current = "Don_Type";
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
		/// Same three-item shape as seq389. Only the literal text, "DonName", differs, and it
		/// becomes the content of the second element from seq388.
		/// </summary>
		private class seq390_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq390_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq390_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq390_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq390_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Like every Reset here, this leaves the enumerator ended rather than restarted.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Yields the two attribute nodes in constructor order, then the literal, then
				/// returns false on the fourth call.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The only line that sets this sequence apart from its siblings, so
							// changing the text means changing this literal.
							this.current = "DonName";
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
		/// Third content sequence of seq388, ending in the literal "DonPAN".
		/// </summary>
		private class seq391_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq391_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq391_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq391_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq391_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Three-step walk as in seq389. State 0 after the third item ends it.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Literal text for the third element. It is never taken from a source
							// node.
							this.current = "DonPAN";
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
		/// Fourth content sequence of seq388, ending in the literal "Address".
		/// </summary>
		private class seq392_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq392_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq392_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq392_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq392_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Yields var1, var2, then the literal, in that fixed order.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Fixed text for the fourth element.
							this.current = "Address";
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
		/// Fifth content sequence of seq388, ending in the literal "City".
		/// </summary>
		private class seq393_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq393_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq393_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq393_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq393_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Same three-state walk, ending with state 0.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Fixed text for the fifth element.
							this.current = "City";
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
		/// Sixth content sequence of seq388, ending in the literal "State".
		/// </summary>
		private class seq394_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq394_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq394_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq394_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq394_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Same three-state walk. A fourth call returns false.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Fixed text for the sixth element.
							this.current = "State";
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
		/// Seventh content sequence of seq388, ending in the literal "Pin".
		/// </summary>
		private class seq395_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq395_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq395_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq395_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq395_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Same three-state walk over the two attributes and the literal.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Fixed text for the seventh element.
							this.current = "Pin";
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
		/// Eighth content sequence of seq388, ending in the literal "DonationAmt".
		/// </summary>
		private class seq396_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq396_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq396_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq396_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq396_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Same three-state walk over the two attributes and the literal.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Fixed text for the eighth element.
							this.current = "DonationAmt";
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
		/// Ninth and last content sequence of seq388, ending in the literal "EligibleDonationAmt".
		/// </summary>
		private class seq397_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq397_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq397_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq397_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq397_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Same three-state walk over the two attributes and the literal.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Fixed text for the ninth element, which is the last item seq388
							// produces.
							this.current = "EligibleDonationAmt";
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
		/// Produces eight elements whose text comes from the source node var4_current. The layout
		/// matches seq388, but the values are looked up rather than fixed. All the inputs are
		/// captured in the constructor and used only while enumerating.
		/// </summary>
		private class seq398_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The one element name used for all eight elements built here.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The attribute node shared by all eight elements. It is passed to each content
			/// sequence as its second item, unlike seq388, where the shared node goes first.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node that every content sequence searches for its text value.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// var2 and var5 to var11 each become the first attribute of exactly one element. There
			/// are eight of them, one per case.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			public seq398_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq398_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq398_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq398_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Eight-state walk. Each case builds one element, moves state forward, and returns
				/// true. Case 8 sets state 0, so the ninth call returns false. Trace: case 1 uses
				/// var2 with seq399, case 2 uses var5 with seq400, and case 3 uses var6 with
				/// seq401.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							// Every content sequence gets the same var3 attribute and var4_current
							// source. Only the first attribute and the content class change from
							// case to case.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq399_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// var3 and var4 are skipped for the first attribute, because they are
							// the shared attribute and the source node.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq400_seq_(this.closure.var5_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
							this.pos++;
							return true;
						case 3:
							this.state = 4;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq401_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
							this.pos++;
							return true;
						case 4:
							this.state = 5;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq402_seq_(this.closure.var7_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
							this.pos++;
							return true;
						case 5:
							this.state = 6;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq403_seq_(this.closure.var8_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
							this.pos++;
							return true;
						case 6:
							this.state = 7;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq404_seq_(this.closure.var9_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
							this.pos++;
							return true;
						case 7:
							this.state = 8;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq405_seq_(this.closure.var10_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
							this.pos++;
							return true;
						case 8:
							this.state = 0;
							// Last element. Setting state to 0 here ends the sequence after eight
							// items.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_1.seq406_seq_(this.closure.var11_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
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
		/// Content for the first element of seq398. It yields the element-specific attribute, then
		/// the shared attribute, then a text value read from var3_current.
		/// </summary>
		private class seq399_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The source node. It is searched only when the third MoveNext runs, not when the
			/// sequence is built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq399_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq399_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq399_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq399_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// The first two calls yield the stored attribute nodes. The third call performs
				/// the lookup, and the fourth returns false.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Keeps only the children of var3_current named DoneeWithPanName in
							// the given namespace, takes the first of them, and converts that node
							// to a string. Any later matches are ignored.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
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
		/// Content for the second element of seq398, with its text taken from the DoneePAN child of
		/// the source node.
		/// </summary>
		private class seq400_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq400_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq400_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq400_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq400_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Same three-state walk as seq399. Only the looked-up child name differs.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Takes the first DoneePAN child in the shared namespace and converts
							// it to a string. Further DoneePAN children are not used.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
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
		/// Content for the third element of seq398. Its text is found two levels below the source
		/// node.
		/// </summary>
		private class seq401_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq401_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq401_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_1.seq401_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq401_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Same three-state walk. The nested lookup runs only on the third call.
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
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// First takes the first AddressDetail child of var3_current, then the
							// first AddrDetail child of that node, and converts it to a string.
							// Both steps use the same namespace, and only the first match at each
							// level is used.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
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
		private partial class seq402_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the element-specific attribute that seq398 passes as
			/// var7_create_attribute_qname, for the fourth element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Stores the shared attribute node, which comes second in the content.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the source node from which this element's text is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq402_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new walk from state 1 over the same stored inputs.
				return new MappingMapToExcel_file_1.seq402_seq_.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Links the enumerator to the stored attributes and source node.
				/// </summary>
				private MappingMapToExcel_file_1.seq402_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute, matching the other
				/// content sequences.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_1.seq402_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	}
}
