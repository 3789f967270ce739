/*
 * Nested sequence classes wrap two IMFNode values and enumerate them as three items: the first
 * node, the second node, and then a fixed string literal belonging to that class, such as "HpInc"
 * or "BpOsLoss". A caller builds a sequence from the two nodes and then enumerates it. Each
 * GetEnumerator call creates a new Enumerator with its own state and counter, which reads the
 * nodes back through its closure reference. MoveNext steps through states 1, 2 and 3, returning
 * one item per call, and then sets state 0 so that the following call returns false. The
 * enumerators shown differ only in the literal they return last, so callers always see node, node,
 * string in that order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.Data.OleDb;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		/// <summary>
		/// Enumerates its two constructor nodes followed by the literal "HpInc". Because Current is
		/// typed object, a consumer gets IMFNode values for the first two items and a string for
		/// the third, and must tell them apart by type.
		/// </summary>
		private class seq946_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes are kept exactly as passed and are read only by the enumerator. A null
			/// argument is stored as given and later surfaces as a null Current for that step.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq946_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator is made on every call, starting at state 1 and pos 0. Two
				// foreach loops over the same sequence therefore do not share progress, and each
				// loop sees all three items.
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  /// <summary>
			  /// Holds null until the first successful MoveNext. After MoveNext returns false it
			  /// still holds the last item, the literal.
			  /// </summary>
			  object current;
			  /// <summary>
			  /// Counts the items handed out so far: 1 after the first node, 2 after the second,
			  /// and 3 after the literal. It stays at 3 once the sequence has finished.
			  /// </summary>
			  int pos = 0;
			  seq946_seq_ closure;

			  /// <summary>
			  /// Encodes what the next MoveNext call returns: 1 for the first node, 2 for the
			  /// second node, 3 for the literal, and 0 for nothing more.
			  /// </summary>
			  int state = 1;

			  public Enumerator(seq946_seq_ closure)
			  {
				this.closure = closure;
			  }

			  public void Reset()
			  {
				state = 0;
				pos = 0;
			  }

			  /// <summary>
			  /// Reports pos, so read right after MoveNext it gives the 1-based index of Current.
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
			  /// Trace: the first call returns var1 and moves to state 2 with pos 1; the second
			  /// returns var2, state 3, pos 2; the third returns "HpInc", state 0, pos 3. On a
			  /// fourth call the while condition fails at once and false is returned. The loop body
			  /// runs at most once per call, because every case returns.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// HP.HpInc:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// HP.HpInc:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// HP.HpInc:
					case 3:
					  // State is cleared before returning true, so the literal is still delivered
					  // on this call and only the next call reports the end.
					  state = 0;
					  current = "HpInc";
					  pos = pos + 1;
					  return true;

				  }
				}
				return false;
			  }
			  /// <summary>
			  /// Nothing to release, because the enumerator only holds references to the sequence
			  /// and the current item.
			  /// </summary>
			  public void Dispose()
			  {
			  }

			}

		}
		private partial class seq945_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
			  /// <summary>
			  /// Yields the closure's first node, then its second node, then the literal
			  /// "SlIncAfter". Once the third item is returned, state 0 makes every later call
			  /// return false.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sl.Inc:
					case 1:
					  state = 2;
					  // The nodes are read through the closure at each step, so the items are the
					  // values the owning sequence was constructed with.
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sl.Inc:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sl.Inc:
					case 3:
					  state = 0;
					  // This literal is the string returned as the final, third item of the
					  // sequence.
					  current = "SlIncAfter";
					  pos = pos + 1;
					  return true;

				  }
				}
				return false;
			  }
			  /// <summary>
			  /// Empty, because no resources are acquired during enumeration.
			  /// </summary>
			  public void Dispose()
			  {
			  }

			}

		}
		/// <summary>
		/// Holds two nodes and enumerates them followed by the literal "HpBpLoss". The layout and
		/// state handling match the sequence above, and only the final literal differs.
		/// </summary>
		private class seq947_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq947_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  // The first parameter becomes item one and the second becomes item two of every
			  // enumeration.
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives an independent cursor over the same two stored nodes.
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq947_seq_ closure;

			  /// <summary>
			  /// Starting at 1 means the first MoveNext returns the first node rather than ending
			  /// immediately.
			  /// </summary>
			  int state = 1;

			  public Enumerator(seq947_seq_ closure)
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
			  /// A complete foreach over this sequence produces exactly three items: var1, var2 and
			  /// "HpBpLoss". Current changes only inside this method; reading Current or Position
			  /// does not advance anything.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// HP.HpBpLoss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// HP.HpBpLoss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// HP.HpBpLoss:
					case 3:
					  // Setting state 0 here, before the return, is what ends the sequence after
					  // three items.
					  state = 0;
					  current = "HpBpLoss";
					  pos = pos + 1;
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
		/// Enumerates its two stored nodes and then the literal "HpOsLoss", always in that order.
		/// </summary>
		private class seq948_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq948_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call keeps separate enumerations of the same instance
				// from interfering with each other.
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq948_seq_ closure;

			  int state = 1;

			  public Enumerator(seq948_seq_ closure)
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
			  /// Each call advances one state and returns true, until after "HpOsLoss" the state 0
			  /// check returns false.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// HP.HpOsLoss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// HP.HpOsLoss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// HP.HpOsLoss:
					case 3:
					  state = 0;
					  // The third item is a plain string rather than an IMFNode, so consumers of
					  // Current must handle both types.
					  current = "HpOsLoss";
					  pos = pos + 1;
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
		/// Yields its two constructor nodes followed by the literal "HpIncAfter".
		/// </summary>
		private class seq949_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq949_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq949_seq_ closure;

			  int state = 1;

			  public Enumerator(seq949_seq_ closure)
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
			  /// Calls one to three return var1, var2 and "HpIncAfter", with pos ending at 3. Any
			  /// later call returns false without changing Current.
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
					  pos = pos + 1;
					  return true;

					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// The last case resets state to 0, so the while loop is skipped on the next
					// call.
					case 3:
					  state = 0;
					  current = "HpIncAfter";
					  pos = pos + 1;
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
		/// Enumerates two nodes and then the literal "BpInc".
		/// </summary>
		private class seq950_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq950_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq950_seq_ closure;

			  /// <summary>
			  /// The enumerator begins ready to return the first node.
			  /// </summary>
			  int state = 1;

			  public Enumerator(seq950_seq_ closure)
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
			  /// The same three-step sequence: first node, second node, then "BpInc". After that,
			  /// false is returned and Current keeps "BpInc".
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// HP.BpInc:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// HP.BpInc:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// HP.BpInc:
					case 3:
					  state = 0;
					  current = "BpInc";
					  pos = pos + 1;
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
		/// Holds two nodes and enumerates them, then the literal "BpHpLoss".
		/// </summary>
		private class seq951_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq951_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq951_seq_ closure;

			  int state = 1;

			  public Enumerator(seq951_seq_ closure)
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
			  /// Three true results, in the order var1, var2, "BpHpLoss", are followed by false.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Bp.Hp.Loss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Bp.Hp.Loss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Bp.Hp.Loss:
					case 3:
					  state = 0;
					  current = "BpHpLoss";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "BpOsLoss".
		/// </summary>
		private class seq952_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq952_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq952_seq_ closure;

			  int state = 1;

			  public Enumerator(seq952_seq_ closure)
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
			  /// Yields var1 at pos 1, var2 at pos 2 and "BpOsLoss" at pos 3, then ends.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Bp.Os.Loss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Bp.Os.Loss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Bp.Os.Loss:
					case 3:
					  state = 0;
					  current = "BpOsLoss";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "BpIncAfter".
		/// </summary>
		private class seq953_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq953_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq953_seq_ closure;

			  int state = 1;

			  public Enumerator(seq953_seq_ closure)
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
			  /// Trace: state 1 returns var1, state 2 returns var2, state 3 returns "BpIncAfter"
			  /// and sets state 0, so the fourth call returns false.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Bp.IncAfter:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Bp.IncAfter:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Bp.IncAfter:
					case 3:
					  state = 0;
					  current = "BpIncAfter";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "SpInc".
		/// </summary>
		private class seq954_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq954_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq954_seq_ closure;

			  int state = 1;

			  public Enumerator(seq954_seq_ closure)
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
			  /// Each successful call increments pos by one, so Position equals the count of items
			  /// delivered, at most 3.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sp.Inc:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sp.Inc:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sp.Inc:
					case 3:
					  state = 0;
					  current = "SpInc";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "SpHPLoss".
		/// </summary>
		private class seq955_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq955_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq955_seq_ closure;

			  int state = 1;

			  public Enumerator(seq955_seq_ closure)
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
			  /// The order is fixed: both nodes come before the literal "SpHPLoss", and there is no
			  /// branch that skips or repeats an item.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sp.HPLoss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sp.HPLoss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sp.HPLoss:
					case 3:
					  state = 0;
					  current = "SpHPLoss";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "SpOsLoss".
		/// </summary>
		private class seq956_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq956_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq956_seq_ closure;

			  int state = 1;

			  public Enumerator(seq956_seq_ closure)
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
			  /// Returns var1, var2 and "SpOsLoss" on successive calls, then false from the fourth
			  /// call on.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sp.Os.Loss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sp.Os.Loss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sp.Os.Loss:
					case 3:
					  state = 0;
					  current = "SpOsLoss";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "SpIncAfter".
		/// </summary>
		private class seq957_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq957_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq957_seq_ closure;

			  int state = 1;

			  public Enumerator(seq957_seq_ closure)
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
			  /// After the third call state is 0, so later calls neither change Current nor advance
			  /// pos.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sp.IncAfter:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sp.IncAfter:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sp.IncAfter:
					case 3:
					  state = 0;
					  current = "SpIncAfter";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "SfInc".
		/// </summary>
		private class seq958_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq958_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq958_seq_ closure;

			  int state = 1;

			  public Enumerator(seq958_seq_ closure)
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
			  /// Three items, node, node, "SfInc", come out one per call.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sf.Inc:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sf.Inc:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sf.Inc:
					case 3:
					  state = 0;
					  current = "SfInc";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "SfHpLoss".
		/// </summary>
		private class seq959_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq959_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq959_seq_ closure;

			  int state = 1;

			  public Enumerator(seq959_seq_ closure)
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
			  /// Yields var1, var2 and then "SfHpLoss"; Current is null only before the first call.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sf.HpLoss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sf.HpLoss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sf.HpLoss:
					case 3:
					  state = 0;
					  current = "SfHpLoss";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "SfOsLoss".
		/// </summary>
		private class seq960_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq960_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq960_seq_ closure;

			  int state = 1;

			  public Enumerator(seq960_seq_ closure)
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
			  /// Returns true three times, ending with "SfOsLoss", then false.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sf.OsLoss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sf.OsLoss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sf.OsLoss:
					case 3:
					  state = 0;
					  current = "SfOsLoss";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "SfIncAfter".
		/// </summary>
		private class seq961_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq961_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq961_seq_ closure;

			  int state = 1;

			  public Enumerator(seq961_seq_ closure)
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
			  /// Follows the same state order of 1, 2, 3, then 0, with the literal "SfIncAfter" as
			  /// the final item.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// Sf.IncAfter:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sf.IncAfter:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// Sf.IncAfter:
					case 3:
					  state = 0;
					  current = "SfIncAfter";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "STInc".
		/// </summary>
		private class seq962_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq962_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq962_seq_ closure;

			  int state = 1;

			  public Enumerator(seq962_seq_ closure)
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
			  /// Gives var1 at Position 1, var2 at Position 2 and "STInc" at Position 3.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// ST.Inc:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// ST.Inc:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// ST.Inc:
					case 3:
					  state = 0;
					  current = "STInc";
					  pos = pos + 1;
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
		/// Enumerates two nodes followed by the literal "STHploss", whose spelling is exactly as
		/// written below.
		/// </summary>
		private class seq963_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq963_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
			  object current;
			  int pos = 0;
			  seq963_seq_ closure;

			  int state = 1;

			  public Enumerator(seq963_seq_ closure)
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
			  /// The third call returns the string "STHploss"; any string comparison against it is
			  /// case-sensitive unless the caller chooses otherwise.
			  /// </summary>
			  public bool MoveNext()
			  {
				while (state != 0)
				{
				  switch (state)
				  {
					// ST.HpLoss:
					case 1:
					  state = 2;
					  current = closure.var1_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// ST.HpLoss:
					case 2:
					  state = 3;
					  current = closure.var2_create_attribute_qname;
					  pos = pos + 1;
					  return true;

					// ST.HpLoss:
					case 3:
					  state = 0;
					  current = "STHploss";
					  pos = pos + 1;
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
		private partial class seq964_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes are stored unchanged for later reads through a closure reference, in the
			/// same way as the other sequences here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Assigns the parameters to the same-named fields, with the first node kept ahead of
			/// the second.
			/// </summary>
			public seq964_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			  this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
