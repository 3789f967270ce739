/*
 * Produces lazy sequences of nodes and strings that fill output elements: the sequence classes
 * keep their inputs in fields, and their Enumerator is a small state machine whose MoveNext hands
 * out one item per call. seq3409 to seq3413 yield two attribute nodes they were given, then a
 * fixed label string such as "DonName" or "DonationAmt". seq3414 yields eight elements, all built
 * with the same element QName, and gives each one its own child sequence (seq3415 to seq3422) as
 * content. Those child sequences yield two attributes and then a value read from the current input
 * node, using element names in the Corpmaster namespace. A child sequence object is built only
 * when seq3414's MoveNext reaches that element's state, so input lookups wait until enumeration
 * asks for that element.
 */
using System;
using System.Collections;
using Altova.Types;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using System.Collections.Generic;
using Altova.Mapforce;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq3409_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				#region IEnumerator Members
				
				/// <summary>
				/// Walks states 1, 2 and 3 in order, storing one item in current and counting it in
				/// pos on each call. First call: var1 attribute, Position 1. Second call: var2
				/// attribute, Position 2. Third call: the label "DonName", Position 3, and state
				/// drops to 0. A fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							// State 0 is the finished state. The break only leaves the switch, and
							// the return false after it ends the sequence. It is reached after the
							// last item or after Reset.
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The label is a bare string rather than a node, which is why
								// current is typed object and can hold either.
								current = "DonName";
								pos++;
								return true;
							}
							// Any state outside 0 to 3 also reports the end, so a corrupted state
							// cannot produce extra items.
							default:
								return false;
						}
						// Only state 0 gets here. Every other path returns inside the switch, so
						// the while loop never runs a second pass.
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Holds two attribute nodes for the sequence attribute, attribute, "DonPAN". Each
		/// GetEnumerator call returns a fresh Enumerator that reads these same fields, so the
		/// sequence can be walked more than once and gives the same three items each time.
		/// </summary>
		class seq3410_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3410_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item produced. It is what Current returns until the next MoveNext replaces
				/// it.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position. The first item makes it 1,
				/// so it counts from 1, not 0.
				/// </summary>
				int pos = 0;
				seq3410_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item at once. State 0 means
				/// done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3410_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the machine in the finished state 0 and zeroes Position. A later MoveNext
				/// on this enumerator returns false, and a new pass over the sequence comes from
				/// GetEnumerator.
				/// </summary>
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
				
				#region IEnumerator Members
				
				/// <summary>
				/// Same three-step walk as seq3409: the two attribute nodes, then the literal
				/// "DonPAN", then false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "DonPAN";
								pos++;
								return true;
							}
							default:
								return false;
						}
						// Reached only from state 0, after the break above.
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Same layout as seq3410; the only difference is the third item, the literal "Address".
		/// </summary>
		class seq3411_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3411_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3411_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3411_seq_ closure)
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
				
				#region IEnumerator Members
				
				/// <summary>
				/// Yields var1, then var2, then "Address", moving state 1→2→3→0. It raises pos to 3
				/// before reporting the end.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "Address";
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Same layout as seq3410 with "DonationAmt" as the third item. Here it is only a fixed
		/// string; seq3421 looks up an input element of the same name.
		/// </summary>
		class seq3412_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3412_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3412_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3412_seq_ closure)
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
				
				#region IEnumerator Members
				
				/// <summary>
				/// Three items, then false. Current keeps the "DonationAmt" string after the end,
				/// because the end path does not clear it.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "DonationAmt";
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Same layout as seq3410 with "EligibleDonationAmt" as the third item.
		/// </summary>
		class seq3413_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3413_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3413_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3413_seq_ closure)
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
				
				#region IEnumerator Members
				
				/// <summary>
				/// Yields the two captured attributes and then "EligibleDonationAmt", with Position
				/// at 1, 2 and 3 after each call.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "EligibleDonationAmt";
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Holds everything needed to build eight sibling elements. var1 is the element name for
		/// all of them, and var4 is the input node read by their child sequences. The remaining
		/// attribute nodes and var11 decide which attributes each element gets.
		/// </summary>
		class seq3414_seq_ : IEnumerable
		{
			/// <summary>
			/// Used as the element QName in all eight cases of MoveNext, so the elements differ
			/// only in content.
			/// </summary>
			QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The second attribute node for the first six elements. The last two get an attribute
			/// built from var11 in that position instead.
			/// </summary>
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The input node handed unchanged to all eight child sequences; their values are
			/// looked up beneath it.
			/// </summary>
			Altova.Mapforce.IMFNode var4_current;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// A QName, not a node. seq3421 turns it into a new attribute with the value "n" on
			/// each pass.
			/// </summary>
			QName var11_create_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			
			/// <summary>
			/// Only stores the arguments. No element is built until the enumerator is advanced.
			/// </summary>
			public seq3414_seq_(QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3414_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3414_seq_ closure)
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
				
				#region IEnumerator Members
				
				/// <summary>
				/// Eight states, one element per call. State n builds an element whose content is
				/// the child sequence seq(3414+n), so state 1 uses seq3415 and state 8 uses
				/// seq3422. After the eighth element, state 0 makes the next call return false, so
				/// Position tops out at 8.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								// First element: its content sequence gets var2 as first
								// attribute, var3 as second, and var4 as the node to read
								// DoneeName from.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3415_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The first attribute changes to var5. The value comes from
								// seq3416, which reads DoneePAN.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3416_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3417_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;
								// The fourth element uses var7 with seq3418, which reads
								// CityOrTownOrDistrict from the address block.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3418_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 5:
							{
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3419_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 6:
							{
								state = 7;
								// The sixth element uses var9 with seq3420, whose value is the
								// PinCode passed through numeric conversions.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3420_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 7:
							{
								state = 8;
								// From here on, var11 (a QName) replaces var3 (a node) in the
								// second slot, so seq3421 builds that attribute itself rather than
								// reusing a ready-made one.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3421_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 8:
							{
								// Setting state 0 here makes this the last element. Adding a ninth
								// element would need a new case and this line moved to it.
								state = 0;
								// The eighth element takes var12, var11 and var4, the same
								// argument shape as seq3421's constructor.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3422_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Content of the first element: two attribute nodes, then the text of the input's
		/// DoneeName child.
		/// </summary>
		class seq3415_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The input node whose child element supplies the third item. It is read when MoveNext
			/// reaches state 3, not when this object is built.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3415_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3415_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3415_seq_ closure)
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
				
				#region IEnumerator Members
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// FilterElements selects the DoneeName children of var3_current in
								// the Corpmaster namespace. First takes the first match, and
								// NodeToString turns it into text. If there are several DoneeName
								// children, the later ones are ignored.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DoneeName", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Content of the second element: two attributes, then the text of the first DoneePAN
		/// child.
		/// </summary>
		class seq3416_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3416_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3416_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3416_seq_ closure)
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
				
				#region IEnumerator Members
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same lookup as seq3415 but for DoneePAN. The result is plain
								// text, with no numeric conversion.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DoneePAN", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Content of the third element. Its value sits two levels down, in AddressDetail and then
		/// AddrDetail.
		/// </summary>
		class seq3417_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3417_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3417_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3417_seq_ closure)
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
				
				#region IEnumerator Members
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads inner to outer. The first AddressDetail child of
								// var3_current is taken, then the first AddrDetail child of that,
								// and its text is the result. Only the first AddressDetail is
								// searched.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AddrDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AddressDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Content of the fourth element. Its value is the CityOrTownOrDistrict text under the
		/// first AddressDetail.
		/// </summary>
		class seq3418_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3418_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3418_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3418_seq_ closure)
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
				
				#region IEnumerator Members
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same two-level path as seq3417, ending at CityOrTownOrDistrict
								// instead of AddrDetail.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"CityOrTownOrDistrict", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AddressDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Content of the fifth element. Its value is the StateCode text under the first
		/// AddressDetail.
		/// </summary>
		class seq3419_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3419_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3419_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3419_seq_ closure)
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
				
				#region IEnumerator Members
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// StateCode is passed on as text exactly as NodeToString returns
								// it, with no numeric parsing.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"StateCode", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AddressDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Content of the sixth element. Its value is the PinCode under AddressDetail, passed
		/// through a chain of number conversions before being written back as text.
		/// </summary>
		class seq3420_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3420_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3420_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3420_seq_ closure)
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
				
				#region IEnumerator Members
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Inner to outer: take the PinCode text, parse it as a decimal,
								// then go decimal to integer, to ulong, back to decimal, and to a
								// string. For text "560001" each step keeps 560001, and the result
								// is "560001". The value leaves as text made from the number, not
								// as the original node text.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PinCode", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AddressDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		/// <summary>
		/// Content of the seventh element. Unlike seq3415 to seq3420, it receives a QName in its
		/// second slot and builds that attribute itself, then yields the DonationAmt value as a
		/// number string.
		/// </summary>
		class seq3421_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name for the attribute created in state 2. A new attribute node is made from it
			/// on every pass.
			/// </summary>
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3421_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3421_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3421_seq_ closure)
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
				
				#region IEnumerator Members
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
							{
								break;
							}
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Builds an attribute named by var2_create_qname, with the boxed
								// string "n" as its value. seq3422 gets the same QName from
								// seq3414.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Inner to outer: take the first DonationAmt child's text, parse
								// it as a decimal, then go to integer, ulong, decimal, and double,
								// and format it with DoubleToString. For "25000" the number stays
								// 25000 through every step before being formatted. Unlike the
								// PinCode path, the last step goes through double.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DonationAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
							}
							default:
								return false;
						}
						return false;
					}
				}
				
				#endregion IEnumerator Members
				
				#region IDisposable Members
				
				public void Dispose()
				{
				}
				#endregion IDisposable Members
			}
		}
		partial class seq3422_seq_ : IEnumerable
		{
			/// <summary>
			/// Content of the eighth element. The first attribute comes from seq3414's var12.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Gets the same QName (var11) that seq3421 receives, so both of the last two elements
			/// can carry an attribute with that name.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// The input node shared with the other seven child sequences, passed down from
			/// seq3414's var4.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three arguments, in the same order and types as seq3421's
			/// constructor.
			/// </summary>
			public seq3422_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns a new Enumerator over these fields on each call, so every pass starts again
			/// at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item produced, and Current returns it.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded by this enumerator, starting from 0.
				/// </summary>
				int pos = 0;
				seq3422_seq_ closure;
				/// <summary>
				/// Begins at 1 so the first advance yields the first item. State 0 marks the end of
				/// the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3422_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state 0 and zeroes Position. To walk the items again, take a
				/// new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// The item stored by the latest advance. Before the first advance it is null.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
