/*
 * Builds lazily produced content sequences for MapForce element construction: each nested class
 * stores its inputs as fields and returns an Enumerator that walks a numbered state, yielding one
 * item per MoveNext call. seq122_seq_ yields ten elements, all with the same name, and gives each
 * a three-item content sequence from seq123_seq_ through seq132_seq_ made of two captured nodes
 * and a fixed string. seq133_join works the same way but also carries a context node, passes it to
 * every content sequence so seq134_seq_ can read text from it, and leaves out one element when
 * that node has no PAN child. Items are read from the closure fields during the MoveNext call that
 * yields them, not when a sequence object is built.
 */
using System.Collections;
using System.CodeDom.Compiler;
using Altova.Mapforce;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
{
	private partial class seq122_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Ten-step state machine: states 1 through 10 each build one element and move to the next
		/// state, and state 10 moves to 0, which means finished. After the tenth true result
		/// Position is 10 and every later MoveNext returns false.
		/// </summary>
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Keeps a reference to the owning sequence object, and MoveNext reads its fields step
			/// by step, so all enumerators from one sequence share the same inputs.
			/// </summary>
			public Enumerator(seq122_seq_ closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Sets state to 0, the value MoveNext treats as finished, so a MoveNext right after
			/// Reset returns false; to walk the items again, get a new enumerator, which starts at
			/// state 1.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Count of items returned so far: 0 before the first MoveNext, 1 after the first item,
			/// and it stops rising once state reaches 0.
			/// </summary>
			public int Position
			{
				get { return pos; }
			}

			/// <summary>
			/// Null until the first successful MoveNext because current starts at its default;
			/// after MoveNext returns false it still holds the last item produced.
			/// </summary>
			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Each case sets the next state before it builds its item, so state always names the
			/// step the next call will run. In this enumerator every case returns, so the while
			/// loop runs its body at most once per call and exits with false only when state is
			/// already 0.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								// Step 1: every element here uses the same name var1_create_qname
								// and the same var2 node as the first content item; only the
								// second node and the fixed string supplied by the seqNNN_seq_
								// class differ from step to step.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq123_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								// Step 2 pairs the shared var2 node with var4 and the seq124_seq_
								// content shape.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq124_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
							}
							return true;
						case 3:
							state = 4;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq125_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
							}
							return true;
						case 4:
							state = 5;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq126_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
							}
							return true;
						case 5:
							state = 6;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq127_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								++pos;
							}
							return true;
						case 6:
							state = 7;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq128_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								++pos;
							}
							return true;
						case 7:
							state = 8;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq129_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
							}
							return true;
						case 8:
							state = 9;
							{
								// Step 8 follows the same rule: shared name and var2 node, with
								// var10 as the second content node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq130_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
							}
							return true;
						case 9:
							state = 10;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq131_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
							}
							return true;
						case 10:
							// Last step, so state goes straight to 0 and exactly ten items are
							// produced per enumerator.
							state = 0;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq132_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								++pos;
							}
							return true;
					};
				};
				// Reached only when state is 0 on entry, which is after all ten items or after
				// Reset.
				return false;
			}

			/// <summary>
			/// Nothing to release: the enumerator holds only its state fields and the closure
			/// reference.
			/// </summary>
			public void Dispose()
			{
			}

			/// <summary>
			/// Last item produced; MoveNext overwrites it on each successful step.
			/// </summary>
			private object current;
			private int pos;
			/// <summary>
			/// Starts at 1 so the first MoveNext runs step 1; 0 is the finished state.
			/// </summary>
			int state = 1;
			seq122_seq_ closure;
		};
	};

	/// <summary>
	/// Three-item content sequence: the two constructor nodes in order, then a fixed string. Each
	/// class from here through seq132_seq_ has this same shape and differs only in that string.
	/// </summary>
	private class seq123_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Each call returns a fresh enumerator at state 1, so the sequence can be walked any
		/// number of times even though Reset ends an enumerator.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq123_seq_ closure)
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
			/// Yields the first node, then the second node, then the string, moving state 1 to 2 to
			/// 3 to 0. A fourth call finds state 0 and returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Constant text, identical on every pass and for every instance of
								// this class.
								current = "PartnerOrMemberName";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq123_seq_ closure;
		};

		/// <summary>
		/// Stores both nodes without checking them; a null node is yielded as a null item with
		/// MoveNext still returning true.
		/// </summary>
		public seq123_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Same three-item shape as seq123_seq_; seq122_seq_ builds it in step 2 from the shared var2
	/// node and var4.
	/// </summary>
	private class seq124_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq124_seq_ closure)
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
			/// Three calls return true, then false; Position ends at 3.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// State was already set to 0 above, so this string is the last
								// item of the sequence.
								current = "AddrDetail";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq124_seq_ closure;
		};

		public seq124_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Three-item content sequence built in step 3 of seq122_seq_: shared var2 node, var5, then a
	/// fixed string.
	/// </summary>
	private class seq125_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq125_seq_ closure)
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
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Final item; any later MoveNext returns false because state is 0.
								current = "City";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq125_seq_ closure;
		};

		public seq125_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Built in step 4 of seq122_seq_, pairing the shared var2 node with var6 before its fixed
	/// string.
	/// </summary>
	private class seq126_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq126_seq_ closure)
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
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Third and final item, fixed text rather than a node.
								current = "StateCode";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq126_seq_ closure;
		};

		public seq126_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Built in step 5 of seq122_seq_ from the shared var2 node and var7.
	/// </summary>
	private class seq127_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq127_seq_ closure)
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
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Last of the three items; after it Position reads 3.
								current = "PinCode";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq127_seq_ closure;
		};

		public seq127_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Built in step 6 of seq122_seq_ from the shared var2 node and var8.
	/// </summary>
	private class seq128_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq128_seq_ closure)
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
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Final constant item of this sequence.
								current = "PAN";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq128_seq_ closure;
		};

		public seq128_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Built in step 7 of seq122_seq_ from the shared var2 node and var9.
	/// </summary>
	private class seq129_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq129_seq_ closure)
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
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Last item; state is already 0.
								current = "SharePercentage";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq129_seq_ closure;
		};

		public seq129_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Built in step 8 of seq122_seq_ from the shared var2 node and var10.
	/// </summary>
	private class seq130_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq130_seq_ closure)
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
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Final constant item; a fourth call returns false.
								current = "PartnerForeign";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq130_seq_ closure;
		};

		public seq130_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Built in step 9 of seq122_seq_ from the shared var2 node and var11.
	/// </summary>
	private class seq131_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq131_seq_ closure)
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
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Last item of this sequence.
								current = "PartnerShareInForeign";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq131_seq_ closure;
		};

		public seq131_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Built in the final step of seq122_seq_ from the shared var2 node and var12.
	/// </summary>
	private class seq132_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq132_seq_ closure)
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
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// Final item of the last content sequence in the seq122_seq_
								// group.
								current = "Status";
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq132_seq_ closure;
		};

		public seq132_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
	};

	/// <summary>
	/// Sequence of elements all named var1_create_qname, with content from seq134_seq_ through
	/// seq143_seq_. Each content sequence also gets var4_current as its third argument. It yields
	/// ten elements when the PAN test passes and nine when it fails.
	/// </summary>
	private class seq133_join : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq133_join closure)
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
			/// States run 1 to 6 and then jump to 9 through 12; 7 and 8 are never assigned, so step
			/// 6 hands over directly to step 9.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								// Step 1 passes var2 as the first content node, the shared var3
								// node second and the context node third; the next steps keep var3
								// and var4_current and change only the first node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq134_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq135_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 3:
							state = 4;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq136_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 4:
							state = 5;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq137_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 5:
							state = 6;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq138_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 6:
							// State is set to 9 before the test, so step 9 runs next whether or
							// not this step yields.
							state = 9;
							// When Exists reports nothing for the PAN filter on var4_current,
							// continue re-enters the while loop with state 9 and this same call
							// returns the step 9 element. The caller sees no gap, only one item
							// fewer: without PAN, Position ends at 9 instead of 10.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
							{
								continue;
							}
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq139_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 9:
							state = 10;
							{
								// The only step that passes var11_create_qname, a QName, as the
								// second argument in place of the shared var3 node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq140_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 10:
							state = 11;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq141_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 11:
							state = 12;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq142_seq_(closure.var13_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
						case 12:
							state = 0;
							{
								// Last step: state goes to 0, so the next call returns false.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq143_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
							}
							return true;
					};
				};
				// Reached only when state is 0 on entry, after the final step or after Reset.
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq133_join closure;
		};

		/// <summary>
		/// Takes two QNames and twelve nodes. var3 is the second argument of every content sequence
		/// except at step 9, and var4_current is passed to all of them.
		/// </summary>
		public seq133_join( Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname)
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
		}


		private Altova.Types.QName var1_create_qname, var11_create_qname;
		/// <summary>
		/// var4_current is the context node that the PAN test and the content sequences read during
		/// enumeration.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname, var3_create_attribute_qname, var4_current, var5_create_attribute_qname, var6_create_attribute_qname, var7_create_attribute_qname, var8_create_attribute_qname, var9_create_attribute_qname, var10_create_attribute_qname, var12_create_attribute_qname, var13_create_attribute_qname, var14_create_attribute_qname;
	};

	/// <summary>
	/// Content sequence whose last item comes from the context node rather than a constant: two
	/// captured nodes, then text taken from the PartnerOrMemberName child of var3_current.
	/// </summary>
	private class seq134_seq_ : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq134_seq_ closure)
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
			/// Same three-step order as the constant sequences: first node, second node, then the
			/// computed text, then false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								++pos;
							}
							return true;
						case 2:
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								++pos;
							}
							return true;
						case 3:
							state = 0;
							{
								// The filter, First and NodeToString run during this call, not
								// when the sequence is built, so each new enumerator reads
								// var3_current again.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartnerOrMemberName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								++pos;
							}
							return true;
					};
				};
				return false;
			}

			public void Dispose()
			{
			}

			private object current;
			private int pos;
			int state = 1;
			seq134_seq_ closure;
		};

		/// <summary>
		/// Built by step 1 of seq133_join with var2, the shared var3 node and the context node, in
		/// that order.
		/// </summary>
		public seq134_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname, var3_current;
	};

	private partial class seq135_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Returns a new enumerator at state 1 that reads this sequence's three stored nodes.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private partial class Enumerator : IMFEnumerator
		{
			public Enumerator(seq135_seq_ closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// As in the other enumerators, Reset sets state to 0, the finished value, and sets pos
			/// back to 0.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Items returned so far, starting at 0.
			/// </summary>
			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			private object current;
			private int pos;
			/// <summary>
			/// Starts at 1, the first step; 0 marks the end.
			/// </summary>
			int state = 1;
			seq135_seq_ closure;
		};

		/// <summary>
		/// Built by step 2 of seq133_join from var5, the shared var3 node and the context node
		/// var4_current, in that order.
		/// </summary>
		public seq135_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}


		private Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname, var3_current;
	};
}
}
