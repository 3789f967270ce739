/*
 * Builds small, fixed-order sequences of mapping content that are produced lazily, one item per
 * MoveNext call. Each sequence class stores the values given to its constructor, and its nested
 * enumerator reads them back through a reference to the owning instance. In the three-item
 * sequences, the two stored nodes come first and a fixed text value comes last. The larger
 * sequences call Altova.Functions.Core.CreateElement with one shared name and a new three-item
 * sequence as content, so each element is requested only when its step is reached, and again on
 * every new enumeration. The enumerators whose MoveNext is shown step an integer state, where zero
 * means finished, and count the items produced.
 */
using System.Collections;
using System.Xml.Schema;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq36_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores both nodes without checking them. A null argument is not rejected: it is
			/// later produced as a null item, with MoveNext still returning true for that step.
			/// </summary>
			public seq36_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator whose state starts at 1. Several passes over
			/// the same instance therefore run independently, and each begins at the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Walks the three items of seq36_seq_ in a fixed order. It keeps its own position and
			/// step, and shares only the read-only captured nodes with the owning sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item produced. It is null until the first successful MoveNext,
				/// and it keeps the final text once the sequence is exhausted.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items produced so far, so Position is 1 after the first item and 3
				/// after the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read at steps 1 and 2 for its captured nodes. The
				/// enumerator never writes to it, so enumerators over the same instance do not
				/// disturb each other.
				/// </summary>
				private seq36_seq_ closure;
				/// <summary>
				/// Selects the next step: 1, 2 and 3 choose which item to produce, and 0 means
				/// finished. Starting at 1 makes the first MoveNext produce the first node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq36_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports the count kept in pos: 1-based for the item in Current, and 0 before any
				/// item has been produced.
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
				/// Example with nodes A and B: the first call gives A with Position 1, the second
				/// gives B with Position 2, the third gives "AdditionsLessThan180Days" with
				/// Position 3, and the fourth returns false. Every case returns, so the loop body
				/// runs at most once per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The stored reference is handed out as it is, and nothing is
								// wrapped around it.
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								// The state is set to 0 before returning, so the next call skips
								// the loop and reports the end.
								state = 0;
								// The text is produced as a plain string object, not an IMFNode,
								// so code that reads Current must accept both kinds of value.
								current = "AdditionsLessThan180Days";
								pos += 1;
								return true;
						}
					}
					// Reached only once the state is 0. Further calls keep returning false and
					// leave Current and Position as they were.
					return false;
				}

				/// <summary>
				/// Has nothing to release, because the enumerator holds only references and
				/// counters.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Follows the same three-step scheme as seq36_seq_, closing with
		/// "RealizationPeriodLessThan180days". That text ends in lowercase "days", unlike the
		/// capitalised "Days" in seq36_seq_, so the two strings are not equal.
		/// </summary>
		private class seq37_seq_ : System.Collections.IEnumerable
		{
			public seq37_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each pass gets its own enumerator at step 1, so an unfinished earlier pass has
				// no effect on the new one.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq37_seq_ closure;
				private int state = 1;

				public Enumerator(seq37_seq_ closure)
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
					// When the state is 0 the switch is skipped and false follows. Otherwise
					// exactly one item is produced.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Third and final step: after this string, MoveNext returns false.
								current = "RealizationPeriodLessThan180days";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			/// <summary>
			/// Set once by the constructor and read at steps 1 and 2 of every pass.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces its two nodes, then "HalfRateDeprAmt". A pass gives exactly three true results
		/// from MoveNext before the first false.
		/// </summary>
		private class seq38_seq_ : System.Collections.IEnumerable
		{
			public seq38_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq38_seq_ closure;
				private int state = 1;

				public Enumerator(seq38_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								// The state moves from 1 to 2 here, so the next call produces the
								// second node.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// The literal is the only part of this sequence that does not
								// depend on the constructor arguments.
								current = "HalfRateDeprAmt";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces the two stored nodes and closes with "DepreciationAtFullRate". The order is
		/// fixed: first argument, second argument, then the text.
		/// </summary>
		private class seq39_seq_ : System.Collections.IEnumerable
		{
			public seq39_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq39_seq_ closure;
				private int state = 1;

				public Enumerator(seq39_seq_ closure)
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
					// Example: on a fresh enumerator the state is 1, so this call stores the first
					// node, sets pos to 1 and returns true.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = "DepreciationAtFullRate";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Closes with "DepreciationAtHalfRate" after the two nodes given to the constructor. The
		/// steps and counting are the same as in the sequences above.
		/// </summary>
		private class seq40_seq_ : System.Collections.IEnumerable
		{
			public seq40_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq40_seq_ closure;
				private int state = 1;

				public Enumerator(seq40_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Position is 3 once this text has been produced, and it stays at
								// 3 afterwards.
								current = "DepreciationAtHalfRate";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces its two nodes followed by "AddlnDeprOnGT180DayAdditions", which is three items
		/// per pass.
		/// </summary>
		private class seq41_seq_ : System.Collections.IEnumerable
		{
			public seq41_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq41_seq_ closure;
				private int state = 1;

				public Enumerator(seq41_seq_ closure)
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
					// The loop never runs a second time within one call, because each case returns
					// at once.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = "AddlnDeprOnGT180DayAdditions";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces its two nodes, then "AddlnDeprOnLessThan180DayAdditions". It differs from
		/// seq41_seq_ only in this closing text.
		/// </summary>
		private class seq42_seq_ : System.Collections.IEnumerable
		{
			public seq42_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq42_seq_ closure;
				private int state = 1;

				public Enumerator(seq42_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = "AddlnDeprOnLessThan180DayAdditions";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces its two nodes, then "TotalDepreciation".
		/// </summary>
		private class seq43_seq_ : System.Collections.IEnumerable
		{
			public seq43_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq43_seq_ closure;
				private int state = 1;

				public Enumerator(seq43_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Setting the state to 0 just above makes this the last item of
								// the pass.
								current = "TotalDepreciation";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces its two nodes, then "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq44_seq_ : System.Collections.IEnumerable
		{
			public seq44_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq44_seq_ closure;
				private int state = 1;

				public Enumerator(seq44_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = "ExpdrOnTrforSaleAsset";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces its two nodes, then "CapGainUs50".
		/// </summary>
		private class seq45_seq_ : System.Collections.IEnumerable
		{
			public seq45_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq45_seq_ closure;
				private int state = 1;

				public Enumerator(seq45_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = "CapGainUs50";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces its two nodes, then "WDVLastDay". This is the last of the stand-alone
		/// three-item sequences before the element-building ones.
		/// </summary>
		private class seq46_seq_ : System.Collections.IEnumerable
		{
			public seq46_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq46_seq_ closure;
				private int state = 1;

				public Enumerator(seq46_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = "WDVLastDay";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces three elements that all carry the name var1_create_qname. Each element's
		/// content starts with var2_create_attribute_qname and then differs in its second node and
		/// its closing text.
		/// </summary>
		private class seq47_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the element name and four nodes. var2 is reused in all three elements, while
			/// var3, var4 and var5 each go into exactly one of them.
			/// </summary>
			public seq47_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq47_seq_ closure;
				private int state = 1;

				public Enumerator(seq47_seq_ closure)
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
				/// Example: the first call returns an element with content var2, var3, "AmtDebPL";
				/// the second uses var4 and "AmtUs35Allowable"; the third uses var5 and
				/// "ExcessAmtOverDebPL"; the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// CreateElement is called here rather than in the constructor, so
								// element creation happens only when step 1 is reached and is
								// repeated on each new pass. The content is a seq48_seq_ over var2
								// and var3.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq48_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos += 1;
								return true;
							case 2:
								state = 3;
								// Step 2 builds its content with seq49_seq_, pairing the shared
								// var2 with var4.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq49_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Step 3 pairs var2 with var5 through seq50_seq_ and ends the
								// pass.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq50_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			/// <summary>
			/// The name given to every element this sequence produces.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		}

		/// <summary>
		/// Supplies the content of seq47_seq_'s first element: the shared node, then that element's
		/// own node, then "AmtDebPL".
		/// </summary>
		private class seq48_seq_ : System.Collections.IEnumerable
		{
			public seq48_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq48_seq_ closure;
				private int state = 1;

				public Enumerator(seq48_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// This text comes last in the first element's content.
								current = "AmtDebPL";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Supplies the content of seq47_seq_'s second element, ending in "AmtUs35Allowable".
		/// </summary>
		private class seq49_seq_ : System.Collections.IEnumerable
		{
			public seq49_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq49_seq_ closure;
				private int state = 1;

				public Enumerator(seq49_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// After this third item the content sequence is exhausted.
								current = "AmtUs35Allowable";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Supplies the content of seq47_seq_'s third element, ending in "ExcessAmtOverDebPL".
		/// </summary>
		private class seq50_seq_ : System.Collections.IEnumerable
		{
			public seq50_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq50_seq_ closure;
				private int state = 1;

				public Enumerator(seq50_seq_ closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Closing text of the last element that seq47_seq_ builds.
								current = "ExcessAmtOverDebPL";
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Produces seven items in a fixed order: two elements built on demand, three nodes passed
		/// through as given, then two more built elements. All four built elements use the name
		/// var1_create_qname.
		/// </summary>
		private class seq51_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var2 leads the content of every built element, and var3, var4, var8 and var9 each
			/// feed one element. var5, var6 and var7 are produced directly without being placed
			/// inside an element.
			/// </summary>
			public seq51_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq51_seq_ closure;
				private int state = 1;

				public Enumerator(seq51_seq_ closure)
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
				/// Example with all arguments supplied: calls 1 and 2 return new elements, calls 3
				/// to 5 return var5, var6 and var7, calls 6 and 7 return new elements, and call 8
				/// returns false with Position at 7.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Step 1 builds an element whose content is a seq52_seq_ over var2
								// and var3.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq52_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos += 1;
								return true;
							case 2:
								state = 3;
								// Step 2 builds its element's content from seq53_seq_ over var2
								// and var4.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq53_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos += 1;
								return true;
							case 3:
								state = 4;
								// Steps 3 to 5 hand out the stored nodes directly, with no element
								// created around them.
								current = closure.var5_create_element_qname;
								pos += 1;
								return true;
							case 4:
								state = 5;
								current = closure.var6_create_element_qname;
								pos += 1;
								return true;
							case 5:
								state = 6;
								current = closure.var7_create_element_qname;
								pos += 1;
								return true;
							case 6:
								state = 7;
								// Step 6 resumes building elements, with content from seq54_seq_
								// over var2 and var8.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq54_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos += 1;
								return true;
							case 7:
								// Setting the state to 0 here makes the element built from
								// seq55_seq_ the seventh and final item.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq55_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
			/// <summary>
			/// The name shared by the four elements built in steps 1, 2, 6 and 7.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Produced unchanged at step 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		}

		private partial class seq52_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared var2 and var3 from seq51_seq_ when that sequence builds its
			/// first element.
			/// </summary>
			public seq52_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A new enumerator bound to this instance is returned on every call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The item most recently produced by this enumerator.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// The seq52_seq_ whose two nodes this enumerator reads.
				/// </summary>
				private seq52_seq_ closure;
			}
			/// <summary>
			/// The leading node of the content; seq51_seq_ always passes its var2 here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
