/*
 * Builds small fixed sequences inside the partial MappingMapToExcel_file_5 class, one nested type
 * per sequence. The types down to seq1971_seq_ each yield three items in order: the first node
 * given to the constructor, then the second node, then a constant string that differs per type
 * (for example "LeaveEncash" or "MedInsur"). Each type stores its two nodes once and hands a fresh
 * Enumerator to every GetEnumerator call, so each enumeration starts again at the first node. The
 * enumerator is a state machine where state 1 yields the first node, 2 the second, 3 the string,
 * and 0 means finished, while pos counts the items yielded so far.
 */
namespace XmlToDataSet {
public partial class MappingMapToExcel_file_5
{
partial class seq1954_seq_ : System.Collections.IEnumerable
{
	/// <summary>
	/// Stores the two nodes that the enumerator returns as its first and second items; neither is
	/// checked, so a null node is yielded as a null Current rather than skipped.
	/// </summary>
	public seq1954_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}
	/// <summary>
	/// Each call returns a new Enumerator whose state starts at 1, so two foreach loops over the
	/// same instance each see all three items and do not disturb each other.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	/// <summary>
	/// Keeps a reference to the owning sequence rather than its own copies of the nodes, and reads
	/// each node only when MoveNext reaches that node's step.
	/// </summary>
	class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		public Enumerator(seq1954_seq_ closure)
		{
			this.closure = closure;
		}
		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		/// <summary>
		/// Counts the items yielded so far: 0 before the first MoveNext, 1 after the first node, 3
		/// after the string, and it stays at 3 once MoveNext has returned false.
		/// </summary>
		public int Position
		{
			get { return pos; }
		}
		/// <summary>
		/// Holds the last item yielded; it is null before the first successful MoveNext and still
		/// returns the final string after the sequence has ended.
		/// </summary>
		public object Current
		{
			get { return current; }
		}
		/// <summary>
		/// Each case returns at once, so the loop body runs at most once per call, and when state
		/// is already 0 the loop is skipped and false is returned. Trace: calls one to three return
		/// true with Current set to the first node, the second node, then "LeaveEncash", and the
		/// fourth call returns false.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0) {
				switch (state) {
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
					// Setting state to 0 before returning true is what makes the next call fall
					// through to false instead of yielding the string again.
					state = 0;
					current = "LeaveEncash";
					pos++;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Empty because the enumerator holds only references and has nothing to release.
		/// </summary>
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1954_seq_ closure;
		/// <summary>
		/// Starts at 1 so that the first MoveNext yields the first node; 0 marks the end of the
		/// sequence.
		/// </summary>
		private int state = 1;
	};
}
/// <summary>
/// Same three-step sequence as the one above, with "LeaveTravelBenft" as the closing constant.
/// </summary>
class seq1955_seq_ : System.Collections.IEnumerable
{
	/// <summary>
	/// Set only by the constructor and never reassigned, so every enumerator created from this
	/// instance yields the same first node.
	/// </summary>
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1955_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1955_seq_ closure)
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
		/// <summary>
		/// The first call yields the first node, the second yields the second node, and the third
		/// yields "LeaveTravelBenft"; any later call returns false without changing Current or
		/// Position.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0) {
				switch (state) {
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
					current = "LeaveTravelBenft";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1955_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes and then the constant "ContToSuperAnnFund".
/// </summary>
class seq1956_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1956_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		/// <summary>
		/// Several enumerators may share this sequence object; they only read its nodes and keep
		/// their own state and pos, so they advance independently.
		/// </summary>
		public Enumerator(seq1956_seq_ closure)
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
			while (state != 0) {
				switch (state) {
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
				// Current switches from a node to a string at this step, so code reading Current
				// must not assume that every item is an IMFNode.
				case 3:
					state = 0;
					current = "ContToSuperAnnFund";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1956_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "ContToPF".
/// </summary>
class seq1957_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1957_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1957_seq_ closure)
		{
			this.closure = closure;
		}
		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		/// <summary>
		/// pos is incremented before MoveNext returns true, so after the second call Position reads
		/// 2 while Current holds the second node.
		/// </summary>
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
			while (state != 0) {
				switch (state) {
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
					// Closing item of the sequence; the string is the same on every enumeration
					// and does not depend on the nodes.
					current = "ContToPF";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1957_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "ContToGratFund".
/// </summary>
class seq1958_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1958_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1958_seq_ closure)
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
			// The loop checks state before the switch, so a finished enumerator never re-enters a
			// case and pos cannot grow past 3.
			while (state != 0) {
				switch (state) {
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
					current = "ContToGratFund";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1958_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "ContToOthFund".
/// </summary>
class seq1959_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1959_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		/// <summary>
		/// Only records the owning sequence; state starts at 1 from its initializer, and no item is
		/// read until the first MoveNext.
		/// </summary>
		public Enumerator(seq1959_seq_ closure)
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
			// Each call moves exactly one step: 1 to 2 with the first node, 2 to 3 with the second
			// node, 3 to 0 with "ContToOthFund".
			while (state != 0) {
				switch (state) {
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
					current = "ContToOthFund";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1959_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "OthEmpBenftExpdr".
/// </summary>
class seq1960_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1960_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1960_seq_ closure)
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
			while (state != 0) {
				switch (state) {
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
					current = "OthEmpBenftExpdr";
					pos++;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Holds no resources, so when foreach disposes the enumerator after a break nothing else
		/// happens.
		/// </summary>
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1960_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "TotEmployeeComp".
/// </summary>
class seq1961_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1961_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1961_seq_ closure)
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
		/// <summary>
		/// Trace for a consumer that stops early: after two calls Position is 2 and Current is the
		/// second node, and "TotEmployeeComp" is produced only if MoveNext is called a third time.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0) {
				switch (state) {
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
					current = "TotEmployeeComp";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1961_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "MedInsur".
/// </summary>
class seq1962_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1962_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1962_seq_ closure)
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
			while (state != 0) {
				switch (state) {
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
					current = "MedInsur";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		/// <summary>
		/// Stays null until the first successful MoveNext because object fields default to null.
		/// </summary>
		object current;
		int pos;
		private seq1962_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "LifeInsur".
/// </summary>
class seq1963_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1963_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1963_seq_ closure)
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
		/// <summary>
		/// Always yields exactly three items; a null node still counts as an item and still
		/// advances pos.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0) {
				switch (state) {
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
					current = "LifeInsur";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1963_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "KeyManInsur".
/// </summary>
class seq1964_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1964_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1964_seq_ closure)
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
			while (state != 0) {
				switch (state) {
				case 1:
					state = 2;
					// The node is read from the owning sequence at this step rather than when the
					// enumerator was created.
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
					current = "KeyManInsur";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1964_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "OthInsur".
/// </summary>
class seq1965_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1965_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1965_seq_ closure)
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
		/// <summary>
		/// Returns true three times and then false; the constant "OthInsur" is always the third
		/// item.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0) {
				switch (state) {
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
					current = "OthInsur";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1965_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "TotInsurances".
/// </summary>
class seq1966_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1966_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1966_seq_ closure)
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
			while (state != 0) {
				switch (state) {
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
					current = "TotInsurances";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1966_seq_ closure;
		/// <summary>
		/// Values 1 to 3 select the next item to yield, and 0 ends the sequence.
		/// </summary>
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "StaffWelfareExp".
/// </summary>
class seq1967_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1967_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}
	/// <summary>
	/// A new enumerator per call, so a single instance can be enumerated any number of times with
	/// the same three results.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		public Enumerator(seq1967_seq_ closure)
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
			while (state != 0) {
				switch (state) {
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
					current = "StaffWelfareExp";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1967_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "Entertainment".
/// </summary>
class seq1968_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1968_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1968_seq_ closure)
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
		/// <summary>
		/// Same step order as the other sequences; only the closing constant "Entertainment"
		/// differs.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0) {
				switch (state) {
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
					current = "Entertainment";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1968_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "Hospitality".
/// </summary>
class seq1969_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1969_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1969_seq_ closure)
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
		/// <summary>
		/// After the third call has yielded "Hospitality", state is 0 and every further call
		/// returns false at once.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0) {
				switch (state) {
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
					current = "Hospitality";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1969_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "Conference".
/// </summary>
class seq1970_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1970_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1970_seq_ closure)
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
			while (state != 0) {
				switch (state) {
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
					current = "Conference";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		/// <summary>
		/// Declared as object because the sequence mixes node items with a closing string.
		/// </summary>
		object current;
		int pos;
		private seq1970_seq_ closure;
		private int state = 1;
	};
}
/// <summary>
/// Yields the two constructor nodes followed by the constant "SalePromoExp".
/// </summary>
class seq1971_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1971_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
		public Enumerator(seq1971_seq_ closure)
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
		/// <summary>
		/// Position ends at 3 after "SalePromoExp" and does not change on later calls that return
		/// false.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0) {
				switch (state) {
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
					current = "SalePromoExp";
					pos++;
					return true;
				}
			}
			return false;
		}
		public void Dispose()
		{
			
		}
		object current;
		int pos;
		private seq1971_seq_ closure;
		private int state = 1;
	};
}
partial class seq1972_seq_ : System.Collections.IEnumerable
{
	/// <summary>
	/// Set only by the constructor, like the node fields of the sequences above.
	/// </summary>
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq1972_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}
	public System.Collections.IEnumerator GetEnumerator()
	{
		// Returns a new enumerator bound to this instance, so each enumeration begins at state 1.
		return new Enumerator(this);
	}
	partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		public Enumerator(seq1972_seq_ closure)
		{
			this.closure = closure;
		}
		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		/// <summary>
		/// Reports how many items this enumerator has yielded so far, taken from pos.
		/// </summary>
		public int Position
		{
			get { return pos; }
		}
		object current;
		int pos;
		private seq1972_seq_ closure;
		/// <summary>
		/// Starts at 1, the same initial step used by the other sequences in this class.
		/// </summary>
		private int state = 1;
	};
}
}
}
