/*
 * Builds small fixed sequences for a mapping class derived from Altova.TraceProvider. Each nested
 * seqNNN_seq_ class stores two IMFNode values in its constructor and exposes them as a non-generic
 * IEnumerable through its own Enumerator, which is a hand-written state machine. For seq142_seq_
 * through seq159_seq_, enumerating yields the first node, then the second node, then a string
 * constant specific to that class, and then stops. The enumerator does not copy the nodes. It
 * reads them from its owning sequence object (closure) at the moment each one is yielded, and
 * Position counts how many items have been produced so far.
 */
using System.Data.Odbc;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections;
using System.Security.Cryptography;
using System.Web;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{ 
	private partial class seq142_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Stores the two nodes with no null check. A null passed here comes out unchanged as item
		/// 1 or item 2, because MoveNext copies the field straight into current.
		/// </summary>
		public seq142_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		/// <summary>
		/// Each call creates a new Enumerator starting at state 1. Two loops over the same instance
		/// therefore each produce all three items on their own, and they share only the captured
		/// nodes.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Tracks progress with state: 1 before the first item, 2 after the first, 3 after the
		/// second, and 0 once the constant has been produced. Every MoveNext that returns true
		/// moves state forward by exactly one step.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Starting at 1 sends the first MoveNext into case 1, so the first node is yielded
			/// first.
			/// </summary>
			private int state = /*initial*/1;
			/// <summary>
			/// Stays null until the first successful MoveNext. After the sequence ends it still
			/// holds the last item produced, because the false branch never clears it.
			/// </summary>
			private object current;
			/// <summary>
			/// Counts the items produced. It is incremented alongside every assignment to current,
			/// so it always equals the number of true results returned so far.
			/// </summary>
			private int pos = 0;
			private seq142_seq_ closure;
			public Enumerator(seq142_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// For example, after the second node is yielded Position is 2. After the constant it
			/// is 3, and it stays 3 when MoveNext later returns false.
			/// </summary>
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Produces one item per call. Trace: call 1 gives the first node with pos 1, call 2
			/// gives the second node with pos 2, call 3 gives "SalInc" with pos 3 and state 0, and
			/// call 4 skips the loop and returns false.
			/// </summary>
			public bool MoveNext()
			{
				// Every handled case returns from inside the loop, so for states 1 to 3 the body
				// runs once per call. Only state 0 falls through to the false result.
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							// state is updated before returning so that the next call resumes at
							// case 2 instead of yielding the first node again.
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Items 1 and 2 are IMFNode objects, while this third item is a plain
							// System.String. Mixing the two types is why Current is typed object.
							current = "SalInc";
							++pos;
							return true;
					}
				}
				return false;
			}
			/// <summary>
			/// The enumerator holds only references and integers, so there is nothing to release
			/// here.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Has the same shape and call order as seq142_seq_, but its third item is the string "HpInc".
	/// </summary>
	private class seq143_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// The two nodes captured at construction. The Enumerator reaches them through its closure
		/// reference each time it yields, not through a copy taken when it was created.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq143_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq143_seq_ closure;
			public Enumerator(seq143_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Yields the first node, the second node, then "HpInc", so Position runs 1, 2, 3. The
			/// fourth call returns false and leaves current on "HpInc".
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "HpInc";
							++pos;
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
	/// Same three-step sequence as seq142_seq_, ending with "BpInc" in place of "SalInc".
	/// </summary>
	private class seq144_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq144_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq144_seq_ closure;
			public Enumerator(seq144_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Reaching case 3 sets state to 0 as it yields "BpInc". That is what makes every later
			/// call return false without entering the switch.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "BpInc";
							++pos;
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
	/// Yields the two stored nodes and then the constant "OSInc". Each GetEnumerator call restarts
	/// that order from the first node.
	/// </summary>
	private class seq145_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq145_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq145_seq_ closure;
			public Enumerator(seq145_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						// Cases 1 and 2 differ only in which closure field they publish, so the
						// two nodes always come out in the order they were passed to the
						// constructor.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "OSInc";
							++pos;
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
	/// Same pattern, with "GTI" as the third and last item.
	/// </summary>
	private class seq146_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq146_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq146_seq_ closure;
			public Enumerator(seq146_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			public bool MoveNext()
			{
				// With state at 1, 2 or 3, one pass through the loop yields one item. For example,
				// a fresh enumerator reaches "GTI" only on its third call, with pos equal to 3.
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "GTI";
							++pos;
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
	/// Same pattern, with "DED" as the final item after the two nodes.
	/// </summary>
	private class seq147_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq147_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq147_seq_ closure;
			public Enumerator(seq147_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// A consumer that stops after two MoveNext calls sees only the two nodes. "DED" is
			/// produced only by the third call.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "DED";
							++pos;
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
	/// Same pattern, with "TotalIncome" as the third item.
	/// </summary>
	private class seq148_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq148_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq148_seq_ closure;
			public Enumerator(seq148_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// After "TotalIncome" is yielded, state is 0 and pos is 3. Any further call returns
			/// false and changes neither pos nor current.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "TotalIncome";
							++pos;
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
	/// Same three-item sequence, ending with "TaxPayable".
	/// </summary>
	private class seq149_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq149_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq149_seq_ closure;
			public Enumerator(seq149_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Trace for nodes a and b: a (Position 1), b (Position 2), "TaxPayable" (Position 3),
			/// then false.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "TaxPayable";
							++pos;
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
	/// Same pattern, with "Surcharge" as the trailing string constant.
	/// </summary>
	private class seq150_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq150_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq150_seq_ closure;
			public Enumerator(seq150_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// If both constructor arguments were the same node, that node would appear twice, at
			/// Position 1 and Position 2, before "Surcharge". No case compares or removes
			/// duplicates.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Surcharge";
							++pos;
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
	/// Same pattern, with the third item "Ecess".
	/// </summary>
	private class seq151_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq151_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq151_seq_ closure;
			public Enumerator(seq151_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// The trailing constant is assigned directly, so "Ecess" is the same string value on
			/// every enumeration and does not depend on the captured nodes.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Ecess";
							++pos;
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
	/// Same pattern, ending with "GrossTax".
	/// </summary>
	private class seq152_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq152_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq152_seq_ closure;
			public Enumerator(seq152_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Three true results, in order: first node, second node, "GrossTax". Then a single
			/// false.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "GrossTax";
							++pos;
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
	/// Same pattern, with "Section89" as the third item.
	/// </summary>
	private class seq153_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq153_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq153_seq_ closure;
			public Enumerator(seq153_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// The switch has cases only for the three producing states. State 0 is handled by the
			/// while condition, which returns false before the switch is reached.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Section89";
							++pos;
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
	/// Same pattern, ending with "Section90".
	/// </summary>
	private class seq154_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq154_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq154_seq_ closure;
			public Enumerator(seq154_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Calls 1 through 3 return true with pos 1 through 3. The constant "Section90" arrives
			/// on the third call, together with state 0.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Section90";
							++pos;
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
	/// Same pattern, with "Interest" as the trailing item.
	/// </summary>
	private class seq155_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq155_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq155_seq_ closure;
			public Enumerator(seq155_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// current always holds the most recent item. After the third call it is "Interest" and
			/// remains so once the sequence is exhausted.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Interest";
							++pos;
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
	/// Same pattern, ending with "AdvanceTax".
	/// </summary>
	private class seq156_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq156_seq_ closure;
			public Enumerator(seq156_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Each item is produced lazily when MoveNext is called. The second node is read from
			/// closure only on the second call, not when the enumerator is built.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "AdvanceTax";
							++pos;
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
	/// Same pattern, with "TDS" as the third item.
	/// </summary>
	private class seq157_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq157_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq157_seq_ closure;
			public Enumerator(seq157_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// State path 1 → 2 → 3 → 0, yielding first node, second node, then "TDS".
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "TDS";
							++pos;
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
	/// Same pattern, ending with "TCS".
	/// </summary>
	private class seq158_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq158_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq158_seq_ closure;
			public Enumerator(seq158_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Item count is fixed at three regardless of the nodes' contents. Null nodes still
			/// count toward Position and still return true.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "TCS";
							++pos;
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
	/// Same pattern, with "SelfTax" as the third and final item.
	/// </summary>
	private class seq159_seq_ : System.Collections.IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq159_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			private seq159_seq_ closure;
			public Enumerator(seq159_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }

			/// <summary>
			/// Third call yields "SelfTax" and sets state to 0. A fourth call returns false with
			/// Position still 3.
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "SelfTax";
							++pos;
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
	private partial class seq160_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Hold the two nodes passed to the constructor, in the same way as the fields of the other
		/// sequence classes.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Takes the same two IMFNode arguments as the other sequence classes and stores them
		/// unchanged.
		/// </summary>
		public seq160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns a new Enumerator bound to this instance, so each enumeration starts from its own
		/// initial state.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Begins at 1, like the other enumerators, so the first MoveNext is positioned on the
			/// first item.
			/// </summary>
			private int state = /*initial*/1;
			private object current;
			private int pos = 0;
			/// <summary>
			/// Back-reference to the owning seq160_seq_, through which the enumerator reaches the
			/// two stored nodes.
			/// </summary>
			private seq160_seq_ closure;
			public Enumerator(seq160_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Reports the counter of items produced, which starts at 0 before any item has been
			/// yielded.
			/// </summary>
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
		}
	}
	}
}
