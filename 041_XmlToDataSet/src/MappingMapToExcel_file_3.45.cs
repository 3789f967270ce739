/*
 * Builds the content of eight output elements from a single source node, plus a filter over a node
 * sequence. Each nested class is an IEnumerable that stores its constructor arguments and does
 * nothing until enumerated. Its Enumerator then yields one item per MoveNext, in a fixed order set
 * by a numbered state field. seq440_seq_ yields eight elements that share one qname; each
 * element's content comes from one of seq441_seq_ to seq448_seq_, which yield two attribute items
 * and then a value read from a child element of the source node. seq449_filter walks the nodes
 * from seq450_filter and passes on only those whose Schedule80G child contains a
 * Don100PercentApprReqd element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;

namespace XmlToDataSet
{
	///<summary>
	/// Represents the implementation of the mapping.
	/// </summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{		
		private partial class seq437_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator over the same object, so the sequence can be
			/// walked more than once, and each walk yields the same three items: the two
			/// attribute-node fields, then the text "Address".
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq437_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				/// <summary>
				/// state names the next item to produce: 1, 2 and 3 select the three items in turn
				/// and 0 means finished. Starting at 1 makes the first MoveNext yield the first
				/// attribute node.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// pos counts the items yielded so far and is exposed through Position; after the
				/// third item it reads 3.
				/// </summary>
				private int pos;
				private seq437_seq_ closure;
				/// <summary>
				/// The enumerator reads the captured values through this reference on each step
				/// rather than taking them at construction.
				/// </summary>
				public Enumerator(seq437_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each call moves state one step forward and stores the item in current for
				/// Current to return. The while body runs only once, because every case returns and
				/// any other state falls out of the switch to return false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the first attribute node captured by the enclosing
								// sequence.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// With state 0, the next MoveNext matches no case and returns
								// false, so the sequence ends after exactly three items.
								state = 0;
								// The third item is a plain string rather than a node, so
								// consumers of this sequence receive two nodes followed by text.
								current = "Address";
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Holds two attribute nodes and yields them followed by the fixed text "DonationAmt",
		/// using the same three-step pattern as seq437_seq_.
		/// </summary>
		private class seq438_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes are set once in the constructor and read on every walk, in the order var1
			/// then var2.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq438_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call starts again at state 1, so separate walks do not
				// share progress.
				return new seq438_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				/// <summary>
				/// Initial state 1 selects the first attribute node; states then run 1, 2, 3 and
				/// finally 0.
				/// </summary>
				private int state = 1;
				private int pos;
				private seq438_seq_ closure;
				public Enumerator(seq438_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each call yields one item and advances state; after "DonationAmt", state is 0
				/// and further calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								// Clearing state before returning the last item is what makes the
								// following call report the end.
								state = 0;
								current = "DonationAmt";
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape as seq438_seq_, but the closing text is "EligibleDonationAmt".
		/// </summary>
		private class seq439_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the nodes; nothing is read or built until the sequence is enumerated.
			/// </summary>
			public seq439_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq439_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq439_seq_ closure;
				public Enumerator(seq439_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Yields var1, var2 and then the fixed text, one per call; pos ends at 3 and any
				/// later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								// The fixed text is the third and last item, after the two
								// attribute nodes.
								current = "EligibleDonationAmt";
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields eight elements that all use the qname in var1_create_qname and differ only in
		/// their content sequence. Each content sequence gets its own first attribute node and
		/// reads its value from var4_current.
		/// </summary>
		private class seq440_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed as the second item to the first six content sequences only (seq441_seq_ to
			/// seq446_seq_).
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node passed to all eight content sequences; each one looks up its own child
			/// element under this node.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// var5 to var10 and var12 each supply the first attribute of exactly one element, in
			/// states 2 to 8 in that order; var2 serves state 1.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Qname passed only to seq447_seq_ and seq448_seq_, which use it to create an
			/// attribute with the value n.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Only stores the twelve arguments, so each element is created at the moment MoveNext
			/// asks for it.
			/// </summary>
			public seq440_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq440_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq440_seq_ closure;
				public Enumerator(seq440_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each call runs CreateElement with the shared qname and a newly constructed
				/// content sequence. A second walk therefore calls CreateElement again instead of
				/// reusing earlier results.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Element 1 of 8: its content sequence reads DoneeWithPanName from
								// the source node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq441_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// Element 2: content reads DoneePAN and pairs var5 with the shared
								// var3.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq442_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								// Element 3: content reads AddrDetail inside AddressDetail.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq443_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								// Element 4: content reads CityOrTownOrDistrict inside
								// AddressDetail.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq444_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								// Element 5: content reads StateCode inside AddressDetail.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq445_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 7;
								// Element 6: content reads PinCode inside AddressDetail and turns
								// it into whole-number text.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq446_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 7:
								state = 8;
								// Elements 7 and 8 pass the qname in var11 instead of var3,
								// because their content sequences create that second attribute
								// themselves.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq447_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
								pos++;
								return true;
							case 8:
								state = 0;
								// Last element: EligibleDonationAmt content. State 0 ends the
								// sequence, so the next call returns false.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq448_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the first element: two attribute nodes, then the text of the first
		/// DoneeWithPanName child of the source node.
		/// </summary>
		private class seq441_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node searched for the child element; it is read only in the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq441_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq441_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq441_seq_ closure;
				public Enumerator(seq441_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The two attribute nodes come straight from the fields. Only the third step
				/// touches the source node, so no lookup happens if enumeration stops after two
				/// items.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								// FilterElements selects the children with this name in the given
								// namespace, First takes the leading match and NodeToString
								// converts it to text. If several children match, only the first
								// one FilterElements returns is used.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the second element: two attribute nodes, then the text of the first DoneePAN
		/// child of the source node.
		/// </summary>
		private class seq442_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq442_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				// Kept for the third step, where it is the parent searched for DoneePAN.
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq442_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq442_seq_ closure;
				public Enumerator(seq442_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (true)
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
								// A single-level lookup, as in seq441_seq_; only the element name
								// differs.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the third element. Its value needs a two-level lookup: the first
		/// AddressDetail child of the source node, then that node's AddrDetail child.
		/// </summary>
		private class seq443_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq443_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq443_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq443_seq_ closure;
				public Enumerator(seq443_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Yields the two attributes and then the nested address value, one per call,
				/// ending with state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								// The inner First picks a single AddressDetail node and the outer
								// FilterElements searches only that node. AddrDetail elements
								// under any later AddressDetail are never read.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the fourth element: two attribute nodes, then CityOrTownOrDistrict from
		/// inside the first AddressDetail.
		/// </summary>
		private class seq444_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq444_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq444_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq444_seq_ closure;
				public Enumerator(seq444_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (true)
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
								// Same two-level path as the AddrDetail lookup, ending in a
								// different child name.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the fifth element: two attribute nodes, then StateCode from inside the first
		/// AddressDetail.
		/// </summary>
		private class seq445_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq445_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq445_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq445_seq_ closure;
				public Enumerator(seq445_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (true)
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
								// StateCode is passed on as text exactly as NodeToString returns
								// it, with no numeric conversion, unlike PinCode.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the sixth element: two attribute nodes, then PinCode from inside the first
		/// AddressDetail, rewritten as whole-number text.
		/// </summary>
		private class seq446_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq446_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq446_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq446_seq_ closure;
				public Enumerator(seq446_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (true)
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
								// The text is parsed as a decimal, passed through
								// DecimalToInteger, then to an unsigned long and back to a
								// decimal, and finally turned into a string. For example, 123456
								// passes through every step as 123456.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the seventh element: an attribute node, a new attribute named by
		/// var2_create_qname with the value n, then the DonationAmt child as numeric text.
		/// </summary>
		private class seq447_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Used as an attribute name here, not as an element name as in seq440_seq_.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq447_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq447_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq447_seq_ closure;
				public Enumerator(seq447_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (true)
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
								// Unlike the first item, this attribute is not supplied from
								// outside. It is created on each walk from the qname and the boxed
								// string n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same whole-number chain as PinCode but adds a
								// conversion to double, so DoubleToString produces the text. For
								// example, 2500 is 2500 at each step before formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the eighth element: the same three items as seq447_seq_, but the value is
		/// read from EligibleDonationAmt.
		/// </summary>
		private class seq448_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Source node searched directly for EligibleDonationAmt, with no AddressDetail level
			/// in between.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq448_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq448_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq448_seq_ closure;
				public Enumerator(seq448_seq_ closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (true)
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
								// Same attribute as in seq447_seq_: built from the shared qname
								// with the value n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as the DonationAmt value; only the child
								// element name differs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Lazily filters the nodes produced by seq450_filter over the same input. A node is passed
		/// on only when its first Schedule80G child has at least one Don100PercentApprReqd child.
		/// </summary>
		private class seq449_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, stored here and handed to seq450_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq449_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq449_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private global::System.Object current;
				private int state = 1;
				private int pos;
				private seq449_filter closure;
				/// <summary>
				/// Inner enumerator: created on the first MoveNext and released in state 3 or by
				/// Dispose; null before the first call and after release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq449_filter closure)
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
				public global::System.Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// State 1 opens the inner enumerator, state 2 pulls inner items until one passes
				/// the test, state 3 releases the inner enumerator and reports the end, and state 0
				/// stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creating the inner enumerator here rather than in the
								// constructor puts all work off until the first MoveNext.
								var2_filter = new seq450_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// This break leaves only the switch, so the outer loop sees state
								// 2 and goes straight into the scan in the same call.
								break;
							case 2:
								while (true)
								{
									// State is set to 2 before each pull, so a later MoveNext
									// resumes the scan after the last match.
									state = 2;
									if (!var2_filter.MoveNext())
									{
										// Inner sequence exhausted: state 3 lets the outer loop
										// release the inner enumerator and return false in this
										// same call.
										state = 3;
										break;
									}
									// The test is Exists over the Don100PercentApprReqd children
									// of the candidate's first Schedule80G child only. A candidate
									// whose Schedule80G holds one such child passes; a candidate
									// with none is skipped and the scan moves on.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										// The candidate node itself is yielded, not its
										// Schedule80G child.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								state = 0;
								// The field is cleared after release, so the enumerator no longer
								// holds the inner one.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached only once state is 0, so calls after the end return false without
					// touching the inner enumerator.
					return false;
				}
				/// <summary>
				/// Lets a consumer stop early: it releases the inner enumerator even when the scan
				/// has not reached state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq450_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence received unchanged from seq449_filter, which builds a seq450_filter
			/// over it on its own first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq450_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
		
	}
	
}
