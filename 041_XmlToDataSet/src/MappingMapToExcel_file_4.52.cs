/*
 * Holds lazily evaluated sequences that pull values out of an XML node for the enclosing mapping:
 * twelve three-item sequences and one filtering sequence. Each seqNNN_seq_ is built from two nodes
 * and a context node. Its enumerator yields the two nodes unchanged and then the text of one child
 * element, or of a grandchild under an intermediate element, of the context node. Some sequences
 * pass that text through decimal and double conversions before turning it back into text.
 * seq590_filter takes the first node of an input sequence and yields those of its ITR4 children
 * that contain a ScheduleHP child. The sequences share no state; each GetEnumerator call starts a
 * fresh walk, and a lookup runs only when MoveNext reaches the item that needs it.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

	private partial class seq578_seq_ : IEnumerable
	{
		/// <summary>
		/// Only stores the three values. Nothing is read from var3_current here, so the child
		/// lookup for the third item runs only when an enumerator reaches it, and it sees the
		/// node's contents at that moment.
		/// </summary>
		public seq578_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		/// <summary>
		/// Returns a new enumerator on every call. Several loops over the same instance therefore
		/// each start from the first item, and each one runs the child lookup for the third item
		/// again.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		/// <summary>
		/// Hand-written state machine that plays the role of an iterator block. It keeps its own
		/// cursor and reads the items from the enclosing sequence through closure.
		/// </summary>
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Last item yielded. It is null before the first MoveNext and still holds the third
			/// item after the sequence has ended.
			/// </summary>
			private object current;
			/// <summary>
			/// Count of items yielded so far, so Position is 1, 2 and 3 after the three successful
			/// MoveNext calls.
			/// </summary>
			private int pos = 0;
		
			/// <summary>
			/// The sequence instance whose constructor values are read. It is shared by every
			/// enumerator made from that instance and is only read, never written.
			/// </summary>
			private seq578_seq_ closure;

			/// <summary>
			/// Next step of the machine. It starts at SEQ_INITIAL and moves one step per call,
			/// through SEQ_ITEM0 and SEQ_ITEM1, until it reaches EXHAUSTED.
			/// </summary>
			private int state = SEQ_INITIAL;
			
			public Enumerator( seq578_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			/// <summary>
			/// Each call advances exactly one state and returns true with the matching item. A full
			/// walk yields three items, and the fourth call returns false without touching current.
			/// </summary>
			public bool MoveNext()
			{
				// Every reachable case returns, so the body runs at most once per call. The loop
				// only decides whether to enter the switch at all; once state is EXHAUSTED,
				// control falls through to return false.
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						// First item is the first node passed to the constructor, yielded as is
						// without conversion.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						// Second item is the second constructor node, also passed through without
						// conversion.
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Third item is the first NameOfEmployer child element of the context
						// node, matched by qualified name and turned into a string by
						// NodeToString.
						current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameOfEmployer",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		/// <summary>
		/// State codes. EXHAUSTED is the value that stops the loop in MoveNext. SEQ_INITIAL means
		/// nothing has been yielded yet, SEQ_ITEM0 means the first item has been yielded, and
		/// SEQ_ITEM1 means the second has.
		/// </summary>
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		
	}

	
	private class seq579_seq_ : IEnumerable
	{
		/// <summary>
		/// Same shape as seq578_seq_, with the same two pass-through items; only the element read
		/// for the third item differs.
		/// </summary>
		public seq579_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq579_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq579_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Third item is the first PANofEmployer child of the context node, read as
						// plain text with no numeric step in between.
						current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PANofEmployer",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		/// <summary>
		/// Set once by the constructor and only read by the enumerator. The first two are yielded
		/// as items, and the third is the node searched for the third item.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq580_seq_ : IEnumerable
	{
		/// <summary>
		/// The context node passed here is the parent of AddressDetail, not AddressDetail itself,
		/// because the third item descends through that element.
		/// </summary>
		public seq580_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq580_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq580_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Two-level lookup. It takes the first AddressDetail child of the context
						// node, then the first AddrDetail child of that element, and yields its
						// text. Both names use the same namespace as the single-level sequences.
						current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddrDetail",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		/// <summary>
		/// The context node, read only on the third MoveNext of each enumerator.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq581_seq_ : IEnumerable
	{
		/// <summary>
		/// Each instance searches for AddressDetail on its own. The address sequences cache no node
		/// between them, so every one of them repeats that search under the same context node.
		/// </summary>
		public seq581_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq581_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq581_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Same AddressDetail step as the address-line sequence, but the element
						// finally read is CityOrTownOrDistrict, yielded as text.
						current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CityOrTownOrDistrict",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq582_seq_ : IEnumerable
	{
		/// <summary>
		/// Third of the AddressDetail-based sequences; the value it reads stays text.
		/// </summary>
		public seq582_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq582_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq582_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Reads StateCode under the first AddressDetail and yields it as text,
						// with no conversion to a number. The PinCode sequence that follows does
						// convert its value.
						current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("StateCode",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq583_seq_ : IEnumerable
	{
		/// <summary>
		/// The PinCode value read from this context node goes through several numeric conversions
		/// before it is yielded.
		/// </summary>
		public seq583_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq583_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq583_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Reads PinCode under the first AddressDetail and round-trips it through
						// numbers: parse as decimal, then integer, then unsigned long, back to
						// decimal, then to string. For the text "560001", each step holds 560001
						// and the item is "560001". The yielded text therefore comes from
						// DecimalToString, not from the raw node text.
						current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PinCode",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		/// <summary>
		/// The node below which Salarys is not involved. This sequence only uses AddressDetail.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq584_seq_ : IEnumerable
	{
		/// <summary>
		/// First of the sequences that read a child of Salarys and end in a double; the next five
		/// share that form.
		/// </summary>
		public seq584_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq584_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq584_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Reads Salary under the first Salarys child. It uses the same chain as
						// PinCode as far as decimal, then converts to double and formats with
						// DoubleToString. For "250000", every step holds 250000. Because the value
						// passes through an unsigned long, whatever reaches the double is a whole
						// number.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salary",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		/// <summary>
		/// Context node under which the Salarys element is searched on the third MoveNext.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq585_seq_ : IEnumerable
	{
		/// <summary>
		/// Same shape as the Salary sequence; the context node must contain Salarys for the third
		/// lookup to find its child.
		/// </summary>
		public seq585_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq585_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq585_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Reads AllowancesExemptUSection10 under the first Salarys child. It uses
						// the same decimal, integer, unsigned long, decimal and double chain as
						// Salary, and Salarys is searched again rather than reused.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AllowancesExemptUSection10",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq586_seq_ : IEnumerable
	{
		/// <summary>
		/// Another Salarys-based sequence, built and walked independently of the others.
		/// </summary>
		public seq586_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq586_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq586_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Reads AllowancesNotExempt under the first Salarys child through the same
						// chain. Any fractional part is gone by the time the value becomes a
						// double, since it passes through integer and unsigned long first.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AllowancesNotExempt",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq587_seq_ : IEnumerable
	{
		/// <summary>
		/// The context node is shared only in the sense that callers may pass the same node to
		/// several of these sequences; each keeps its own reference.
		/// </summary>
		public seq587_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq587_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq587_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Reads ValueOfPerquisites under the first Salarys child and yields it as
						// double-formatted text, like the other Salarys-based items.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ValueOfPerquisites",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq588_seq_ : IEnumerable
	{
		/// <summary>
		/// Same three-item form; only the third item's element name differs from its neighbours.
		/// </summary>
		public seq588_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq588_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq588_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Reads ProfitsinLieuOfSalary under the first Salarys child through the
						// same chain, so it yields a whole-number value formatted by
						// DoubleToString.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitsinLieuOfSalary",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	
	private class seq589_seq_ : IEnumerable
	{
		/// <summary>
		/// Last of the Salarys-based sequences.
		/// </summary>
		public seq589_seq_ ( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
		
			private seq589_seq_ closure;

			private int state = SEQ_INITIAL;
			
			public Enumerator( seq589_seq_ closure )
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}
			
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM0;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM0:
						state = SEQ_ITEM1;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case SEQ_ITEM1:
						state = EXHAUSTED;
						// Reads IncomeFromSalary under the first Salarys child. The conversion
						// chain is identical to the other Salarys items, so all six produce text
						// in the same numeric form.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncomeFromSalary",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			
			public void Dispose()		{}
		}
		
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM0 = 2;
		private const int SEQ_ITEM1 = 3;
		
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		
	}

	private class seq590_filter : IEnumerable
	{
		/// <summary>
		/// Takes a sequence rather than a node. Only its first item is used, as the parent whose
		/// ITR4 children are filtered.
		/// </summary>
		public seq590_filter (IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		/// <summary>
		/// Each call returns a fresh enumerator, so every walk re-reads the first input item and
		/// searches its children again.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;

			/// <summary>
			/// The filter instance holding the input sequence; it is read once, on the first
			/// MoveNext.
			/// </summary>
			private seq590_filter closure;

			private int state = SEQ_INITIAL;

			public Enumerator( seq590_filter closure )
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = EXHAUSTED;
				pos = 0;
			}

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			/// <summary>
			/// Cursor over the ITR4 children. It is created on the first MoveNext and kept between
			/// calls, so each later call resumes after the last child it yielded.
			/// </summary>
			private IEnumerator var2_filter_elements_qname;

			/// <summary>
			/// Unlike the three-item sequences, this loop can run several times in one call. A
			/// child that fails the test breaks out of the switch and the loop tries the next
			/// child. Reaching the end passes through the cleanup state before the method returns
			/// false.
			/// </summary>
			public bool MoveNext()
			{
				while(state != EXHAUSTED)
				{
					switch(state)
					{
					case SEQ_INITIAL:
						state = SEQ_ITEM_MOVENEXT_FILTER_FOREACH0;
						// Evaluated lazily on the first MoveNext. It takes the first node of the
						// input and enumerates that node's ITR4 children. These are matched in the
						// ITR4 namespace, not the one used for ScheduleHP.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4",@"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// Jumps straight into the advance step, so the first call can already
						// yield a match instead of returning empty-handed.
						goto case SEQ_ITEM_MOVENEXT_FILTER_FOREACH0;
					case SEQ_ITEM_MOVENEXT_FILTER_FOREACH0:
						state = SEQ_ITEM_MOVENEXT_FILTER_FOREACH0;
						// When the children run out, the cleanup state is set, and the break
						// returns to the while loop, which then runs that case.
						if (!var2_filter_elements_qname.MoveNext()) { state = SEQ_ITEM_END_FILTER_FOREACH0; break; }
						// A child is yielded only if it has at least one ScheduleHP element child;
						// otherwise the loop moves on to the next child. For example, with ITR4
						// children A (with ScheduleHP) and B (without), the first call yields A,
						// and the second call skips B and returns false.
						if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleHP",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))) { state = SEQ_ITEM_MOVENEXT_FILTER_FOREACH0; break;}
						// Yields the ITR4 element itself, not its ScheduleHP child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					case SEQ_ITEM_END_FILTER_FOREACH0:
						// Releases the child cursor as soon as the walk ends and sets the field to
						// null, so the enumerator no longer holds it.
						state = EXHAUSTED; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						break;
					}
				}
				return false;
			}

			/// <summary>
			/// Lets a caller that stops before the end release the child cursor. Otherwise MoveNext
			/// releases it only when the children run out.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
			}
		}

		/// <summary>
		/// State codes. EXHAUSTED stops the loop, SEQ_INITIAL creates the cursor, the MOVENEXT
		/// state advances through children and tests them, and the END state runs cleanup.
		/// </summary>
		private const int EXHAUSTED = 0;
		private const int SEQ_INITIAL = 1;
		private const int SEQ_ITEM_MOVENEXT_FILTER_FOREACH0 = 2;
		private const int SEQ_ITEM_END_FILTER_FOREACH0 = 3;

		/// <summary>
		/// Input sequence set by the constructor; only its first item is ever read.
		/// </summary>
		private IEnumerable var1_filter_elements_qname;
	}
	}
}
