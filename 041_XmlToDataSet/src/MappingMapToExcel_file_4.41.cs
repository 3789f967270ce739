/*
 * Builds the content of XML output lazily from nested sequences. Each nested class is an
 * IEnumerable that stores fixed values in its constructor, and its Enumerator hands them out one
 * at a time, choosing the next one by a numbered state in MoveNext. seq450_seq_ and seq457_seq_
 * yield elements built by Altova.Functions.Core.CreateElement from one shared QName, and each such
 * element gets its own small sequence as its second argument. The small sequences yield two
 * attribute nodes and then a text value: a literal string in seq451_seq_ to seq456_seq_, or the
 * string value of a child element found under a source node in seq458_seq_ to seq461_seq_. No
 * element is built until a caller enumerates, and every GetEnumerator call starts a fresh pass at
 * state 1.
 */
using System.Xml.Schema;
using System.Collections;

using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		/// <summary>
		/// Yields nine items in a fixed order. The first four and the last two are elements named
		/// by var1_create_qname, each built around one of seq451_seq_ to seq456_seq_. The fifth to
		/// seventh items are the nodes var7 to var9, handed out unchanged.
		/// </summary>
		private class seq450_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The single QName used for all six elements that MoveNext builds; no other name is
			/// used in this sequence.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed as the first attribute to every child sequence, seq451_seq_ to seq456_seq_,
			/// so all six built elements share it.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var6 go, in that order, to seq451_seq_ to seq454_seq_ as their second
			/// attribute. Each of them is used by exactly one element.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// var7 to var9 are nodes built before this sequence is created, and MoveNext returns
			/// them as they are, between the fourth and fifth built element.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			/// <summary>
			/// var10 and var11 are the second attributes of the last two built elements, through
			/// seq455_seq_ and seq456_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;

			/// <summary>
			/// Only stores the eleven references. Nothing is created here, so the arguments are
			/// first read when an enumerator reaches the step that uses them.
			/// </summary>
			public seq450_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1. The nine items can
			/// therefore be walked more than once, and every walk calls CreateElement again for its
			/// six elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq450_seq_.Enumerator(this);
			}

			/// <summary>
			/// Hand-written state machine. state holds the number of the next case to run, and 0
			/// means no items are left.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Stays null until the first MoveNext that returns true. After that it holds the
				/// last item yielded, and it keeps that item after the end is reached.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. It is 1 after the first item and 9 after the
				/// last.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence. Its fields are read at each step rather than copied into
				/// the enumerator.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_4.seq450_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext run case 1. A new enumerator never starts
				/// in the finished state.
				/// </summary>
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq450_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Example: after three successful MoveNext calls, Position returns 3, which is the
				/// count of items already handed out, not a zero-based index.
				/// </summary>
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
						return this.current;
					}
				}

				/// <summary>
				/// Every case sets the next state, stores one item in current, increments pos and
				/// returns true, so the loop body runs at most once per call. Trace: calls 1 to 4
				/// yield elements with seq451_seq_ to seq454_seq_ content, calls 5 to 7 yield var7,
				/// var8 and var9, calls 8 and 9 yield the seq455_seq_ and seq456_seq_ elements, and
				/// call 10 finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State moves on before CreateElement runs. If that call throws,
								// the next MoveNext continues with case 2 and this element is
								// never yielded.
								state = 2;
								// The child sequence is created new at each step and pairs the
								// shared var2 with var3. CreateElement receives it together with
								// the shared QName.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq451_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
								this.pos++;
								return true;

							case 2:
								state = 3;
								// Same shape as case 1, with var4 as the second attribute and
								// seq452_seq_ as the content.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq452_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
								this.pos++;
								return true;

							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq453_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
								this.pos++;
								return true;

							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq454_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
								this.pos++;
								return true;

							case 5:
								state = 6;
								// No element is built here; the already-existing node var7 is
								// yielded directly, and cases 6 and 7 do the same with var8 and
								// var9.
								current = this.closure.var7_create_element_qname;
								this.pos++;
								return true;

							case 6:
								state = 7;
								current = this.closure.var8_create_element_qname;
								this.pos++;
								return true;

							case 7:
								state = 8;
								current = this.closure.var9_create_element_qname;
								this.pos++;
								return true;

							case 8:
								state = 9;
								// Building elements resumes here, with var10 paired with var2
								// inside seq455_seq_.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq455_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname));
								this.pos++;
								return true;

							case 9:
								// Setting state to 0 marks this as the last item. This call still
								// returns true, and only the following call returns false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq456_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname));
								this.pos++;
								return true;
	
						}
					}
					return false;
				}

				/// <summary>
				/// Left empty because the enumerator holds only references and has nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{					
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: the two attribute nodes from the constructor in their given
		/// order, and then the literal string "Don_Type", which is a plain string and not a node.
		/// </summary>
		private class seq451_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The first argument is the attribute shared by all six children of seq450_seq_, and
			/// the second is the one specific to this child.
			/// </summary>
			public seq451_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A new enumerator for each call, so the same three items come out on each pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq451_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq451_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq451_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Trace: call 1 yields the first attribute, call 2 the second, call 3 the string,
				/// and call 4 returns false because case 3 set state to 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// Because the third item is a string rather than an IMFNode,
								// current is declared as object.
								current = "Don_Type";
								this.pos++;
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
		/// Same shape as seq451_seq_: two attribute nodes in their given order, then the literal
		/// "DonName" as the third and last item.
		/// </summary>
		private class seq452_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq452_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq452_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq452_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq452_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Three calls return true and the fourth returns false. Position reaches 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// The only value that differs from the neighbouring sequences; the
								// attribute steps above are the same in all six.
								current = "DonName";
								this.pos++;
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
		/// Same shape as seq451_seq_, ending with the literal "DonPAN" after the two attribute
		/// nodes.
		/// </summary>
		private class seq453_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq453_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq453_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq453_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq453_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// Third and last item. state is 0 from here on, so later calls
								// return false without changing current.
								current = "DonPAN";
								this.pos++;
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
		/// Same shape as seq451_seq_, ending with the literal "Address". seq450_seq_ uses it as the
		/// content of its fourth element.
		/// </summary>
		private class seq454_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq454_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq454_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq454_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq454_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// Yielded as a plain string after the two attribute nodes.
								current = "Address";
								this.pos++;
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
		/// Same shape as seq451_seq_, ending with the literal "DonationAmt". seq450_seq_ uses it as
		/// the content of its eighth item.
		/// </summary>
		private class seq455_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq455_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq455_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq455_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq455_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// Last item; Position is 3 once this call returns.
								current = "DonationAmt";
								this.pos++;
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
		/// Same shape as seq451_seq_, ending with the literal "EligibleDonationAmt". It is the
		/// content of the ninth and final item of seq450_seq_.
		/// </summary>
		private class seq456_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq456_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq456_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq456_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq456_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// Last value produced by this sequence and by the last element of
								// seq450_seq_.
								current = "EligibleDonationAmt";
								this.pos++;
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
		/// Yields eight elements, all named by var1_create_qname, whose content comes from
		/// seq458_seq_ to seq465_seq_ in order. Unlike seq450_seq_, it passes no node through
		/// unchanged and gives every child the source node var4_current to read text from.
		/// </summary>
		private class seq457_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The single QName shared by all eight built elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2 and var5 to var10 and var12 are the first attributes of the eight children, one
			/// each and in that order.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The second attribute of the first six children. var11 takes this role for the last
			/// two.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node that every child sequence searches for its text value. It is passed
			/// to all eight children unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;

			/// <summary>
			/// Only stores the twelve references. The child sequences and their lookups under
			/// var4_current happen during enumeration, not here.
			/// </summary>
			public seq457_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}

			/// <summary>
			/// Each call starts a new pass at state 1, so each pass builds its eight elements
			/// again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq457_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null before the first successful MoveNext, and afterwards the last element
				/// built.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the elements built so far, from 1 up to 8.
				/// </summary>
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq457_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq457_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Each call builds one element and returns true. Trace: calls 1 to 8 build the
				/// elements with seq458_seq_ to seq465_seq_ content, and call 9 returns false. The
				/// while loop never repeats because every case returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The argument order is first attribute, second attribute, then
								// source node. This order must match the child constructor, whose
								// third parameter is the node it searches.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq458_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								this.pos++;
								return true;

							case 2:
								state = 3;
								// The first attribute changes to var5, while var3 and var4_current
								// stay the same as in case 1.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq459_seq_(this.closure.var5_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								this.pos++;
								return true;

							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq460_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								this.pos++;
								return true;

							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq461_seq_(this.closure.var7_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								this.pos++;
								return true;

							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq462_seq_(this.closure.var8_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								this.pos++;
								return true;

							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq463_seq_(this.closure.var9_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								this.pos++;
								return true;

							case 7:
								state = 8;
								// From this case on, the second attribute is var11 instead of
								// var3.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq464_seq_(this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var4_current));
								this.pos++;
								return true;

							case 8:
								state = 0;
								// Last element. Setting state to 0 ends the sequence after this
								// call returns true.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq465_seq_(this.closure.var12_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var4_current));
								this.pos++;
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
		/// Yields the two attribute nodes, then the text of the first child element of var3_current
		/// named DoneeWithPanName in the namespace given in MoveNext.
		/// </summary>
		private class seq458_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node searched in the third step. Its children are read only when that step runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The third argument is the source node that seq457_seq_ gives to all of its children.
			/// </summary>
			public seq458_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq458_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq458_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq458_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Three calls return true and the fourth returns false. Only the third call does a
				/// lookup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// FilterElements selects children of var3_current with the given
								// QName, First takes the first of them, the result is cast to
								// IMFNode, and NodeToString turns it into the yielded text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
								this.pos++;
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
		/// Same shape as seq458_seq_, but the text comes from the first DoneePAN child of
		/// var3_current.
		/// </summary>
		private class seq459_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq459_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq459_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq459_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq459_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Calls 1 and 2 return the stored attribute nodes, call 3 does the lookup, and
				/// call 4 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// Same filter, first, cast and NodeToString chain as in
								// seq458_seq_, applied to the DoneePAN name.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
								this.pos++;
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
		/// Same shape as seq458_seq_, but the text is read two levels down: the AddrDetail child of
		/// the first AddressDetail child of var3_current.
		/// </summary>
		private class seq460_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq460_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq460_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq460_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq460_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Only the third call goes through the two-level lookup; the first two return
				/// stored nodes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// The inner First picks the first AddressDetail child of
								// var3_current. The outer filter then searches that node, not
								// var3_current, for AddrDetail, and its first match is converted
								// to text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
								this.pos++;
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
		/// Same two-level lookup as seq460_seq_, ending at the CityOrTownOrDistrict child of the
		/// first AddressDetail instead of AddrDetail.
		/// </summary>
		private class seq461_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq461_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq461_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq461_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq461_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
	
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Three items: two attribute nodes and then the looked-up text. The fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								this.pos++;
								return true;

							case 3:
								state = 0;
								// The outer QName differs from seq460_seq_, while the inner
								// AddressDetail step is the same, so both values come from the
								// same AddressDetail node when there is more than one.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
								this.pos++;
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

		private partial class seq462_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute pair used by the fifth element of seq457_seq_: var8 from there arrives
			/// as the first field here and var3 as the second.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The source node that seq457_seq_ passes to all of its children.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three references in the same parameter order as seq458_seq_ to
			/// seq461_seq_. No lookup under var3_current happens here.
			/// </summary>
			public seq462_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new enumerator bound to this sequence, starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq462_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item handed out, and stays null until the first item.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items handed out, returned by Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning seq462_seq_, whose three fields supply the items.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_4.seq462_seq_ closure;
				/// <summary>
				/// Starts at 1, the number of the first step; 0 means finished, as in the other
				/// enumerators in this class.
				/// </summary>
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq462_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Returns the count kept in pos, which only Reset sets back to 0.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
	
				/// <summary>
				/// Returns the stored item without advancing; reading it twice gives the same
				/// value.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}
	}
}
