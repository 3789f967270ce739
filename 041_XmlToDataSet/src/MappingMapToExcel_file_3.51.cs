/*
 * Lazily builds the item sequences that a mapping turns into XML elements: nested enumerators step
 * through fixed state machines and hand out one node or value per MoveNext call. The outer seq529
 * enumerator yields two captured nodes and eleven elements, all with one shared name, each getting
 * its child sequence from one of the seq530 to seq540 classes. Each of those child sequences
 * yields two attribute nodes and then a fixed field-name string. seq541_join yields same-named
 * elements and skips one of them when its current input node has no PANofEmployer element. Each
 * fully shown enumerator keeps a state number, where 0 means finished, a count of items handed
 * out, and a closure reference to the enumerable whose constructor captured the inputs, so nothing
 * is built until MoveNext runs.
 */
namespace XmlToDataSet 
{
	using System;


	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
        #region MappingInstance

    #region Functoid-Classes
	/// <summary>
	/// Enumerator for Functoid seqseq_1
	/// </summary>
	private partial class seq529_seq_ : System.Collections.IEnumerable
	{
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Each call runs one case, stores its item in current, advances state and pos, and
			/// returns true. After the thirteenth item state is 0, so the loop is skipped and false
			/// comes back. Example: the first call yields var1_create_element_qname with pos 1, the
			/// fifth yields var7_create_element_qname with pos 5, and the fourteenth call returns
			/// false.
			/// </summary>
			public bool MoveNext()
			{
				// The loop only repeats when a case ends without returning. Every case here
				// returns, so at most one case runs per call.
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						state = 2;
						// The first item is the captured node itself, passed through unchanged
						// rather than wrapped in a new element.
						current = closure.var1_create_element_qname;
						pos++;
						return true;
				case 2:
						state = 3;
						// CreateElement is only called when MoveNext reaches this state, so each
						// walk of the sequence calls it again with the same captured inputs. The
						// child sequence pairs the shared var3 attribute with var4.
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq530_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
						pos++;
						return true;
				case 3:
						state = 4;
						// Same element name as the step before. Only the second attribute changes
						// (var5), along with the child class that supplies the literal.
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq531_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
						pos++;
						return true;
				case 4:
						state = 5;
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq532_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
						pos++;
						return true;
				case 5:
						state = 6;
						// The fifth item is another captured node passed through as is. It splits
						// the elements into a run of three before it and a run of eight after it.
						current = closure.var7_create_element_qname;
						pos++;
						return true;
				case 6:
						state = 7;
						// From this step to the last, each element pairs var3 with the next
						// numbered attribute, var8 up to var15, in that order.
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq533_seq_(closure.var3_create_attribute_qname, closure.var8_create_attribute_qname));
						pos++;
						return true;
				case 7:
						state = 8;
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq534_seq_(closure.var3_create_attribute_qname, closure.var9_create_attribute_qname));
						pos++;
						return true;
				case 8:
						state = 9;
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq535_seq_(closure.var3_create_attribute_qname, closure.var10_create_attribute_qname));
						pos++;
						return true;
				case 9:
						state = 10;
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq536_seq_(closure.var3_create_attribute_qname, closure.var11_create_attribute_qname));
						pos++;
						return true;
				case 10:
						state = 11;
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq537_seq_(closure.var3_create_attribute_qname, closure.var12_create_attribute_qname));
						pos++;
						return true;
				case 11:
						state = 12;
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq538_seq_(closure.var3_create_attribute_qname, closure.var13_create_attribute_qname));
						pos++;
						return true;
				case 12:
						state = 13;
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq539_seq_(closure.var3_create_attribute_qname, closure.var14_create_attribute_qname));
						pos++;
						return true;
				case 13:
						// State 0 is set before returning, so this last element is still yielded
						// and the following call returns false.
						state = 0;
						current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq540_seq_(closure.var3_create_attribute_qname, closure.var15_create_attribute_qname));
						pos++;
						return true;
					}
				}
				// Reached once state is 0, that is, after all thirteen items have been handed out.
				return false;
			}

			/// <summary>
			/// The enumerator holds no resources, so disposal does nothing. It still lets foreach
			/// and using blocks work with the enumerator.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Enumerator for Functoid seqseq_2
	/// </summary>
	private class seq530_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Attribute node yielded first. Every caller in seq529 passes the shared var3 attribute
		/// here.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Attribute node yielded second. seq529 passes var4 for this class, and a different
		/// numbered node for each sibling class.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The constructor only stores the two nodes and does not check them, so a null passed in
		/// here is yielded later as a null item.
		/// </summary>
		public seq530_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		/// <summary>
		/// Each call returns a new Enumerator starting at state 1. The sequence can therefore be
		/// walked more than once, and every walk reads the same captured nodes.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_2
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Last item handed out. It keeps that value after MoveNext has returned false.
			/// </summary>
			private object current;
			/// <summary>
			/// Count of items handed out so far, read through Position; it is 3 after a full walk.
			/// </summary>
			private int pos = 0;
			/// <summary>
			/// Case to run on the next MoveNext call. It starts at 1, and 0 marks the end of the
			/// sequence.
			/// </summary>
			private int state = 1;
			/// <summary>
			/// Enumerable whose captured nodes are read on each step.
			/// </summary>
			private seq530_seq_ closure = null;
			public Enumerator(seq530_seq_ closure)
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
			/// Yields exactly three items in fixed order: the first attribute, the second
			/// attribute, then the NameOfEmployer literal. The fourth call returns false.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							// The literal comes after both attributes. This order, two attributes
							// and then the value, is the same in every sibling class below.
							current = "NameOfEmployer";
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
	/// Enumerator for Functoid seqseq_3
	/// </summary>
	private class seq531_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Shared attribute node, yielded first, as in the class above.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The constructor only stores the nodes; the enumerator reads them later, on each step.
		/// </summary>
		public seq531_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// A new enumerator per call keeps separate walks from sharing state or position.
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_3
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq531_seq_ closure = null;
			public Enumerator(seq531_seq_ closure)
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
			/// Yields the shared attribute, the var5 attribute that seq529 passes in, and then the
			/// PANofEmployer literal. It returns false on the fourth call.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							// Final case: state is set to 0, so this literal is the last item.
							current = "PANofEmployer";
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
	/// Enumerator for Functoid seqseq_4
	/// </summary>
	private class seq532_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// First attribute, the shared var3 node from seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second attribute, the var6 node from seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq532_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_4
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq532_seq_ closure = null;
			public Enumerator(seq532_seq_ closure)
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
			/// The same three-step walk as above; only the trailing literal differs: AddrDetail.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							// The third item ends the sequence and sets pos to 3.
							current = "AddrDetail";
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
	/// Enumerator for Functoid seqseq_5
	/// </summary>
	private class seq533_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Holds seq529's shared var3 attribute.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Holds seq529's var8 attribute; this is the first class used after the passed-through
		/// var7 node.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq533_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_5
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq533_seq_ closure = null;
			public Enumerator(seq533_seq_ closure)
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
			/// Yields two attributes, then StateCode; a fourth call returns false.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							// State 0 ends the walk after this item.
							current = "StateCode";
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
	/// Enumerator for Functoid seqseq_6
	/// </summary>
	private class seq534_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Shared first attribute, var3 in seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Per-element second attribute, var9 in seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq534_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_6
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq534_seq_ closure = null;
			public Enumerator(seq534_seq_ closure)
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
			/// Three items: both attributes, then the PinCode literal.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							// Last item of this sequence.
							current = "PinCode";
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
	/// Enumerator for Functoid seqseq_7
	/// </summary>
	private class seq535_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Shared first attribute node.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second attribute node, var10 in seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq535_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_7
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq535_seq_ closure = null;
			public Enumerator(seq535_seq_ closure)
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
			/// Yields both attributes in the order stored and then the Salary literal, and stops
			/// after that.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							// Sets state to 0 so that the next call returns false.
							current = "Salary";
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
	/// Enumerator for Functoid seqseq_8
	/// </summary>
	private class seq536_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Shared first attribute node.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second attribute node, var11 in seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq536_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_8
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq536_seq_ closure = null;
			public Enumerator(seq536_seq_ closure)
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
			/// Three items, with AllowancesExemptUSection10 as the trailing literal.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							current = "AllowancesExemptUSection10";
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
	/// Enumerator for Functoid seqseq_9
	/// </summary>
	private class seq537_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Shared first attribute node.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second attribute node, var12 in seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq537_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_9
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq537_seq_ closure = null;
			public Enumerator(seq537_seq_ closure)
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
			/// Three items, with AllowancesNotExempt as the trailing literal.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							current = "AllowancesNotExempt";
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
	/// Enumerator for Functoid seqseq_10
	/// </summary>
	private class seq538_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Shared first attribute node.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second attribute node, var13 in seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq538_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_10
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq538_seq_ closure = null;
			public Enumerator(seq538_seq_ closure)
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
			/// Three items, with ValueOfPerquisites as the trailing literal.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							current = "ValueOfPerquisites";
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
	/// Enumerator for Functoid seqseq_11
	/// </summary>
	private class seq539_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Shared first attribute node.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second attribute node, var14 in seq529.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq539_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_11
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq539_seq_ closure = null;
			public Enumerator(seq539_seq_ closure)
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
			/// Three items, with ProfitsinLieuOfSalary as the trailing literal.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							current = "ProfitsinLieuOfSalary";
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
	/// Enumerator for Functoid seqseq_12
	/// </summary>
	private class seq540_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Shared first attribute node.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second attribute node, var15 in seq529, used for the last element that seq529 yields.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq540_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_12
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq540_seq_ closure = null;
			public Enumerator(seq540_seq_ closure)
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
			/// Three items, with IncomeFromSalary as the trailing literal. This sequence forms the
			/// children of seq529's thirteenth and last item.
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
							pos++;
							return true;
				case 2:
							state = 3;
              current = closure.var2_create_attribute_qname;
							pos++;
							return true;
				case 3:
							state = 0;
							current = "IncomeFromSalary";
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
	/// Enumerator for Functoid seqjoin
	/// </summary>
	private class seq541_join : System.Collections.IEnumerable
	{
		/// <summary>
		/// Name given to every element this join yields.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		/// <summary>
		/// First argument of the child sequence for the first element only.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Second argument of the child sequences for the first six elements (states 1, 2 and 5 to
		/// 8).
		/// </summary>
		private Altova.Mapforce.IMFNode var3_create_attribute_qname;
    /// <summary>
    /// Input node passed as the last argument to every child sequence. It is also tested in state 2
    /// to decide whether that element is produced.
    /// </summary>
    private Altova.Mapforce.IMFNode var4_current;
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		/// <summary>
		/// A QName rather than a node. It replaces var3 as the second argument for the last six
		/// elements (states 9 to 14).
		/// </summary>
		private Altova.Types.QName var11_create_qname;
		private Altova.Mapforce.IMFNode var12_create_attribute_qname;
		private Altova.Mapforce.IMFNode var13_create_attribute_qname;
		private Altova.Mapforce.IMFNode var14_create_attribute_qname;
		private Altova.Mapforce.IMFNode var15_create_attribute_qname;
		private Altova.Mapforce.IMFNode var16_create_attribute_qname;
		/// <summary>
		/// The constructor captures all sixteen inputs and does no other work. var4_current is
		/// examined only when an enumerator reaches state 2.
		/// </summary>
		public seq541_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname)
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
			this.var11_create_qname = var11_create_qname;
			this.var12_create_attribute_qname = var12_create_attribute_qname;
			this.var13_create_attribute_qname = var13_create_attribute_qname;
			this.var14_create_attribute_qname = var14_create_attribute_qname;
			this.var15_create_attribute_qname = var15_create_attribute_qname;
			this.var16_create_attribute_qname = var16_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqjoin
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq541_join closure = null;
			public Enumerator(seq541_join closure)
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
			/// Yields up to twelve elements, one per call, all named var1_create_qname. Each
			/// element's first argument is a different attribute node: var2, var5 to var10, then
			/// var12 to var16. With a PANofEmployer element present the walk yields 12 items and
			/// pos ends at 12; without one it yields 11.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The first element's child sequence gets var2, var3 and the current
							// node.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq542_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
					case 2:
						// State is set to 5 before the test so that both the skip path and the
						// yield path continue at case 5. There is no case for states 3 or 4.
						state = 5;
						// FilterElements picks out the elements of var4_current that carry this
						// qualified name, and Exists checks whether any were found. The name is
						// created again on every pass through this state.
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofEmployer", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current))))
						{
							state = 5;
							// break leaves only the switch, so the while loop runs again and case
							// 5 runs in this same call. Example: with no matching element, the
							// second call yields the seq544 element and pos becomes 2.
							break;
						}
              // Only reached when the element exists. This element uses var5 as its first argument
              // and seq543 for its children.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq543_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
					case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq544_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
					case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq545_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
					case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq546_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
					case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq547_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
					case 9:
							state = 10;
							// From this state on, the second argument to each child sequence is
							// the var11 QName instead of the var3 attribute.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq548_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
					case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq549_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
					case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq550_seq_(closure.var13_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
					case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq551_seq_(closure.var14_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
					case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq552_seq_(closure.var15_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
					case 14:
							// State 0 is set here, so the seq553 element is the final item.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq553_seq_(closure.var16_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
					}
				}
				// Returned once all states are used up; it does not depend on whether the
				// PANofEmployer step was skipped.
				return false;
			}

			/// <summary>
			/// Nothing to release; disposal is a no-op.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Enumerator for Functoid seqseq_13
	/// </summary>
	private partial class seq542_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// First attribute node; seq541_join passes var2 here.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second argument; seq541_join passes its shared var3 attribute.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// The join's current input node, stored so that this sequence can read from it.
    /// </summary>
    private Altova.Mapforce.IMFNode var3_current;
		/// <summary>
		/// The constructor stores all three arguments as given.
		/// </summary>
		public seq542_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
      this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// A new enumerator per call, so repeated walks start over independently.
			return new Enumerator(this);
		}

		/// <summary>
		/// Enumerator class of seqseq_13
		/// </summary>
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Item most recently handed out by this enumerator.
			/// </summary>
			private object current;
			/// <summary>
			/// Starts at 0 and counts the items handed out.
			/// </summary>
			private int pos = 0;
			/// <summary>
			/// The seq542_seq_ instance whose three captured values this enumerator reads.
			/// </summary>
			private seq542_seq_ closure = null;
		}
	}
	#endregion

    #endregion MappingInstance
	} 
}
