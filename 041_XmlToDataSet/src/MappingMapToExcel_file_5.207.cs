/*
 * Builds lazily walked sequences of nodes that turn into runs of elements sharing one element
 * name. seq2390_seq_ yields eleven elements, each with two attribute nodes and a fixed text label
 * from ItemName to AnyShortExcess. seq2402_join yields seven to eleven elements whose contents are
 * built around one current source node. Every sequence returns a nested Enumerator that works as a
 * small state machine: state starts at 1, and each MoveNext sets Current, increments Position and
 * moves to the next case, until a last case sets state 0 and later calls return false. Nothing is
 * built until a consumer calls MoveNext, so each element is created only when the walk reaches it,
 * and a new walk builds new elements.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{

		private partial class seq2390_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Walks the eleven element builds of the enclosing sequence in a fixed order. Every
			/// element gets the same name, closure.var1_create_qname, and a content sequence that
			/// pairs closure.var2_create_attribute_qname with one of closure.var3 to closure.var13,
			/// in ascending order.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the element built by the latest successful MoveNext. It is null before the
				/// first call and keeps the eleventh element after the walk has ended.
				/// </summary>
				private object current ;
				/// <summary>
				/// Counts the items handed out so far: 1 after the first successful MoveNext and 11
				/// after the last one. A call that returns false leaves it unchanged.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence whose captured nodes feed every CreateElement call. The Enumerator
				/// only reads it and never replaces it after construction.
				/// </summary>
				private seq2390_seq_ closure;
				/// <summary>
				/// The next case to run: 1 to 11 each build one element, and 0 or any other value
				/// means the walk is finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2390_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call runs one case and advances state before it builds the element, so the
				/// state has already moved on even if CreateElement throws. After the first false,
				/// every further call returns false, because state stays 0.
				/// </summary>
				public bool MoveNext()
				{
					// Here the loop never repeats, because every case returns. The seq2402_join
					// enumerator below needs the same loop, since its skipped cases use continue.
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Worked case: the first call yields an element named
								// var1_create_qname whose content is var2, var3 and the text
								// ItemName, and it leaves state 2 and Position 1.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2391_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// Second element: same name and same first attribute, with var4
								// and the text Unit.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2392_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2393_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								this.pos++;
								return true;
							case 4:
								this.state = 5;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2394_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								this.pos++;
								return true;
							case 5:
								this.state = 6;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2395_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								this.pos++;
								return true;
							case 6:
								this.state = 7;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2396_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								this.pos++;
								return true;
							case 7:
								this.state = 8;
								// The seventh element pairs var2 with var9 and the text SaleQty.
								// Each case n uses the content class seq(2390+n) and the node
								// var(n+2).
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2397_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								this.pos++;
								return true;
							case 8:
								this.state = 9;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2398_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								this.pos++;
								return true;
							case 9:
								this.state = 10;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2399_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								this.pos++;
								return true;
							case 10:
								this.state = 11;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2400_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								this.pos++;
								return true;
							case 11:
								// Setting state 0 instead of 12 sends the next call to default, so
								// the walk yields exactly eleven items.
								this.state = 0;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2401_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								this.pos++;
								return true;
							// Reached for state 0 after the eleventh element, or for any state
							// outside 1 to 11.
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the ItemName element: first one attribute node, then a second, then the
		/// literal text, in that order.
		/// </summary>
		private class seq2391_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First node yielded. The caller of seq2390 fills it with the attribute node that
			/// every one of the eleven content sequences shares.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node yielded. It is the attribute node specific to this element, closure.var3
			/// in seq2390.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two nodes and reads nothing until enumeration. A null argument
			/// becomes a null item, with MoveNext still returning true.
			/// </summary>
			public seq2391_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the sequence can be
			/// walked more than once and the walks do not share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields three items in a fixed order: the stored first node, the stored second node,
			/// then a string.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos;
				private seq2391_seq_ closure;
				private int state = 1;

				public Enumerator(seq2391_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Worked trace: calls one to three return true, with Current set to var1, var2 and
				/// "ItemName" and Position 1, 2 and 3. The fourth call returns false, and Current
				/// still holds "ItemName".
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								// State 0 ends the walk right after the text item, so this content
								// never has more than three items.
								this.state = 0;
								this.current = "ItemName";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the Unit element. Apart from its text it matches seq2391_seq_, and seq2390
		/// passes var2 and var4 to it.
		/// </summary>
		private class seq2392_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2392_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2392_seq_ closure;
				private int state = 1;

				public Enumerator(seq2392_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields var1, var2 and then the text Unit, one per call, then false from the
				/// fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "Unit";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the OpStock element. seq2390 passes the shared node var2 and its own node
		/// var5.
		/// </summary>
		private class seq2393_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2393_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2393_seq_ closure;
				private int state = 1;

				public Enumerator(seq2393_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Three items, then false: first attribute, second attribute, then "OpStock", with
				/// Position ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "OpStock";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the Purchase element, built in the fourth case of seq2390 from var2 and
		/// var6.
		/// </summary>
		private class seq2394_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2394_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2394_seq_ closure;
				private int state = 1;

				public Enumerator(seq2394_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same three-step order as the other content enumerators. Only the final text,
				/// Purchase, differs.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "Purchase";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the PreYrConsum element, built from var2 and var7 in the fifth case of
		/// seq2390.
		/// </summary>
		private class seq2395_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2395_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2395_seq_ closure;
				private int state = 1;

				public Enumerator(seq2395_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The literal PreYrConsum is yielded as-is. Only the text decides which label the
				/// element carries.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "PreYrConsum";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the PreYrManufact element, built from var2 and var8 in the sixth case of
		/// seq2390.
		/// </summary>
		private class seq2396_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2396_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2396_seq_ closure;
				private int state = 1;

				public Enumerator(seq2396_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields two nodes and then "PreYrManufact". Position counts 1 to 3 before the
				/// walk stops.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "PreYrManufact";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the SaleQty element, built from var2 and var9 in the seventh case of
		/// seq2390.
		/// </summary>
		private class seq2397_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2397_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2397_seq_ closure;
				private int state = 1;

				public Enumerator(seq2397_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same fixed order: var1, var2, then "SaleQty". A fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "SaleQty";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the ClosingStock element, built from var2 and var10 in the eighth case of
		/// seq2390.
		/// </summary>
		private class seq2398_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2398_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2398_seq_ closure;
				private int state = 1;

				public Enumerator(seq2398_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields two attribute nodes and then the text ClosingStock, with state going 1,
				/// 2, 3, 0.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "ClosingStock";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the YldFinisProd element, built from var2 and var11 in the ninth case of
		/// seq2390.
		/// </summary>
		private class seq2399_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2399_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2399_seq_ closure;
				private int state = 1;

				public Enumerator(seq2399_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Three items, then false. The text is "YldFinisProd".
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "YldFinisProd";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the PercentYld element, built from var2 and var12 in the tenth case of
		/// seq2390.
		/// </summary>
		private class seq2400_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2400_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2400_seq_ closure;
				private int state = 1;

				public Enumerator(seq2400_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields var1, var2 and then "PercentYld". Each new GetEnumerator call starts
				/// again from var1.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "PercentYld";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the AnyShortExcess element, the eleventh and last one that seq2390 builds,
		/// from var2 and var13.
		/// </summary>
		private class seq2401_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2401_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current ;
				private int pos;
				private seq2401_seq_ closure;
				private int state = 1;

				public Enumerator(seq2401_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Final content walk of the header run: two nodes, then "AnyShortExcess", then
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								this.current = "AnyShortExcess";
								this.pos++;
								return true;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields elements that all share the name var1_create_qname, each with a content sequence
		/// that also receives var4_current. Four of the elements appear only when var4_current has
		/// a child with a matching qualified name, so the walk yields from seven to eleven
		/// elements.
		/// </summary>
		private class seq2402_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to every element this sequence yields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node passed as the last argument to every content sequence and searched for
			/// the optional children that decide cases 5, 8, 13 and 16.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Passed as the middle argument to every content sequence from the third element on.
			/// In the first two elements, var3_create_attribute_qname takes this place.
			/// </summary>
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			/// <summary>
			/// Only stores its fifteen arguments. Checks against var4_current happen during
			/// enumeration, so a walk sees the node's children as they are when each case runs.
			/// </summary>
			public seq2402_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine over the join's cases. The case numbers skip values (5, 8, 11, 12, 13,
			/// 16, 19), and every case names its successor explicitly.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos;
				private seq2402_join closure;
				/// <summary>
				/// Starts at 1. Only the values handled below lead to an element, and 0 ends the
				/// walk.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2402_join closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Worked trace: if var4_current has PrevYrConsum and PercentYld children but none
				/// named PrevyrManfact or yldFinisProd, the calls run cases 1, 2, 3, 4, 5, 8
				/// (skipped), 11, 12, 13 (skipped), 16 and 19. They yield nine elements, Position
				/// ends at 9, and the tenth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Needed here: when an optional case's check fails, continue runs the
					// already-advanced state within the same call. The caller still gets the next
					// element rather than a gap.
					while (true)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The first two elements pass var3_create_attribute_qname as the
								// middle argument. They differ only in the first node, var2 here
								// and var5 in the next case.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2403_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2404_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos++;
								return true;
							case 3:
								this.state = 4;
								// From here on, var7_create_qname replaces var3 as the middle
								// argument, and the first argument steps through var6 to var15.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2405_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 4:
								this.state = 5;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2406_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 5:
								// State moves to 8 before the test. Whether or not this element is
								// built, the next case to run is the PrevyrManfact check.
								this.state = 8;
								// Builds the element only when var4_current has at least one child
								// with this qualified name. Otherwise the loop moves on without
								// yielding, and Position does not change for this case.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
									continue;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2407_seq_(closure.var9_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 8:
								// Advancing to 11 first means a missing PrevyrManfact child falls
								// straight through to the unconditional case 11.
								this.state = 11;
								// The check looks for the exact name PrevyrManfact in the given
								// namespace, so a child that differs in any character does not
								// count.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
									continue;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2408_seq_(closure.var10_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 11:
								this.state = 12;
								// Always built, whatever children var4_current has.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2409_seq_(closure.var11_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 12:
								this.state = 13;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2410_seq_(closure.var12_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 13:
								// State jumps to 16, the PercentYld check, whether or not the
								// yldFinisProd element below is built.
								this.state = 16;
								// Tests for a yldFinisProd child of var4_current. This element is
								// only built when that child exists.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
									continue;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2411_seq_(closure.var13_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 16:
								// State 19 is set before the check, so the final element is always
								// reached even when PercentYld is absent.
								this.state = 19;
								// Skips the PercentYld-based element when var4_current has no
								// PercentYld child in that namespace.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
									continue;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2412_seq_(closure.var14_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							case 19:
								// Last element, always built. State 0 makes the next call return
								// false.
								this.state = 0;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2413_seq_(closure.var15_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								this.pos++;
								return true;
							// Runs for state 0 and for any value that no case names, for example 6
							// or 7, which no case ever assigns.
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq2403_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First node of this content sequence: var2_create_attribute_qname in the first join
			/// element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Middle node: var3_create_attribute_qname from the join.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The join's var4_current, the same source node that the join checks for its optional
			/// children.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
