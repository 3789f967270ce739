/*
 * Builds, on demand, a nested sequence of XML nodes and text. The seq117_seq_ enumerator yields
 * four items: an attribute whose value is "ScheduleBP", a node passed in unchanged, and two
 * elements that share the name in var3_create_qname. The first of those elements takes its content
 * from seq118_seq_, which yields ten same-named elements. Each of those ten gets its content from
 * one of seq119_seq_ to seq128_seq_, and each of these yields two attribute nodes and then a fixed
 * text string. The second element gets its content from seq129_join. Every class stores its
 * constructor arguments and hands out a fresh Enumerator; each MoveNext call moves a numbered
 * state one step forward, and state 0 ends the sequence.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;

	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		partial class seq129_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// These are the constructor arguments, stored as given. var1_filter_elements_qname is
			/// the only sequence among them. var3 and var5 are QName values, and the other ten
			/// fields are IMFNode values.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			/// <summary>
			/// Does no null or argument checks, so every value supplied by the seq117_seq_
			/// enumerator is kept exactly as passed.
			/// </summary>
			public seq129_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
			}
			/// <summary>
			/// Each call makes a new Enumerator. Separate enumerations then keep their own state,
			/// pos and cursors while reading the same fields of this object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recent item. It is null before the first successful MoveNext
				/// because object fields default to null.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items produced so far and is exposed through Position.
				/// </summary>
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq129_join closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq129_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// These ten IEnumerator fields belong to the enumerator and not to the seq129_join
				/// object. Two enumerations running over the same object therefore never share a
				/// cursor.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				System.Collections.IEnumerator var6_filter_elements_qname;
				System.Collections.IEnumerator var8_filter_elements_qname;
				System.Collections.IEnumerator var10_filter_elements_qname;
				System.Collections.IEnumerator var12_filter_elements_qname;
				System.Collections.IEnumerator var14_filter_elements_qname;
				System.Collections.IEnumerator var16_filter_elements_qname;
				System.Collections.IEnumerator var18_filter_elements_qname;
				System.Collections.IEnumerator var20_filter_elements_qname;
				System.Collections.IEnumerator var22_filter_elements_qname;
				/// <summary>
				/// Enumeration starts at state 1, and the constructor leaves it there.
				/// </summary>
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
			}
		}
		/// <summary>
		/// Yields exactly ten elements, all named by var1_create_qname, with contents from
		/// seq119_seq_ through seq128_seq_ in that order. var2_create_attribute_qname is the first
		/// content node of every one of the ten. Each of var3 to var12 is used exactly once as the
		/// second node.
		/// </summary>
		class seq118_seq_ : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Receives one QName and eleven IMFNode values from case 3 of the seq117_seq_
			/// enumerator. Nothing is checked or copied; the references are stored.
			/// </summary>
			public seq118_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call lets the same seq118_seq_ be walked more than once,
				// each walk starting at state 1.
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq118_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq118_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// State 1 selects the first case; cases 1 to 9 each advance to the next number,
				/// and case 10 moves to 0.
				/// </summary>
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// After the first successful MoveNext Position is 1, and after the tenth it is 10,
				/// because pos goes up once per returned item.
				/// </summary>
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Each call runs the while loop at most once, because every matching case returns.
				/// Trace: calls one to ten return true with elements built from seq119_seq_ up to
				/// seq128_seq_. Call ten leaves state at 0, so call eleven matches no case, breaks
				/// out and returns false, and so does every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								// The state moves forward before CreateElement runs, so if that
								// call throws, the next MoveNext goes on to the second element
								// instead of retrying the first.
								state = 2;
								// A new seq119_seq_ is built on every pass through this case,
								// pairing the shared var2 node with var3. Its own three items are
								// produced only when that sequence is enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq119_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos changes only on paths that return true, so it always equals
								// the number of items handed out.
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second element pairs the shared var2 node with var4 and
								// takes its text from seq120_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq120_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq121_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;
								// The fourth element uses var6 as its second node, and its content
								// comes from seq122_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq122_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							case 5:
							{
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq123_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}
							case 6:
							{
								state = 7;
								// The sixth element pairs var2 with var8 through seq124_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq124_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
							case 7:
							{
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq125_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
							case 8:
							{
								state = 9;
								// The eighth element pairs var2 with var10 through seq126_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq126_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
							case 9:
							{
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq127_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
							case 10:
							{
								// Setting state to 0 here makes this tenth element the last; the
								// next call finds no case for 0.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq128_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}
						}
						// Reached only when state matches none of the cases, that is, 0 or any
						// value outside 1 to 10.
						break;
					}
					// Returning false marks the end of the sequence, and current still holds the
					// tenth element.
					return false;
				}
				/// <summary>
				/// There is nothing to release, because the enumerator holds only references and
				/// counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields three items: var1_create_attribute_qname, then var2_create_attribute_qname, then
		/// the text "TotPersumInc44AE". seq118_seq_ uses it as the content of its fifth element.
		/// </summary>
		class seq123_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq123_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq123_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq123_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Trace: the first call yields var1 and sets pos to 1, the second yields var2 and
				/// sets pos to 2, and the third yields the string and sets pos to 3 and state to 0.
				/// The fourth call returns false.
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
								// The node is handed out as the same reference that was stored;
								// this enumerator makes no copy.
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
								// The third item is a plain string rather than a node, so code
								// consuming this sequence receives mixed item types.
								current = "TotPersumInc44AE";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step pattern with the text "PersumptiveIncHeavyVehicle". It is the content of
		/// the third element yielded by seq118_seq_.
		/// </summary>
		class seq121_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq121_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq121_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq121_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Three calls return true and every later call returns false, because state 0 has
				/// no case.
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
								// State 0 was set just above, so this string is the last item.
								current = "PersumptiveIncHeavyVehicle";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "PersumptiveIncOtherVehicle". It supplies the
		/// content of the fourth element of seq118_seq_.
		/// </summary>
		class seq122_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq122_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq122_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq122_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second stored node comes from the var6 value in seq118_seq_,
								// and the first is the shared var2 node.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "PersumptiveIncOtherVehicle";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "IncChargeableUnderBus" as the content of the sixth
		/// element of seq118_seq_.
		/// </summary>
		class seq124_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq124_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq124_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq124_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								// The final item; after it the state is 0 and enumeration stops.
								current = "IncChargeableUnderBus";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "TotSundryDbtAmt" for the seventh element of
		/// seq118_seq_.
		/// </summary>
		class seq125_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq125_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq125_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq125_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second node is var9 of seq118_seq_, passed to this class as
								// var2_create_attribute_qname.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "TotSundryDbtAmt";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		partial class seq117_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the seq117_seq_ object whose fields the four cases below
				/// read.
				/// </summary>
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq117_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts at state 1, so the first MoveNext yields the "ScheduleBP" attribute.
				/// </summary>
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Yields four items in a fixed order: an attribute, the stored element node, and
				/// two elements sharing the name var3_create_qname. The fifth call returns false.
				/// Each element is built when its case runs, not when the enumerator is created.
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
								// The literal "ScheduleBP" goes through Core.Box before it is
								// paired with var1_create_qname to form the attribute.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ScheduleBP"));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The stored node is yielded as it is, so every enumeration hands
								// out the same object.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								// The twelve arguments map as follows: var4 names each of the ten
								// child elements, var5 becomes the node shared by all ten, and
								// var6 to var15 fill the ten per-element slots in order.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq118_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								// State 0 makes this second var3 element the last item.
								state = 0;
								// The arguments for seq129_join are var16 as its sequence, var4
								// and var17 as its two QNames, and var6 to var15 as its ten nodes.
								// var5 is not passed here.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_4S.seq129_join(closure.var16_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var17_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "TotSundryCrdAmt". It is the content of the eighth
		/// element of seq118_seq_.
		/// </summary>
		class seq126_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq126_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new Enumerator per call, starting at state 1 with pos 0.
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq126_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq126_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								// After this string pos is 3, which matches the three items the
								// sequence yields.
								current = "TotSundryCrdAmt";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "TotStkInTradAmt", the content of the ninth element
		/// of seq118_seq_.
		/// </summary>
		class seq127_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq127_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq127_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq127_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								// The last item, because the state has already been set to 0
								// above.
								current = "TotStkInTradAmt";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "CashBalAmt". It is the content of the tenth and
		/// last element yielded by seq118_seq_.
		/// </summary>
		class seq128_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq128_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq128_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq128_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second node is var12 of seq118_seq_, the last of its
								// per-element nodes.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// No further case follows, so the next MoveNext returns false.
								current = "CashBalAmt";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "GrsTrnOverOrReceipt44AD". It is the content of the
		/// first element yielded by seq118_seq_.
		/// </summary>
		class seq119_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq119_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq119_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq119_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second node is var3 of seq118_seq_, and the first is the
								// shared var2 node.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The text item comes last, after both nodes.
								current = "GrsTrnOverOrReceipt44AD";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "TotPersumptiveInc44AD" for the second element of
		/// seq118_seq_.
		/// </summary>
		class seq120_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq120_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4S.seq120_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4S.seq120_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second node is var4 of seq118_seq_.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Setting state 0 just before this item ends the three-item
								// sequence.
								current = "TotPersumptiveInc44AD";
								pos++;
								return true;
							}
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
	}
}
