/*
 * Builds lazy node sequences that read fields under ScheduleCYLA/STCG from an XML node tree. The
 * three-item sequences (the seq_ classes) yield two attribute nodes passed in by the caller, then
 * one value read from ScheduleCYLA/STCG/IncCYLA/<field> under a context node and rendered again as
 * a number string. The filter pairs narrow an input sequence in two stages: the inner filter takes
 * the ITR4 children of the input's first node that hold ScheduleCYLA/STCG, and the outer filter
 * keeps only those where IncCYLA/<field> also exists. Every enumerator is a state machine driven
 * by MoveNext, with Position counting the items yielded and Dispose releasing any inner
 * enumerator.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

		private partial class seq1041_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes that are yielded first and the context node from
			/// which the third item's value is read. Nothing is evaluated until MoveNext reaches
			/// state 3.
			/// </summary>
			public seq1041_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
		{
				// Each call returns a new enumerator that starts at state 1. The sequence can be
				// walked more than once, and every walk reads the value from var3_current again.
				return (System.Collections.IEnumerator)new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item last yielded. It stays null until the first successful MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// State 1 yields the first attribute, 2 the second attribute, 3 the computed
				/// value, and 0 means finished.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Counts the items handed out, so it is 3 after a full walk.
				/// </summary>
				int pos = 0;

				/// <summary>
				/// The owning sequence, read for its three captured nodes.
				/// </summary>
				private seq1041_seq_ closure;

				public Enumerator(seq1041_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

				/// <summary>
				/// Yields exactly three items, one per call, then returns false on every later
				/// call. The while loop runs at most once per call, because every case returns, and
				/// state 0 matches no case and falls through to return false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:

								{

									// Advancing the state before returning makes the next call
									// yield the second attribute.
									state = 2;
									current = closure.var1_create_attribute_qname;
									this.pos++;
									return true;
								}

							case 2:

								{

									state = 3;
									current = closure.var2_create_attribute_qname;
									this.pos++;
									return true;
								}

							// Finds the first ScheduleCYLA under var3_current, then the first
							// STCG, IncCYLA and IncOfCurYrUnderThatHead below it. The element's
							// text is parsed as a decimal and passed through integer, unsigned
							// long, decimal and double before being turned back into a string. A
							// text of 1500 keeps the value 1500 at each step. What happens when an
							// element is missing, or the text is negative or fractional, depends
							// on First and on these conversion helpers.
							case 3:

								{

									{ state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            // Counts the value item, which brings Position to 3 after the two attributes.
            this.pos++;
            return true; }
								}

						}
						// Reached only at state 0, after the third item, so the sequence ends
						// here.
						return false;
					}
				}

				/// <summary>
				/// There is nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
			{}
			}
		}




		/// <summary>
		/// Outer filter stage. It passes on nodes from seq1043_filter over the same input, keeping
		/// those whose ScheduleCYLA/STCG/IncCYLA has a HPlossCurYrSetoff child.
		/// </summary>
		private class seq1042_filter : System.Collections.IEnumerable {
		/// <summary>
		/// The source sequence. Only its first node is used, by the inner filter.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1042_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator {
			object current;
		    /// <summary>
		    /// State 1 opens the inner filter, 2 scans it, 3 closes it, and 0 means finished.
		    /// </summary>
		    int state = 1;
			int pos = 0;
			private seq1042_filter closure;
			/// <summary>
			/// Enumerator over the seq1043_filter results. It is opened on the first MoveNext and
			/// set to null once the scan ends or Dispose runs.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;	public Enumerator(seq1042_filter closure){
			this.closure = closure;
			}

			public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

			/// <summary>
			/// Returns the next inner node that passes the HPlossCurYrSetoff test, or false once
			/// the inner filter is used up. The outer loop lets state 1 move on to scanning within
			/// the same call.
			/// </summary>
			public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// initalize
							case 1:
			{
			// Setting state 2 before the break sends the loop straight into the scan in case 2.
			state = 2;
				var2_filter = new MappingMapToExcel_file_4.seq1043_filter(closure.var1_filter_elements_qname).GetEnumerator();
				break;
			}
			case 2:
			{
			// Scanning resumes where the previous call returned, because the inner enumerator
			// keeps its place between calls.
			while (var2_filter.MoveNext())
				{
				// Only the first ScheduleCYLA, STCG and IncCYLA are checked at each level. A node
				// whose first IncCYLA lacks HPlossCurYrSetoff is dropped, even if a later IncCYLA
				// has it.
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
					{
					current = var2_filter.Current;
					this.pos++;
					return true;
					}
				}
				// The inner enumerator is used up, so the state moves to cleanup, which the loop
				// runs in the same call.
				state = 3;
				break;
			}
			case 3:
				{
				state = 0;
				// The inner enumerator is released as soon as the scan ends, without waiting for
				// Dispose.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				return false;
				}
						}
					}
					// Reached once the state is 0, so calls after the end keep returning false.
					return false;
				}

			/// <summary>
			/// Releases the inner enumerator when iteration stops before the end.
			/// </summary>
			public void Dispose()
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
		}
		}
		/// <summary>
		/// Inner filter stage. It takes the first node of the input sequence and yields those of
		/// its ITR4 children that contain a ScheduleCYLA with an STCG child.
		/// </summary>
		private class seq1043_filter : System.Collections.IEnumerable {
		/// <summary>
		/// Input sequence. Only its first item is read, as the parent whose ITR4 children are
		/// tested.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1043_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator {
			object current;
		    int state = 1;
			int pos = 0;
			private seq1043_filter closure;
			/// <summary>
			/// Enumerator over the ITR4 children, created in state 1.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;	public Enumerator(seq1043_filter closure){
			this.closure = closure;
			}

			public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

			public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// initalize
							case 1:
			{
			state = 2;
				// The ITR4 child list is fetched on the first MoveNext, not when the enumerator is
				// built.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				break;
			}
			case 2:
			{
			while (var2_filter_elements_qname.MoveNext())
				{
				// Only the first ScheduleCYLA child is checked for STCG. For example, an ITR4 with
				// two ScheduleCYLA elements, where only the second has STCG, is skipped.
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
					{
					current = var2_filter_elements_qname.Current;
					this.pos++;
					return true;
					}
				}
				// No ITR4 children remain, so the state moves to cleanup and the end of the
				// sequence.
				state = 3;
				break;
			}
			case 3:
				{
				state = 0;
				// Releases the child enumerator at once when the sequence ends.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				return false;
				}
						}
					}
					return false;
				}

			/// <summary>
			/// Releases the child enumerator when iteration stops before the end.
			/// </summary>
			public void Dispose()
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}
		}
		}
		/// <summary>
		/// Has the same three-item shape as seq1041_seq_, but its third item comes from
		/// IncCYLA/HPlossCurYrSetoff, the element that seq1042_filter requires.
		/// </summary>
		private class seq1044_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node. The value path is resolved from here on the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1044_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
		{
				// Returns a new enumerator, so each walk evaluates the value again.
				return (System.Collections.IEnumerator)new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				/// <summary>
				/// Counts down the three yields: 1, 2, 3, then 0 for done.
				/// </summary>
				int state = 1;

				int pos = 0;

				private seq1044_seq_ closure;

				public Enumerator(seq1044_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

				/// <summary>
				/// Each call yields one item in the order first attribute, second attribute,
				/// computed value, and later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:

								{

									// Moves to state 2 so the next call yields the second
									// attribute.
									state = 2;
									current = closure.var1_create_attribute_qname;
									this.pos++;
									return true;
								}

							case 2:

								{

									// Moves to state 3 so the next call computes the value.
									state = 3;
									current = closure.var2_create_attribute_qname;
									this.pos++;
									return true;
								}

							// Reads the first HPlossCurYrSetoff under ScheduleCYLA/STCG/IncCYLA of
							// var3_current. Its text goes through the same decimal, integer,
							// unsigned long and double chain as the other value sequences.
							case 3:

								{

									{ state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            // Position becomes 3 after this item.
            this.pos++;
            return true; }
								}

						}
						// Reached when the state is 0, which ends the sequence.
						return false;
					}
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
			{}
			}
		}




		/// <summary>
		/// Outer filter for BusLossSetoff. It wraps seq1046_filter and keeps the nodes whose first
		/// ScheduleCYLA/STCG/IncCYLA has a BusLossSetoff child.
		/// </summary>
		private class seq1045_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1045_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator {
			object current;
		    int state = 1;
			int pos = 0;
			private seq1045_filter closure;
			/// <summary>
			/// Enumerator over the seq1046_filter output. It stays null until the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;	public Enumerator(seq1045_filter closure){
			this.closure = closure;
			}

			public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

			public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// initalize
							case 1:
			{
			state = 2;
				// The inner filter receives the same input sequence as this filter, so both stages
				// start from that sequence's first node.
				var2_filter = new MappingMapToExcel_file_4.seq1046_filter(closure.var1_filter_elements_qname).GetEnumerator();
				break;
			}
			case 2:
			{
			// Each call continues the inner scan and stops at the first node that passes.
			while (var2_filter.MoveNext())
				{
				// The test follows the first match at each level down to IncCYLA and checks only
				// that BusLossSetoff exists, not its value.
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
					{
					current = var2_filter.Current;
					this.pos++;
					return true;
					}
				}
				// The inner scan is finished, so the state moves to cleanup in the same call.
				state = 3;
				break;
			}
			case 3:
				{
				state = 0;
				// Disposes the inner enumerator and returns false, after which the state stays 0.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				return false;
				}
						}
					}
					return false;
				}

			public void Dispose()
				{
				// Releases the inner enumerator when iteration stops before the end.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
		}
		}
		/// <summary>
		/// Applies the same test as seq1043_filter: ITR4 children of the input's first node that
		/// hold ScheduleCYLA/STCG.
		/// </summary>
		private class seq1046_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1046_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator {
			object current;
		    int state = 1;
			int pos = 0;
			private seq1046_filter closure;
			/// <summary>
			/// Enumerator over the ITR4 children, created on the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;	public Enumerator(seq1046_filter closure){
			this.closure = closure;
			}

			public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

			public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// initalize
							case 1:
			{
			state = 2;
				// Reads only the first item of the input. Any further items in the input sequence
				// are ignored.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				break;
			}
			case 2:
			{
			while (var2_filter_elements_qname.MoveNext())
				{
				// The existence check follows only the first ScheduleCYLA of each ITR4 child.
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
					{
					current = var2_filter_elements_qname.Current;
					this.pos++;
					return true;
					}
				}
				// The children are used up, so the state moves on to cleanup.
				state = 3;
				break;
			}
			case 3:
				{
				state = 0;
				// Releases the child enumerator as the sequence ends.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				return false;
				}
						}
					}
					return false;
				}

			public void Dispose()
				{
				// Releases the child enumerator when iteration stops before the end.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}
		}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from IncCYLA/BusLossSetoff, the element that
		/// seq1045_filter requires.
		/// </summary>
		private class seq1047_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Captures the nodes only. The value path is not evaluated here.
			/// </summary>
			public seq1047_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
		{
				// Each enumerator reads the value from var3_current again when it reaches state 3.
				return (System.Collections.IEnumerator)new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int state = 1;

				int pos = 0;

				private seq1047_seq_ closure;

				public Enumerator(seq1047_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

				/// <summary>
				/// Yields the two captured attributes and then the computed value, one per call,
				/// and returns false afterwards.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:

								{

									// Moves to state 2 before returning the first attribute.
									state = 2;
									current = closure.var1_create_attribute_qname;
									this.pos++;
									return true;
								}

							case 2:

								{

									state = 3;
									current = closure.var2_create_attribute_qname;
									this.pos++;
									return true;
								}

							// Reads the first BusLossSetoff under ScheduleCYLA/STCG/IncCYLA of
							// var3_current and renders its text as a number string through the
							// decimal, integer, unsigned long and double steps.
							case 3:

								{

									{ state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            // Position becomes 3 with this last item.
            this.pos++;
            return true; }
								}

						}
						// Reached when the state is 0, so the sequence is over.
						return false;
					}
				}

				public void Dispose()
			{}
			}
		}




		/// <summary>
		/// Outer filter for OthSrcLossNoRaceHorseSetoff. It wraps seq1049_filter and keeps the
		/// nodes whose first ScheduleCYLA/STCG/IncCYLA has that child.
		/// </summary>
		private class seq1048_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1048_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator {
			object current;
		    int state = 1;
			int pos = 0;
			private seq1048_filter closure;
			/// <summary>
			/// Enumerator over the seq1049_filter output. It is opened in state 1 and set to null
			/// on cleanup or Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;	public Enumerator(seq1048_filter closure){
			this.closure = closure;
			}

			public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

			public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// initalize
							case 1:
			{
			state = 2;
				// Starts the inner stage on the same input sequence.
				var2_filter = new MappingMapToExcel_file_4.seq1049_filter(closure.var1_filter_elements_qname).GetEnumerator();
				break;
			}
			case 2:
			{
			while (var2_filter.MoveNext())
				{
				// Passes a node only if its first IncCYLA, reached through the first ScheduleCYLA
				// and STCG, has an OthSrcLossNoRaceHorseSetoff child.
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
					{
					current = var2_filter.Current;
					this.pos++;
					return true;
					}
				}
				// The inner results are used up, so the state moves to cleanup.
				state = 3;
				break;
			}
			case 3:
				{
				state = 0;
				// Releases the inner enumerator and ends the sequence.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				return false;
				}
						}
					}
					return false;
				}

			public void Dispose()
				{
				// Releases the inner enumerator when iteration stops before the end.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
		}
		}
		/// <summary>
		/// Applies the same ITR4 test as seq1043_filter and seq1046_filter: children of the input's
		/// first node that hold ScheduleCYLA/STCG.
		/// </summary>
		private class seq1049_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1049_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator {
			object current;
		    int state = 1;
			int pos = 0;
			private seq1049_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;	public Enumerator(seq1049_filter closure){
			this.closure = closure;
			}

			public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

			public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// initalize
							case 1:
			{
			state = 2;
				// Fetches the ITR4 children of the input's first item on the first MoveNext.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				break;
			}
			case 2:
			{
			while (var2_filter_elements_qname.MoveNext())
				{
				// Checks only that STCG exists under the first ScheduleCYLA of the current child.
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
					{
					current = var2_filter_elements_qname.Current;
					this.pos++;
					return true;
					}
				}
				// The children are used up, so the state moves on to cleanup.
				state = 3;
				break;
			}
			case 3:
				{
				state = 0;
				// Releases the child enumerator as the sequence ends.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				return false;
				}
						}
					}
					return false;
				}

			public void Dispose()
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}
		}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from IncCYLA/OthSrcLossNoRaceHorseSetoff, the
		/// element that seq1048_filter requires.
		/// </summary>
		private class seq1050_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Keeps the two attribute nodes and the context node for later use by the enumerator.
			/// </summary>
			public seq1050_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
		{
				return (System.Collections.IEnumerator)new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int state = 1;

				int pos = 0;

				private seq1050_seq_ closure;

				public Enumerator(seq1050_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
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
						return current;
					}
				}

				/// <summary>
				/// Yields the first attribute, the second attribute and then the computed value,
				/// and returns false afterwards.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:

								{

									state = 2;
									current = closure.var1_create_attribute_qname;
									this.pos++;
									return true;
								}

							case 2:

								{

									state = 3;
									current = closure.var2_create_attribute_qname;
									this.pos++;
									return true;
								}

							// Reads the first OthSrcLossNoRaceHorseSetoff under
							// ScheduleCYLA/STCG/IncCYLA of var3_current and converts its text
							// through decimal, integer, unsigned long and double into a string.
							case 3:

								{

									{ state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            // Position reaches 3 here.
            this.pos++;
            return true; }
								}

						}
						// Reached only at state 0, after all three items.
						return false;
					}
				}

				public void Dispose()
			{}
			}
		}




		private partial class seq1051_filter : System.Collections.IEnumerable {
		/// <summary>
		/// Input sequence for this filter. As in the other filters, it is held as given and read
		/// only when enumeration starts.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		/// <summary>
		/// Stores the input without evaluating it.
		/// </summary>
		public seq1051_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator, so the filter can be walked more than once.
			return new Enumerator(this);
		}

		private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
			object current;
		    /// <summary>
		    /// Starts at state 1, the state in which the other filter enumerators open their
		    /// source.
		    /// </summary>
		    int state = 1;
			int pos = 0;
			private seq1051_filter closure;
			/// <summary>
			/// Source enumerator. It is null until opened.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;	public Enumerator(seq1051_filter closure){
			this.closure = closure;
			}

			public void Reset()
				{
					state = 0;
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
						return current;
					}
				}
		        }
		}
	}
}
