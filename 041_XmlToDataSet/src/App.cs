/*
 * Nested enumerable classes that each yield a fixed, ordered sequence of items, one item per
 * MoveNext call, which Altova.Functions.Core.CreateElement uses to build XML elements. Each class
 * keeps the values handed to its constructor. GetEnumerator returns a new Enumerator that moves an
 * integer state from 1 through a fixed chain to 0 and emits one item for each state. seq471_seq_
 * and seq478_seq_ emit whole elements whose content is another of these sequences, so building an
 * outer element drives an inner sequence. seq472_seq_ to seq477_seq_ emit two attribute nodes and
 * a constant string, and seq479_seq_ to seq483_seq_ emit two attribute nodes and the text of an
 * element found under a source node. The fields are only read after construction, so one instance
 * can hand out any number of independent enumerators.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq471_seq_ : IEnumerable
		{
			#region IMFClosure Stuff
		/// <summary>
		/// Captures one element name, seven attribute nodes and three element nodes and builds
		/// nothing yet: each CreateElement call in MoveNext runs only when the enumerator reaches
		/// that state.
		/// </summary>
		public seq471_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
		{
			// var1_create_qname names every element this sequence builds, and
			// var2_create_attribute_qname goes first into each of their content sequences, so
			// changing either affects all six built elements.
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			// var7 to var9 are yielded as they are, without being wrapped in a new element, so in
			// the output they sit between the fourth and fifth built elements.
			this.var7_create_element_qname = var7_create_element_qname;
			this.var8_create_element_qname = var8_create_element_qname;
			this.var9_create_element_qname = var9_create_element_qname;
			this.var10_create_attribute_qname = var10_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
		}
		#endregion IMFClosure Stuff

		/// <summary>
		/// Each call starts a fresh Enumerator at state 1 over the same captured fields, so the
		/// nine items can be produced again through a new GetEnumerator call.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// A state machine in which state names the next case to run, 0 means finished, and each
		/// case sets current before returning.
		/// </summary>
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Holds the item from the last MoveNext that returned true; it is null before the
			/// first call and keeps the last item after the sequence ends.
			/// </summary>
			private object current;
			/// <summary>
			/// Counts the items yielded so far, which makes it a one-based index of current: 1
			/// after the first MoveNext and 9 after the ninth.
			/// </summary>
			private int pos = 0;
			private seq471_seq_ closure;
			
			/// <summary>
			/// Starts at 1 because 0 is the terminal value that the loop in MoveNext tests for.
			/// </summary>
			private int state = 1;

			public Enumerator(seq471_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() 
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Reads 0 until the first item is yielded.
			/// </summary>
			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			/// <summary>
			/// Runs the case for the current state, first advancing state so the next call resumes
			/// at the following case, then sets current and pos and returns true. Every case
			/// returns, so the while loop only sends state 0 to the final return false. For
			/// example, the fifth call finds state 5, sets state to 6, yields
			/// var7_create_element_qname and leaves pos at 5.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{ 
					case 1:
						state = 2;
						// Builds the first element, named var1, with seq472_seq_ as its content,
						// so it gets var2, var3 and the string Don_Type. The inner sequence is
						// created here, and its items are read only when CreateElement consumes
						// them.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq472_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
						pos++;
						return true;
					case 2:
						state = 3;
						// Each following build swaps only the second attribute: var4 here, then
						// var5 and var6, together with a different child sequence class.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq473_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
						pos++;
						return true;
					case 3:
						state = 4;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq474_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
						pos++;
						return true;
					case 4:
						state = 5;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq475_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
						pos++;
						return true;
					case 5:
						state = 6;
						// From here through case 7 the captured element nodes are yielded
						// directly, with no CreateElement call.
						current = closure.var7_create_element_qname;
						pos++;
						return true;
					case 6:
						state = 7;
						current = closure.var8_create_element_qname;
						pos++;
						return true;
					case 7:
						state = 8;
						current = closure.var9_create_element_qname;
						pos++;
						return true;
					case 8:
						state = 9;
						// Building resumes after the three passed-through nodes, pairing var2 with
						// var10 here and with var11 in the last case.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq476_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
						pos++;
						return true;
					case 9:
						// The last case sets state to 0 before returning true, so the tenth call
						// skips the switch and returns false.
						state = 0;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq477_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			/// <summary>
			/// Nothing to release, since the enumerator holds only the closure and the last item.
			/// </summary>
			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq471_seq_

	/// <summary>
	/// Content for the first element that seq471_seq_ builds: yields its two attribute nodes in
	/// constructor order, then the constant string Don_Type.
	/// </summary>
	private class seq472_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			/// <summary>
			/// Set once by the constructor and afterwards only read by Enumerator. seq471_seq_
			/// passes its shared attribute here and the element-specific attribute in the second
			/// field.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq472_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		#endregion IMFClosure Stuff

		/// <summary>
		/// A new enumerator for each call, so the three items can be produced again for another
		/// consumer.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Same state machine as the outer enumerator, with only three states before 0.
		/// </summary>
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq472_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq472_seq_ closure)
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
			/// Three calls yield var1, var2 and Don_Type while pos goes 1, 2, 3; the fourth call
			/// finds state 0 and returns false.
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
						// The third item is a plain string, not a node; CreateElement receives it
						// after the two attribute nodes.
						current = "Don_Type";
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq472_seq_

	/// <summary>
	/// Same three-step shape as seq472_seq_, differing only in the final string, DonName;
	/// seq471_seq_ uses it for its second element with var2 and var4.
	/// </summary>
	private class seq473_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq473_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Walks states 1, 2, 3 and then stops at 0, as in every sequence with two attributes and a
		/// value.
		/// </summary>
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq473_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq473_seq_ closure)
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
						// Only this constant distinguishes the class from its siblings, so a
						// renamed column is a one-line change here.
						current = "DonName";
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq473_seq_

	/// <summary>
	/// Content of the third element that seq471_seq_ builds: var2, var5, then DonPAN.
	/// </summary>
	private class seq474_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq474_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq474_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq474_seq_ closure)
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
			/// Yields exactly three items per enumerator; after that the while test fails at state
			/// 0.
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
						current = "DonPAN";
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq474_seq_

	/// <summary>
	/// Content of the fourth element that seq471_seq_ builds: var2, var6, then Address, after which
	/// seq471_seq_ yields its three passed-through nodes.
	/// </summary>
	private class seq475_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq475_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq475_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq475_seq_ closure)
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
						// The string is fixed, not read from any input node, unlike the values in
						// seq479_seq_ to seq483_seq_.
						current = "Address";
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq475_seq_

	/// <summary>
	/// Content of the fifth built element, which follows the three passed-through nodes: var2,
	/// var10, then DonationAmt.
	/// </summary>
	private class seq476_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq476_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq476_seq_ closure)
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
						// Yielded as the third item once the two attribute nodes have been
						// emitted.
						current = "DonationAmt";
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq476_seq_

	/// <summary>
	/// Content of the last element that seq471_seq_ builds: var2, var11, then EligibleDonationAmt.
	/// </summary>
	private class seq477_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq477_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq477_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq477_seq_ closure)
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
						// State is already set to 0, so this is the final item of the sequence.
						current = "EligibleDonationAmt";
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq477_seq_

	/// <summary>
	/// Yields eight elements, all named var1_create_qname. Each element's content comes from a
	/// different inner sequence that receives one attribute node, a second value and the source
	/// node var4_current.
	/// </summary>
	private class seq478_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node that the inner sequences read their text from. All eight children
			/// get the same node, so they describe one source record.
			/// </summary>
			Altova.Mapforce.IMFNode var4_current;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// A QName, not a node, passed as the second argument to the last two inner sequences
			/// in place of var3_create_attribute_qname.
			/// </summary>
			Altova.Types.QName var11_create_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
		public seq478_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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
		}
		#endregion IMFClosure Stuff

		/// <summary>
		/// Fresh state for each call; the inner sequences are created again on each pass, so their
		/// lookups in var4_current are repeated.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq478_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq478_seq_ closure)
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
			/// Each call builds one element and advances state. States 1 to 6 pass var3 as the
			/// shared second argument, states 7 and 8 pass var11, and var4_current is passed every
			/// time.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{ 
					case 1:
						state = 2;
						// The first child pairs var2 with var3 and, through seq479_seq_, takes its
						// text from the DoneeWithPanName element of var4_current.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq479_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq480_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					case 3:
						state = 4;
						// The third through fifth children use the AddressDetail lookups in
						// seq481_seq_, seq482_seq_ and seq483_seq_, so they share one address
						// source.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq481_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					case 4:
						state = 5;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq482_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					case 5:
						state = 6;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq483_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					case 6:
						state = 7;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq484_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					case 7:
						state = 8;
						// Here the second argument changes from var3_create_attribute_qname to
						// var11_create_qname.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq485_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
						pos++;
						return true;
					case 8:
						// Eighth and last element; state becomes 0, so the ninth call returns
						// false.
						state = 0;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq486_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq478_seq_

	/// <summary>
	/// Yields two attribute nodes, then the string value of the first DoneeWithPanName element
	/// under var3_current in the fixed master namespace.
	/// </summary>
	private class seq479_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Searched only in the third step, so it is read when the enumerator reaches state 3,
			/// not at construction.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		public seq479_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq479_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq479_seq_ closure)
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
			/// Emits the two stored nodes unchanged; only the third step looks anything up.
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
						// FilterElements selects the elements of var3_current that match the QName
						// built from the local name and namespace, First takes the earliest, and
						// NodeToString turns that node into the text yielded as the third item.
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq479_seq_

	/// <summary>
	/// Same shape as seq479_seq_, but the third item is the text of the first DoneePAN element
	/// under var3_current.
	/// </summary>
	private class seq480_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		public seq480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq480_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq480_seq_ closure)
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
						// The QName is built anew each time this state is reached, so every
						// enumeration repeats the lookup against the current contents of
						// var3_current.
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq480_seq_

	/// <summary>
	/// Looks one level deeper than seq479_seq_: the third item is the text of AddrDetail inside the
	/// first AddressDetail element of var3_current.
	/// </summary>
	private class seq481_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		public seq481_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq481_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq481_seq_ closure)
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
						// The inner First picks the AddressDetail node, which is cast to IMFNode
						// and searched again for AddrDetail. Both lookups take only the first
						// match, so a second AddressDetail or AddrDetail is ignored.
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq481_seq_

	/// <summary>
	/// Like seq481_seq_, but the nested lookup ends at CityOrTownOrDistrict inside AddressDetail.
	/// </summary>
	private class seq482_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		public seq482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq482_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq482_seq_ closure)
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
						// AddressDetail is looked up again here, separately from the lookup in
						// seq481_seq_, so each address field repeats the outer search.
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq482_seq_

	/// <summary>
	/// Like seq482_seq_, but the nested lookup ends at StateCode inside AddressDetail.
	/// </summary>
	private class seq483_seq_ : IEnumerable
	{
		#region IMFClosure Stuff
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		public seq483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		#endregion IMFClosure Stuff

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private seq483_seq_ closure;
			
			private int state = 1;

			public Enumerator(seq483_seq_ closure)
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
			/// Three items, the last one computed from var3_current only when the third call
			/// arrives.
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
						// Only the local name StateCode differs from the two preceding address
						// lookups; the path and namespace stay the same.
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
						pos++;
						return true;
					}
				}

				return false;  // we are done
			}

			public void Dispose()
			{
			}
		} // class Enumerator

	} // class seq483_seq_

	}
}
