/*
 * Builds lazy, pull-based sequences that select XML nodes and turn them into output items. The
 * filter classes are chained three deep. The innermost takes the first node of the input sequence,
 * walks its ITR5 children and keeps those that have a ScheduleCYLA child. The middle layer keeps
 * only those whose first ScheduleCYLA has a SpeculationIncome child, and the outer layer also
 * requires one named child under SpeculationIncome/IncCYLA. Each seq_ class yields three items for
 * one source node: a supplied attribute node, a new attribute with value "n", and a number read
 * from ScheduleCYLA/SpeculationIncome/IncCYLA/<field>.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml.Schema;
using Altova.Mapforce;
using Altova.Functions;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq856_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Pulls from a seq857_filter enumerator and yields only the nodes whose path
				/// ScheduleCYLA/SpeculationIncome/IncCYLA has a HPlossCurYrSetoff child. State 1 is
				/// entry, 2 is active, 3 is end and 0 is finished, and any other state returns
				/// false at once.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						// The inner chain is created on the first MoveNext, not in the
						// constructor, so the input sequence is not read until the caller starts
						// pulling items.
						var2_filter = new seq857_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						break;
					case 3:  // End
						break;
					default:
						return false;
					}

					// Skips source nodes until one passes the test or the source runs out, so a
					// single MoveNext call may consume many inner items.
					while (state == 2)
					{
						if (var2_filter.MoveNext() == false)
						{
							state = 3;
							break;
						}

						// Core.First takes only the first match at each level. If a node has two
						// ScheduleCYLA children, only the first one's descendants are tested, and
						// later siblings cannot make the node pass.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
					}

					// Setting state 0 before returning false means any later MoveNext call falls
					// into the default branch and returns false, without touching the already
					// released inner enumerator.
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator and clears the field. Disposing mid-iteration
				/// therefore also ends the whole chain beneath it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle layer of one chain. It passes through nodes from seq858_filter whose first
		/// ScheduleCYLA has at least one SpeculationIncome child.
		/// </summary>
		class seq857_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence of nodes. Only its first item is used, and that happens two layers
			/// down, in seq858_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// Constructor
			public seq857_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Every call returns a new enumerator with its own state, so the same filter object
			/// can be walked several times independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Sets state to 0, the finished state, not 1, so MoveNext after Reset returns
				/// false; a new enumerator from GetEnumerator is needed to read the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far, which is the 1-based position of Current after a
				/// successful MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same state machine as seq856_filter's MoveNext, with a shallower test: only
				/// ScheduleCYLA/SpeculationIncome has to exist.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						// The input sequence is passed down unchanged. Only the innermost layer
						// calls Core.First on it.
						var2_filter = new seq858_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						break;
					case 3:  // End
						break;
					default:
						return false;
					}

					while (state == 2)
					{
						if (var2_filter.MoveNext() == false)
						{
							state = 3;
							break;
						}

						// Exists is true when the filtered sequence has at least one element. For
						// example, an ITR5 node whose first ScheduleCYLA contains one
						// SpeculationIncome passes.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
					}

					// Reached after case 3 as well as after the loop ends, so the inner enumerator
					// is released exactly at exhaustion.
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq857_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq857_filter closure;

				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext takes the entry branch and builds the
				/// inner enumerator.
				/// </summary>
				private int state = 1;
			}
		}

		/// <summary>
		/// Innermost filter of the chain. It reads straight from the element tree instead of from
		/// another filter.
		/// </summary>
		class seq858_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// Constructor
			public seq858_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						// Only the first item of the input is used as the parent node, and its
						// ITR5 children become the candidates. Any further items in the input are
						// ignored.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						break;
					case 3:  // End
						break;
					default:
						return false;
					}

					while (state == 2)
					{
						if (var2_filter_elements_qname.MoveNext() == false)
						{
							state = 3;
							break;
						}

						// Keeps an ITR5 node only if it has at least one ScheduleCYLA child, so
						// the outer layers' Core.First calls on ScheduleCYLA always find an
						// element.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						}
					}

					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq858_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq858_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		/// <summary>
		/// Yields a fixed three-item sequence for one source node. The items are a given attribute
		/// node, a new attribute with value "n", and a number taken from HPlossCurYrSetoff under
		/// var3_current.
		/// </summary>
		class seq859_seq_ : IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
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
				/// Here state counts the items: 1, 2 and 3 each return one item and move on, and 0
				/// ends the sequence. Unlike the filters, state 3 is a real item and not the end
				/// state.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						// The first item is the attribute node handed to the constructor, returned
						// as is.
						current = closure.var1_create_attribute_qname;
						++pos;
						return true;
					case 2:
						state = 3;
						// The second item is a new attribute whose name is var2_create_qname and
						// whose value is the string "n".
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						++pos;
						return true;
					case 3:
						state = 0;
						// Reads the text of the first
						// ScheduleCYLA/SpeculationIncome/IncCYLA/HPlossCurYrSetoff under
						// var3_current and parses it as decimal. It then converts it through
						// integer, unsigned long, decimal and double before DoubleToString makes
						// the emitted text. For example, a text of "25000" stays 25000 through
						// every step.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						++pos;
						return true;
					default:
						return false;
					}
				}

				/// <summary>
				/// Holds no inner enumerator, because each item is computed directly from the
				/// closure fields.
				/// </summary>
				public void Dispose()
				{
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq859_seq_ closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq859_seq_ closure;
				private int state = 1;
			}

			/// <summary>
			/// The attribute node emitted first. It is stored as passed in and not copied here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name used for the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Source node from which the ScheduleCYLA path is resolved when the third item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// Constructor
			public seq859_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer layer of a second chain, identical in shape to seq856_filter but testing for
		/// OthSrcLossNoRaceHorseSetoff instead.
		/// </summary>
		class seq860_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// Constructor
			public seq860_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						var2_filter = new seq861_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						break;
					case 3:  // End
						break;
					default:
						return false;
					}

					while (state == 2)
					{
						if (var2_filter.MoveNext() == false)
						{
							state = 3;
							break;
						}

						// Requires
						// ScheduleCYLA/SpeculationIncome/IncCYLA/OthSrcLossNoRaceHorseSetoff to
						// exist under the candidate, again following only the first match at each
						// level.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
					}

					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq860_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq860_filter closure;

				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Middle layer of the second chain, passing through candidates from seq862_filter whose
		/// first ScheduleCYLA has a SpeculationIncome child.
		/// </summary>
		class seq861_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// Constructor
			public seq861_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						// Builds the innermost layer on first use, with the same input sequence
						// that this filter received.
						var2_filter = new seq862_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						break;
					case 3:  // End
						break;
					default:
						return false;
					}

					while (state == 2)
					{
						if (var2_filter.MoveNext() == false)
						{
							state = 3;
							break;
						}

						if (Core.Exists(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
					}

					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq861_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq861_filter closure;

				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Innermost layer of the second chain. Its behaviour matches seq858_filter: ITR5 children
		/// of the first input node that have a ScheduleCYLA.
		/// </summary>
		class seq862_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// Constructor
			public seq862_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						// If the first input node has no ITR5 children, the loop below ends at
						// once and this enumerator yields nothing.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						break;
					case 3:  // End
						break;
					default:
						return false;
					}

					while (state == 2)
					{
						if (var2_filter_elements_qname.MoveNext() == false)
						{
							state = 3;
							break;
						}

						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						}
					}

					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}

				/// <summary>
				/// Disposing here releases the element enumerator that was obtained from
				/// Core.FilterElements.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq862_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq862_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		/// <summary>
		/// Three-item sequence like seq859_seq_. The third item is read from
		/// OthSrcLossNoRaceHorseSetoff instead of HPlossCurYrSetoff.
		/// </summary>
		class seq863_seq_ : IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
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
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						current = closure.var1_create_attribute_qname;
						++pos;
						return true;
					case 2:
						state = 3;
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						++pos;
						return true;
					case 3:
						state = 0;
						// Same chain of conversions as in seq859_seq_. The difference is the last
						// element name, which is OthSrcLossNoRaceHorseSetoff.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						++pos;
						return true;
					default:
						return false;
					}
				}

				public void Dispose()
				{
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq863_seq_ closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq863_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private Altova.Mapforce.IMFNode var3_current;

			// Constructor
			public seq863_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle layer of a third chain, built on seq865_filter, with the SpeculationIncome
		/// existence test.
		/// </summary>
		class seq864_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// Constructor
			public seq864_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						var2_filter = new seq865_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						break;
					case 3:  // End
						break;
					default:
						return false;
					}

					while (state == 2)
					{
						if (var2_filter.MoveNext() == false)
						{
							state = 3;
							break;
						}

						// The test stops at SpeculationIncome, so candidates pass whether or not
						// any IncCYLA child exists.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
					}

					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq864_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq864_filter closure;

				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Innermost layer of the third chain, again taking the ITR5 children of the first input
		/// node that have a ScheduleCYLA.
		/// </summary>
		class seq865_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// Constructor
			public seq865_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						// Core.First is applied to the whole input sequence afresh for each new
						// enumerator, so every pass reads the input again.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						break;
					case 3:  // End
						break;
					default:
						return false;
					}

					while (state == 2)
					{
						if (var2_filter_elements_qname.MoveNext() == false)
						{
							state = 3;
							break;
						}

						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						}
					}

					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq865_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq865_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		/// <summary>
		/// Three-item sequence like seq859_seq_. The third item is read from IncOfCurYrAfterSetOff
		/// under ScheduleCYLA/SpeculationIncome/IncCYLA.
		/// </summary>
		class seq866_seq_ : IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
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
					switch (state)
					{
					case 1:  // Entry
						state = 2;
						current = closure.var1_create_attribute_qname;
						++pos;
						return true;
					case 2:
						state = 3;
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						++pos;
						return true;
					case 3:
						state = 0;
						// Converts the text of the first matching IncOfCurYrAfterSetOff in the
						// same way as the other seq_ classes: parse as decimal, pass through
						// integer, unsigned long and double, and turn back into text.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						++pos;
						return true;
					default:
						return false;
					}
				}

				public void Dispose()
				{
				}

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq866_seq_ closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq866_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private Altova.Mapforce.IMFNode var3_current;

			// Constructor
			public seq866_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		partial class seq867_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence kept for the enumerator. It is passed on unchanged when GetEnumerator
			/// is called.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// Constructor
			public seq867_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator bound to this filter, so separate walks do not share state
			/// or position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Moves to the finished state 0, so MoveNext then starts no new pass over the
				/// input.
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

				// Constructor
				internal Enumerator(MappingMapToExcel_file_5.seq867_filter closure)
				{
					this.closure = closure;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq867_filter closure;

				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at the entry state 1, so var2_filter is created only when iteration first
				/// begins.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
