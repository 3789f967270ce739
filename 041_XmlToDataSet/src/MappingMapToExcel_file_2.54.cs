/*
 * Lazily builds a sequence of elements for one current node. seq578_join steps through a fixed
 * list of states, and each state yields an element named by var1_create_qname. Each element's
 * content comes from one of the seqNNN_seq_ sequences. Each inner sequence yields, in order, one
 * or two nodes handed in by its caller, or a new attribute whose value is "n", followed by a
 * string. That string is read from a child element of the same current node, and sometimes it is
 * parsed as a number and formatted again. Every class only copies its constructor arguments into
 * fields, and GetEnumerator creates a new Enumerator each time, so no lookup runs until MoveNext
 * is called.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Altova;
using Altova.Mapforce;
using Core = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq578_join : IEnumerable
		{
			/// <summary>
			/// Only stores its arguments. var4_current is the node that every child lookup is made
			/// against, and var1_create_qname names every element yielded. var3_create_qname and
			/// var6_create_attribute_qname are shared by several states, while each of the other
			/// node arguments feeds exactly one state.
			/// </summary>
			public seq578_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns an independent Enumerator that starts at state 1, so the sequence
			/// can be walked more than once, and all enumerators read the same closure fields.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the element produced by the last successful MoveNext, and it is not
				/// cleared when the sequence ends.
				/// </summary>
				object current;
				/// <summary>
				/// 1 is the first step and 0 means finished. The other values are the case labels
				/// in MoveNext, which jump by three from 8 to 35, so not every number between them
				/// is used.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Counts the items yielded so far, and it is read through Position.
				/// </summary>
				int pos = 0;
				seq578_join closure;
				
				public Enumerator(seq578_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// After this call state is 0, so the loop in MoveNext is skipped and MoveNext
				/// returns false; pos also goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// Equals the number of elements yielded so far, for example 3 after the third
				/// MoveNext that returned true.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each case sets the next state before building its element, so a call that
				/// returns true has already chosen the next step. The loop only goes round again
				/// when a conditional state finds its child missing and executes continue, which
				/// tries the next state in the same call. States 1 to 7 and 35 always yield, so
				/// between 8 and 19 elements come out. For example, a node with Rentdetails and
				/// NameofTenant but no PANofTenant yields 7 + 9 + 1 + 1 = 18.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first element pairs var2_create_attribute_qname with
								// var3_create_qname. From that QName seq579_seq_ builds a new
								// attribute, and it then reads the HPSNo value.
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq579_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// States 2 to 7 each pass their own attribute node together with
								// the shared var6_create_attribute_qname, and each reads a
								// different field of the current node.
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq580_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq581_seq_(closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq582_seq_(closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq583_seq_(closure.var9_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq584_seq_(closure.var10_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq585_seq_(closure.var11_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 8:
								// state is set to 11 before the test, so the next call goes to
								// state 11 whether this element is yielded or skipped.
								state = 11;
								// Looks for Rentdetails children of the current node. When there
								// are none, continue moves on to state 11 without yielding and
								// without changing pos.
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq586_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 11:
								// This and the later Rentdetails states repeat the same test
								// against the same node. Only the attribute argument and the seq
								// class differ between them, and all of them pass
								// var3_create_qname rather than var6_create_attribute_qname.
								state = 14;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq587_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 14:
								state = 17;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq588_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 17:
								state = 20;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq589_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 20:
								state = 23;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq590_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 23:
								state = 26;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq591_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 26:
								state = 29;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq592_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 29:
								state = 32;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq593_seq_(closure.var19_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 32:
								// State 32 is the last Rentdetails step and hands over to state
								// 35, which has no test.
								state = 35;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq594_seq_(closure.var20_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 35:
								// This element is yielded even when Rentdetails is absent. Its
								// content uses var6_create_attribute_qname again, like states 2 to
								// 7.
								state = 36;
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq595_seq_(closure.var21_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 36:
								// Yields only when the current node has a NameofTenant child;
								// otherwise continue goes straight to state 39.
								state = 39;
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq596_seq_(closure.var22_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 39:
								// state becomes 0 before the test, so this step ends the sequence
								// whatever it finds.
								state = 0;
								// When PANofTenant is missing, this returns false at once instead
								// of using continue, so the call that reaches it yields nothing.
								if(!Core.Exists(Core.FilterElements(Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									return false;
								}
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq597_seq_(closure.var23_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
						}
					}
					// Reached when state is already 0 on entry, for example on a call after the
					// last element or after Reset.
					return false;
				}
				
				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the first element of seq578_join: the given attribute node, then a new
		/// attribute named var2_create_qname with the value "n", then the HPSNo value as a number
		/// string.
		/// </summary>
		private class seq579_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq579_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// A three-step state machine: states 1, 2 and 3 each yield one item, then state 0 ends
			/// it.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				object current;
				int state = 1;
				int pos = 0;
				seq579_seq_ closure;
				
				public Enumerator(seq579_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Leaves state at 0, so MoveNext returns false after this.
					state = 0; pos = 0;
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
								// CreateAttribute runs again each time this state is reached, and
								// its value is the fixed string "n" boxed by Core.Box.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the text of the first HPSNo child, parses it as a decimal,
								// and converts it through integer, long and int, then back through
								// long, decimal and double before formatting. For text "2" the
								// value stays 2 at every step and ends as the double 2 turned into
								// a string. Any fractional part cannot survive the integer steps,
								// and the value must pass through the long-to-int step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.IntToLong(CoreTypes.LongToInt(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HPSNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					// Returned once state is 0, for example on the fourth call.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the second element: two attribute nodes from the caller, then the AddrDetail
		/// text from inside the current node's address block.
		/// </summary>
		private class seq580_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq580_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			class Enumerator : IMFEnumerator
			{
				object current;
				int state = 1;
				int pos = 0;
				seq580_seq_ closure;
				
				public Enumerator(seq580_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								// Uses only the first AddressDetail child of the current node and,
								// inside it, only the first AddrDetail. The text is yielded as it
								// is, without parsing.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Same three-step shape as seq580_seq_, but the third item is the CityOrTownOrDistrict
		/// text from the first AddressDetail.
		/// </summary>
		private class seq581_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq581_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			class Enumerator : IMFEnumerator
			{
				object current;
				int state = 1;
				int pos = 0;
				seq581_seq_ closure;
				
				public Enumerator(seq581_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								// Looks two levels down, first AddressDetail and then
								// CityOrTownOrDistrict, taking the first match at each level.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Same three-step shape, but the third item is the StateCode text from the first
		/// AddressDetail.
		/// </summary>
		private class seq582_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq582_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			class Enumerator : IMFEnumerator
			{
				object current;
				int state = 1;
				int pos = 0;
				seq582_seq_ closure;
				
				public Enumerator(seq582_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								// StateCode text is passed on without a numeric parse, so a code
								// such as "07" keeps its leading zero.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Same three-step shape, but the third item is the PinCode from the first AddressDetail,
		/// converted through numbers.
		/// </summary>
		private class seq583_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq583_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			class Enumerator : IMFEnumerator
			{
				object current;
				int state = 1;
				int pos = 0;
				seq583_seq_ closure;
				
				public Enumerator(seq583_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								// Parses the PinCode text as a decimal, narrows it to an integer
								// and then an unsigned long, and turns it back into a decimal and
								// a string. Text "110001" keeps the value 110001 at every step.
								// Because the string is formatted from the number, a leading zero
								// in the source text is not carried over.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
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
		/// Same three-step shape, but the third item is the PropCoOwnedFlg text.
		/// </summary>
		private class seq584_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq584_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			class Enumerator : IMFEnumerator
			{
				object current;
				int state = 1;
				int pos = 0;
				seq584_seq_ closure;
				
				public Enumerator(seq584_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								// PropCoOwnedFlg is read directly under the current node, not
								// inside AddressDetail, and its text is yielded unchanged.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PropCoOwnedFlg", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Same three-step shape, but the third item is AsseseeShareProperty, parsed as a double
		/// and formatted again.
		/// </summary>
		private class seq585_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq585_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			class Enumerator : IMFEnumerator
			{
				object current;
				int state = 1;
				int pos = 0;
				seq585_seq_ closure;
				
				public Enumerator(seq585_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								// The output string comes from the parsed double, not from the
								// source text, so texts "50.00" and "50" end as the same string.
								current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AsseseeShareProperty", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		private partial class seq586_seq_ : IEnumerable
		{
			/// <summary>
			/// Like seq579_seq_, this class takes a QName rather than a node as its second
			/// argument. It supplies the content of the element yielded at state 8 of seq578_join,
			/// which appears only when Rentdetails exists.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three arguments. The lookups use them when the enumerator runs.
			/// </summary>
			public seq586_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call creates a separate Enumerator over the same three fields.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			partial class Enumerator : IMFEnumerator
			{
				object current;
				/// <summary>
				/// Starts at 1, like every other enumerator in this class, and 0 is the finished
				/// value.
				/// </summary>
				int state = 1;
				int pos = 0;
				seq586_seq_ closure;
				
				public Enumerator(seq586_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Leaves state at 0 and pos at 0, the same values the sibling classes use
					// after Reset.
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// Position reports pos, the count of items yielded so far, and Current reports the
				/// last item produced.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
