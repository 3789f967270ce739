/*
 * Builds lazily evaluated sequences of XML output items for the mapping that turns the source XML
 * into generated elements. Each nested seqN_ class stores its inputs in its constructor and
 * returns a fresh Enumerator from GetEnumerator. That enumerator's MoveNext is a small state
 * machine that produces one item per call, so nothing is computed until a consumer enumerates.
 * Several sequences yield two prebuilt attribute nodes followed by a fixed text value.
 * seq3007_seq_ yields fifteen elements through Core.CreateElement, each filled by one of
 * seq3008_seq_ to seq3022_seq_. Those child sequences walk the source node down a fixed element
 * path and re-render the leaf text through integer and floating conversions.
 */
using System;
using System.Collections;
using Altova.Mapforce;
using Altova.Types;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3002_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the sequence can be
			/// enumerated more than once, and each pass reads the same stored fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Iterator driven by _state. States 1, 2 and 3 name the next item to produce, and 0
			/// means the sequence is finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the item produced by the last successful MoveNext and is null before the
				/// first call; the type is object because the items mix nodes and strings.
				/// </summary>
				private object _current;
				/// <summary>
				/// Counts the items produced so far; after the third item it is 3.
				/// </summary>
				private int _pos;
				/// <summary>
				/// The sequence whose stored attribute nodes are read when MoveNext runs states 1
				/// and 2.
				/// </summary>
				private seq3002_seq_ _closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 ends the sequence.
				/// </summary>
				private int _state = 1;

				public Enumerator(seq3002_seq_ closure)
				{
					_closure = closure;
				}

				/// <summary>
				/// Clears Position to 0 and sets the state machine to its finished state.
				/// </summary>
				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				/// <summary>
				/// One-based index of Current, equal to the number of successful MoveNext calls.
				/// </summary>
				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				/// <summary>
				/// Each call runs one case, advances _state, stores the item in _current,
				/// increments _pos and returns true. Trace: calls one to three yield the first
				/// attribute node, the second attribute node and then the literal string. The
				/// fourth call finds _state at 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the
					// condition only keeps a finished enumerator from entering the switch.
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								_current = _closure.var2_create_attribute_qname;
								_pos++;
								return true;
							case 3:
								_state = 0;
								// The last item is plain text rather than a node, and moving to
								// state 0 makes it the final item.
								_current = "AddlnDeprOnLessThan180DayAdditions";
								_pos++;
								return true;
						}
					}
					// Reached only when _state is 0, so calls past the end keep returning false
					// without changing Current or Position.
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release; the method
				/// exists for the IDisposable contract that foreach uses.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Uses the same three-item pattern as seq3002_seq_: the two attribute nodes passed to the
		/// constructor, then a fixed text value.
		/// </summary>
		private class seq3003_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first item exactly as stored, so a null argument becomes a null item
			/// with MoveNext still returning true.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two nodes; they are read later, at enumeration time.
			/// </summary>
			public seq3003_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3003_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3003_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				public bool MoveNext()
				{
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								_current = _closure.var2_create_attribute_qname;
								_pos++;
								return true;
							case 3:
								_state = 0;
								// The fixed text TotalDepreciation is the third and last item.
								_current = "TotalDepreciation";
								_pos++;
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
		/// Three-item sequence: two attribute nodes, then the text ExpdrOnTrforSaleAsset.
		/// </summary>
		private class seq3004_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the nodes; nothing is produced until MoveNext runs.
			/// </summary>
			public seq3004_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3004_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3004_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				public bool MoveNext()
				{
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								_current = _closure.var2_create_attribute_qname;
								_pos++;
								return true;
							case 3:
								_state = 0;
								// Setting the state to 0 here makes this text the final item, so
								// the next call returns false.
								_current = "ExpdrOnTrforSaleAsset";
								_pos++;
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
		/// Three-item sequence: two attribute nodes, then the text CapGainUs50.
		/// </summary>
		private class seq3005_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the nodes; they are yielded in argument order.
			/// </summary>
			public seq3005_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3005_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3005_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				public bool MoveNext()
				{
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								_current = _closure.var2_create_attribute_qname;
								_pos++;
								return true;
							case 3:
								_state = 0;
								// Last item; after it, Position stays at 3.
								_current = "CapGainUs50";
								_pos++;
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
		/// Three-item sequence: two attribute nodes, then the text WDVLastDay.
		/// </summary>
		private class seq3006_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the nodes; they are yielded in argument order.
			/// </summary>
			public seq3006_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3006_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3006_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				public bool MoveNext()
				{
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								_current = _closure.var2_create_attribute_qname;
								_pos++;
								return true;
							case 3:
								_state = 0;
								// Last item; the state moves to 0, so a fourth MoveNext returns
								// false.
								_current = "WDVLastDay";
								_pos++;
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
		/// Yields fifteen elements that share one element name, one attribute name and one source
		/// node. They differ only in their first attribute node and in the leaf element that their
		/// child sequence reads.
		/// </summary>
		private class seq3007_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to every element this sequence creates.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Attribute node for the first element. var5 to var18 supply the second through
			/// fifteenth in order, so the numbering skips 3 and 4, which carry the attribute name
			/// and the source node.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed to every child sequence, which uses it to name the attribute whose value is
			/// n.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Starting node for every child sequence's element-path walk.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;

			/// <summary>
			/// Only stores the eighteen arguments; no element is built until enumeration.
			/// </summary>
			public seq3007_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current,
				IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname,
				IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname,
				IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname,
				IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname,
				IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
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
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3007_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3007_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				/// <summary>
				/// Each call builds exactly one element and calls CreateElement again on every
				/// pass, so work happens only as far as the consumer enumerates.
				/// </summary>
				public bool MoveNext()
				{
					// Reads the shared values from the closure at the start of every call, so all
					// fifteen elements use the same name, attribute name and source.
					QName cellName = _closure.var1_create_qname;
					QName typeName = _closure.var3_create_qname;
					IMFNode source = _closure.var4_current;
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								// Trace: state 1 pairs var2 with seq3008_seq_, state 2 pairs var5
								// with seq3009_seq_, and so on up to state 15, which pairs var18
								// with seq3022_seq_. Each child sequence becomes that element's
								// content.
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3008_seq_(_closure.var2_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 2:
								_state = 3;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3009_seq_(_closure.var5_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 3:
								_state = 4;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3010_seq_(_closure.var6_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 4:
								_state = 5;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3011_seq_(_closure.var7_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 5:
								_state = 6;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3012_seq_(_closure.var8_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 6:
								_state = 7;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3013_seq_(_closure.var9_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 7:
								_state = 8;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3014_seq_(_closure.var10_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 8:
								_state = 9;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3015_seq_(_closure.var11_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 9:
								_state = 10;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3016_seq_(_closure.var12_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 10:
								_state = 11;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3017_seq_(_closure.var13_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 11:
								_state = 12;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3018_seq_(_closure.var14_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 12:
								_state = 13;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3019_seq_(_closure.var15_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 13:
								_state = 14;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3020_seq_(_closure.var16_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 14:
								_state = 15;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3021_seq_(_closure.var17_create_attribute_qname, typeName, source));
								_pos++;
								return true;
							case 15:
								// The fifteenth element is the last; with the state now 0, the
								// sixteenth call returns false.
								_state = 0;
								_current = Altova.Functions.Core.CreateElement(cellName, new seq3022_seq_(_closure.var18_create_attribute_qname, typeName, source));
								_pos++;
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
		/// Content of one element: a given attribute node, an attribute whose value is n, then a
		/// number read from the source.
		/// </summary>
		private class seq3008_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first content item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created in the second state.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Root of the element-path walk done in the third state.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the inputs; the source is not read until the third MoveNext.
			/// </summary>
			public seq3008_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3008_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3008_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				public bool MoveNext()
				{
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								// Creates the attribute on each pass through state 2, naming it
								// with the QName the parent supplied and giving it the value n.
								_current = Altova.Functions.Core.CreateAttribute(_closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								_pos++;
								return true;
							case 3:
							{
								_state = 0;
								IMFNode node = _closure.var3_current;
								// Each step keeps only the first matching child element in the
								// namespace given, so when an element repeats, only its first
								// occurrence is followed. The path is ScheduleDOA,
								// IntangibleAssets, Rate25, DepreciationDetail, then the leaf.
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								// The leaf this sequence reads is WDVFirstDay.
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								// Text content of the leaf element, which must parse as a decimal
								// for the next step.
								string text = CoreTypes.NodeToString(node);
								// Conversion chain: parse as decimal, reduce to an integer, pass
								// through ulong and back to decimal, then to double and string. A
								// whole-number value such as 1500 keeps its value through every
								// step. Because of the ulong step, the value must fit that type's
								// range.
								_current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(text))))));
								_pos++;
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
		/// Same content pattern as seq3008_seq_, but it reads a different leaf under the same path.
		/// </summary>
		private class seq3009_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the inputs; the source is read in the third state.
			/// </summary>
			public seq3009_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3009_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3009_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				public bool MoveNext()
				{
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								// Second item: a fresh attribute with the value n, named by the
								// parent's QName.
								_current = Altova.Functions.Core.CreateAttribute(_closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								_pos++;
								return true;
							case 3:
							{
								_state = 0;
								IMFNode node = _closure.var3_current;
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								// The leaf this sequence reads is AdditionsGrThan180Days; the path
								// above it matches seq3008_seq_.
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								string text = CoreTypes.NodeToString(node);
								// Same parse-and-convert chain as in seq3008_seq_, so the leaf
								// text must be a decimal within ulong range.
								_current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(text))))));
								_pos++;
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
		/// Same content pattern as seq3008_seq_, reading the RealizationTotalPeriod leaf.
		/// </summary>
		private class seq3010_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the inputs; nothing is read until enumeration.
			/// </summary>
			public seq3010_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3010_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3010_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				public bool MoveNext()
				{
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								_current = Altova.Functions.Core.CreateAttribute(_closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								_pos++;
								return true;
							case 3:
							{
								_state = 0;
								IMFNode node = _closure.var3_current;
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								// Only the final path step differs from the sibling sequences;
								// change it here to read another leaf.
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								string text = CoreTypes.NodeToString(node);
								// Leaf text goes through decimal, integer, ulong, decimal and
								// double before becoming the third item.
								_current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(text))))));
								_pos++;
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
		/// Same content pattern as seq3008_seq_, reading the FullRateDeprAmt leaf.
		/// </summary>
		private class seq3011_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the inputs; nothing is read until enumeration.
			/// </summary>
			public seq3011_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object _current;
				private int _pos;
				private seq3011_seq_ _closure;
				private int _state = 1;

				public Enumerator(seq3011_seq_ closure)
				{
					_closure = closure;
				}

				public void Reset()
				{
					_state = 0;
					_pos = 0;
				}

				public int Position
				{
					get { return _pos; }
				}

				public object Current
				{
					get { return _current; }
				}

				public bool MoveNext()
				{
					while (_state != 0)
					{
						switch (_state)
						{
							case 1:
								_state = 2;
								_current = _closure.var1_create_attribute_qname;
								_pos++;
								return true;
							case 2:
								_state = 3;
								_current = Altova.Functions.Core.CreateAttribute(_closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								_pos++;
								return true;
							case 3:
							{
								_state = 0;
								IMFNode node = _closure.var3_current;
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								// The leaf this sequence reads is FullRateDeprAmt, under the same
								// four ancestors as its siblings.
								node = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), node));
								string text = CoreTypes.NodeToString(node);
								// The converted string is the last item; the state is already 0,
								// so the next call returns false.
								_current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(text))))));
								_pos++;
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

		private partial class seq3012_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node supplied by seq3007_seq_ for the fifth element.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute whose value is n, shared with the other child sequences.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Source node that the path walk for this element starts from.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the three inputs, which seq3007_seq_ passes in its fifth state.
			/// </summary>
			public seq3012_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new enumerator over this instance's stored fields on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
