/*
 * Lazy state-machine sequences that pick ITR6 elements by the loss set-off data under
 * ScheduleCYLA, and build three-item sequences from that data. Each *_filter class keeps an input
 * sequence and hands out a fresh enumerator. That enumerator creates its inner enumerator on the
 * first MoveNext and then yields only the inner items that pass an existence test. Filters stack
 * three deep: in the chains built on seq2711_filter and seq2715_filter, the innermost takes ITR6
 * children of the input's first node that have ScheduleCYLA, the middle also needs
 * LossRemAftSetOff, and the outer needs one particular balance element. Each *_seq_ class yields a
 * given attribute node, then a new attribute with value "n", then a number read from a fixed path
 * below a given node and turned back into text. Enumerators share only their parent object, whose
 * fields are set once by its constructor.
 */
using Altova;
using System.Collections;
using System.Linq;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	/// <summary>
	/// Peforms data transformations in source - target format
	/// </summary>
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		partial class seq2707_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Uses the same state codes as the other filters: 1 means not started, 2 means
				/// scanning the inner enumerator, and 0 means finished. The method returns true
				/// with Current set to the next ITR6 element that has a ScheduleCYLA child. Once
				/// the inner enumerator runs out, it returns false on that call and on every later
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					// While the state is 0 the loop body is skipped and the method falls through
					// to return false, so a finished or reset enumerator never restarts.
					while(state != 0)
					{
						switch(state)
						{
							// In state 1 the switch breaks out to the set-up code below, which
							// creates the inner enumerator.
							case 1: break;
							// In state 2 the method jumps back into the scanning loop so that the
							// scan resumes after the element it returned last time.
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						// Only the first item of the input sequence is looked at; its ITR6
						// children in the ITR6 namespace form the inner sequence. Because this
						// runs on the first MoveNext and not in the constructor, the input is not
						// touched until enumeration starts.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Core.First((closure.var1_filter_elements_qname)))).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							// When the inner enumerator is exhausted, the state passes through 3
							// and jumps to the clean-up block, which ends the sequence.
							if (!(var2_filter_elements_qname.MoveNext())) { state = 3; goto Label_1; }
							// Elements with no ScheduleCYLA child in the Corpmaster namespace are
							// skipped, and the loop moves on to the next ITR6 element.
							if (!(Core.Exists((Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) continue;
							break;
						}
						// The state stays 2 here, so the next call re-enters the scanning loop and
						// asks the inner enumerator for the element after this one.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Clean-up point reached only from the exhausted branch; the state is set
						// to 0 before disposal so that later calls return false at once.
						Label_1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
 
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator; the field
				/// is cleared so the enumerator no longer holds it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence: an existing attribute node, a new attribute with value "n",
		/// and the TotOthSrcLossNoRaceHorseSetoff value under ScheduleCYLA/TotalLossSetOff of a
		/// given node, as text.
		/// </summary>
		class seq2708_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built for the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose first ScheduleCYLA/TotalLossSetOff/TotOthSrcLossNoRaceHorseSetoff chain
			/// supplies the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq2708_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2708_seq_.Enumerator(this);
			}
 
			/// <summary>
			/// Walks states 1, 2 and 3 in order, yielding one item per MoveNext, then reaches state
			/// 0 and reports the end.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2708_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2708_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0, not 1, so MoveNext after Reset returns false; a new pass
				/// needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far: 1 after the first item and 3 after the last.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
 
				/// <summary>
				/// Each case records the next state before returning, so the next call moves on to
				/// the following item. After the third item the state is 0 and the loop is skipped.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The stored node is handed out as is; no copy is made here.
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute is built on every pass through state 2, so two
								// enumerators of one sequence yield two separate attribute
								// objects.
								current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the first match at each of the three levels, reads its
								// text, parses it as a decimal and converts it through integer,
								// ulong, decimal and double before formatting it as a string. For
								// example, the text 1500 stays the number 1500 through every step
								// before it is written back as text.
								current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (closure.var3_current))))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
 
				/// <summary>
				/// Nothing to release, because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter of a three-level chain: it passes on items from seq2710_filter that also
		/// have BalHPlossCurYrAftSetoff under their first ScheduleCYLA and its first
		/// LossRemAftSetOff.
		/// </summary>
		class seq2709_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2709_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2709_filter.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2709_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2709_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						// The middle filter is built over the same input sequence on the first
						// MoveNext, so the whole chain below is created lazily here.
						var2_filter = new MappingMapToExcel_file_6.seq2710_filter(closure.var1_filter_elements_qname).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							if (!(var2_filter.MoveNext())) { state = 3; goto Label_1; }
							// Only the first ScheduleCYLA and, below it, the first
							// LossRemAftSetOff are searched. A BalHPlossCurYrAftSetoff under a
							// second ScheduleCYLA does not make the item pass.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("BalHPlossCurYrAftSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossRemAftSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))) continue;
							break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						Label_1:
						state = 0;
						// Disposing the middle enumerator also reaches the innermost one through
						// that enumerator's own disposal code.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
 
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter: it keeps items from seq2711_filter whose first ScheduleCYLA has a
		/// LossRemAftSetOff child, so outer filters can go one level deeper.
		/// </summary>
		class seq2710_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2710_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2710_filter.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2710_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2710_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						// The innermost filter receives the input sequence unchanged, so the first
						// input node decides which ITR6 elements enter the chain.
						var2_filter = new MappingMapToExcel_file_6.seq2711_filter(closure.var1_filter_elements_qname).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							if (!(var2_filter.MoveNext())) { state = 3; goto Label_1; }
							// The items tested here already have a ScheduleCYLA child, because the
							// inner filter checked for it. The test therefore depends only on
							// LossRemAftSetOff under the first of them.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("LossRemAftSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))))) continue;
							break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						Label_1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
 
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the chain under seq2709_filter: it yields the ITR6 children of the
		/// input's first node that carry a ScheduleCYLA child, in document order.
		/// </summary>
		class seq2711_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2711_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2711_filter.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2711_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2711_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						// If the input sequence holds several nodes, every node after the first is
						// ignored.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Core.First((closure.var1_filter_elements_qname)))).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext())) { state = 3; goto Label_1; }
							// ScheduleCYLA is matched in the Corpmaster namespace, while ITR6 is
							// matched in the ITR6 namespace.
							if (!(Core.Exists((Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) continue;
							break;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						Label_1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
 
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence of the same form as seq2708_seq_, except that the third item comes
		/// from ScheduleCYLA/LossRemAftSetOff/BalHPlossCurYrAftSetoff.
		/// </summary>
		class seq2712_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq2712_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2712_seq_.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2712_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2712_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Follows the path that seq2709_filter tests, taking the first
								// match at each level. An element that passed that filter
								// therefore has a node at the end of this path. The text is
								// converted through decimal, integer, ulong, decimal and double
								// before being formatted.
								current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BalHPlossCurYrAftSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossRemAftSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (closure.var3_current))))))))))))))))));
								pos++;
								return true;
							}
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
		/// Outer filter of the chain ending in BalBusLossAftSetoff; it builds a seq2714_filter over
		/// its own input when enumeration starts.
		/// </summary>
		class seq2713_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2713_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2713_filter.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2713_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2713_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						// The chain below is created only now, so each enumerator of this sequence
						// walks its own copy of the chain.
						var2_filter = new MappingMapToExcel_file_6.seq2714_filter(closure.var1_filter_elements_qname).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							if (!(var2_filter.MoveNext())) { state = 3; goto Label_1; }
							// An item passes only if the first ScheduleCYLA, and then the first
							// LossRemAftSetOff inside it, has a BalBusLossAftSetoff child.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("BalBusLossAftSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossRemAftSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))) continue;
							break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						Label_1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
 
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter for the BalBusLossAftSetoff chain. Its test matches that of
		/// seq2710_filter, but it reads from seq2715_filter.
		/// </summary>
		class seq2714_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2714_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2714_filter.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2714_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2714_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq2715_filter(closure.var1_filter_elements_qname).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							if (!(var2_filter.MoveNext())) { state = 3; goto Label_1; }
							// Skips any item whose first ScheduleCYLA has no LossRemAftSetOff, so
							// the outer filter's deeper search always has a LossRemAftSetOff to
							// start from.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("LossRemAftSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))))) continue;
							break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						Label_1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
 
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter for the BalBusLossAftSetoff chain, with the same ITR6 and ScheduleCYLA
		/// tests as seq2711_filter.
		/// </summary>
		class seq2715_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2715_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2715_filter.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2715_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2715_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						// Reads only the first input node and enumerates its ITR6 children lazily.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Core.First((closure.var1_filter_elements_qname)))).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext())) { state = 3; goto Label_1; }
							// Items without ScheduleCYLA are dropped here, before either of the
							// outer filters tests them.
							if (!(Core.Exists((Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) continue;
							break;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						Label_1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
 
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence of the same form as seq2708_seq_, whose third item comes from
		/// ScheduleCYLA/LossRemAftSetOff/BalBusLossAftSetoff.
		/// </summary>
		class seq2716_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq2716_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2716_seq_.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2716_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2716_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads the element that seq2713_filter tests for, taking the
								// first match at each level, and passes its text through the same
								// decimal, integer, ulong and double conversions before
								// formatting.
								current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BalBusLossAftSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossRemAftSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (closure.var3_current))))))))))))))))));
								pos++;
								return true;
							}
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
		/// Outer filter of the chain ending in BalOthSrcLossNoRaceHorseAftSetoff, layered over
		/// seq2718_filter.
		/// </summary>
		class seq2717_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2717_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2717_filter.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2717_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2717_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						// The middle filter and everything under it are built on the first
						// MoveNext and share this filter's input sequence.
						var2_filter = new MappingMapToExcel_file_6.seq2718_filter(closure.var1_filter_elements_qname).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							if (!(var2_filter.MoveNext())) { state = 3; goto Label_1; }
							// The same search applies as in the other outer filters: only the
							// first ScheduleCYLA and its first LossRemAftSetOff are examined, here
							// for BalOthSrcLossNoRaceHorseAftSetoff.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("BalOthSrcLossNoRaceHorseAftSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossRemAftSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))) continue;
							break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						Label_1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
 
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter for the BalOthSrcLossNoRaceHorseAftSetoff chain; it passes on items from
		/// seq2719_filter whose first ScheduleCYLA has LossRemAftSetOff.
		/// </summary>
		class seq2718_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2718_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
 
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2718_filter.Enumerator(this);
			}
 
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_6.seq2718_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2718_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto Label_0;
							case 3: goto Label_1;
							default: continue;
						}
						state = 2;
						// Hands the input sequence down to seq2719_filter unchanged.
						var2_filter = new MappingMapToExcel_file_6.seq2719_filter(closure.var1_filter_elements_qname).GetEnumerator();
						Label_0:
						while(true)
						{
							state = 2;
							if (!(var2_filter.MoveNext())) { state = 3; goto Label_1; }
							// Failing items are skipped inside the loop, so each call returns at
							// most one passing item and keeps the scan position for the next call.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("LossRemAftSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))))) continue;
							break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						Label_1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
 
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		partial class seq2719_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed down by seq2718_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
