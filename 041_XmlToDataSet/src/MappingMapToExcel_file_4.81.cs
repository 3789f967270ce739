/*
 * Builds lazy sequences of mapping output with explicit state machines over the Altova.Mapforce
 * enumerator interface. Each seqNNN_seq_ class keeps two attribute nodes from its constructor. Its
 * enumerator yields those two nodes and then one fixed string, three items in all. seq909_join
 * goes through ten filtered views of one element sequence in turn. For every element a filter
 * yields, it creates a new element under one shared QName, with children built from two attribute
 * nodes and the filtered element. Every enumerator keeps a state number and a position counter.
 * The join's Dispose releases any filter enumerator still open.
 */
using System;
using System.Collections;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq899_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				/// <summary>
				/// State 1 is the entry point. Successive MoveNext calls move it to 2, 3 and then
				/// 0. State 0 matches no case, so MoveNext returns false from then on.
				/// </summary>
				private int state = 1;
						
				/// <summary>
				/// The owning sequence is kept rather than its nodes, so each MoveNext reads the
				/// closure's attribute fields when it runs.
				/// </summary>
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq899_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items produced so far. After the three successful MoveNext calls it
				/// reads 3, and later false calls leave it at 3.
				/// </summary>
				public int Position
				{
					get{ return pos; }
				}
				/// <summary>
				/// Holds the item from the last successful MoveNext. It keeps that item after
				/// MoveNext starts returning false.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Every matching case returns, so the loop body runs at most once per call. When
				/// no case matches, control falls through the switch to the final return false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						// First item: the first attribute node held by the owning sequence.
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						// Second item: the second attribute node, read from the closure at this
						// moment.
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						// The last item is the literal text "DividendGross". It is a string, not a
						// node, so Current can hold either kind of object across one enumeration.
						case 3:
						state = 0;
						current = "DividendGross";
						pos++;
						return true;

					}
					// Only states with no case get here, which in practice means 0 after the third
					// item.
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				/// <summary>
				/// The enumerator holds only references and opens nothing, so disposing it has no
				/// work to do.
				/// </summary>
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Has the same three-item shape as the sequence above, but the closing item is the text
		/// "InterestGross".
		/// </summary>
		private class seq900_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first item of every enumeration. The node is held by reference, so
			/// every enumerator made from this object yields this same node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, between the first attribute node and the closing text.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes as given. No check is made here, so a null argument would simply
			/// be yielded as a null item.
			/// </summary>
			public seq900_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// Each call creates a new enumerator starting at state 1. The sequence can therefore
			/// be walked any number of times, and each walk is independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq900_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				/// <summary>
				/// Null until the first successful MoveNext, then the most recent item.
				/// </summary>
				object current;
				/// <summary>
				/// Starts at 0 and rises by one per yielded item, so it ends at 3.
				/// </summary>
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq900_seq_ closure;
				
				/// <summary>
				/// 1 means nothing has been yielded yet. 2 and 3 mean one or two items are done. 0
				/// means finished.
				/// </summary>
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq900_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Example: three calls return true with the first node, the second node and
				/// "InterestGross" in that order. The fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// The closing item is a constant string, not taken from the closure, so it
						// is the same for every instance.
						current = "InterestGross";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				/// <summary>
				/// There are no inner enumerators or other resources, so nothing is released here.
				/// </summary>
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence of two stored attribute nodes followed by the text
		/// "RentFromMachPlantBldgs".
		/// </summary>
		private class seq901_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both node fields are fixed by the constructor and only read afterwards.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq901_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// A new enumerator per call, so concurrent walks do not share state or position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq901_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq901_seq_ closure;
				
				/// <summary>
				/// Moves 1 to 2 to 3 to 0, one step per successful MoveNext.
				/// </summary>
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq901_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each call yields at most one item. Once state 0 is reached, every later call
				/// returns false at once.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// The literal goes out as a string item after the two node items.
						current = "RentFromMachPlantBldgs";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence of two stored attribute nodes followed by the text "OthersGross".
		/// </summary>
		private class seq902_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq902_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// A new enumerator per call, starting from the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq902_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq902_seq_ closure;
				
				/// <summary>
				/// The starting value 1 selects the first-node case on the first MoveNext.
				/// </summary>
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq902_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Yields the first node, then the second node, then "OthersGross", and then
				/// reports the end.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// The constant comes last, so Position is 3 when Current holds it.
						current = "OthersGross";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence of two stored attribute nodes followed by the text "Expenses".
		/// </summary>
		private class seq903_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq903_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// Each enumeration starts fresh at state 1 with its position at 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq903_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq903_seq_ closure;
				
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq903_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each successful case sets the next state before returning, so the following call
				/// picks up exactly where this one left off.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// The closing constant item for this sequence. Setting state to 0 first
						// ensures the next call ends the enumeration.
						current = "Expenses";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence of two stored attribute nodes followed by the text "Depreciation".
		/// </summary>
		private class seq904_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq904_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// A new enumerator per call, so reading this sequence twice yields the same three
			/// items twice.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq904_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq904_seq_ closure;
				
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq904_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The position goes up by one before each true return: 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// The text "Depreciation" is the third and last item.
						current = "Depreciation";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence of two stored attribute nodes followed by the text
		/// "WinLottRacePuzz".
		/// </summary>
		private class seq905_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq905_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// Each call starts a new enumerator at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq905_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq905_seq_ closure;
				
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq905_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Three true results, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// The closing string, emitted after both attribute nodes.
						current = "WinLottRacePuzz";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence of two stored attribute nodes followed by the text "Receipts".
		/// </summary>
		private class seq906_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq906_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// Returns an independent enumerator over the two stored nodes and the closing text.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq906_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq906_seq_ closure;
				
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq906_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Same stepping as the sequences above, with "Receipts" as the final item.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// Third item, after which state 0 ends the walk.
						current = "Receipts";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence of two stored attribute nodes followed by the text "DeductSec57".
		/// </summary>
		private class seq907_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq907_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// A fresh enumerator per call, starting before the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq907_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq907_seq_ closure;
				
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq907_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Yields the two nodes and then the text, one per call.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// Last item of this sequence, a plain string.
						current = "DeductSec57";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence of two stored attribute nodes followed by the text "IncChargeable".
		/// </summary>
		private class seq908_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq908_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			
			/// <summary>
			/// A new enumerator per call, so repeated walks see the same three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq908_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq908_seq_ closure;
				
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq908_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The first, second and third calls return true. Any later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
					switch (state)
					{
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;

						
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;

						
						case 3:
						state = 0;
						// The constant text item that closes this sequence.
						current = "IncChargeable";
						pos++;
						return true;

					}
					return false;
					}
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				public void Dispose()
				{
				/* IEnumerator does not support disposal */
				}
				#endregion
			}
		}
		/// <summary>
		/// Joins ten groups of output one after another. Group k builds one filter over the shared
		/// element sequence and wraps each element that filter yields in a newly created element.
		/// </summary>
		private class seq909_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The element sequence that all ten filters read. It is tested with Exists at the
			/// start of every group, and an empty sequence makes that group yield nothing and build
			/// no filter enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The name given to every element this join creates, in all ten groups.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// First attribute node passed when building group one's element children. var7, var9
			/// and so on through var23 fill the same position for groups two to ten.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second argument in every group's children sequence. Unlike the other attribute
			/// nodes, this one is shared by all ten groups.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			/// <summary>
			/// Only stores references. No filtering or element creation happens until an enumerator
			/// is walked.
			/// </summary>
			public seq909_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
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
			/// Each call returns a new enumerator that starts again at group one.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq909_join.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				object current;
				int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq909_join closure;
				/// <summary>
				/// The open filter enumerator of group one. Each group's field is created when that
				/// group starts and set to null when it runs out. In a normal walk, at most one of
				/// these ten fields is non-null at any time.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				
				/// <summary>
				/// Group starts are states 1, 6, 11, 16, 21, 26, 31, 36, 41 and 46. The next number
				/// after each start is that group's yielding loop (3, 8 … 48), and the one after
				/// that is its cleanup (4, 9 … 49). State 0 ends the walk.
				/// </summary>
				private int state = 1;
						
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq909_join closure)
				{
					this.closure = closure;
				}
				
				#region Enumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{ return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// A yield returns true directly from its case. A break only changes the state and
				/// loops again. Example: if only the second filter matches, and it matches two
				/// elements, the first call runs 1, 3, 4, 6, 8 and returns the first element. The
				/// second call returns the second element. The third call runs 9 through 49 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state)
					{
						case 1:
						// join element
						state = 3;
						// An empty sequence skips the whole group: state jumps to the next group's
						// start without building a filter.
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 6;
							break;
						}
						
						// Group one's filter. Which elements it keeps is decided inside
						// seq910_filter.
						this.var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq910_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						// Jumps straight into the loop, so the first match comes back in this same
						// call.
						goto case 3;

					case 3:
						// Setting state 3 again means the call after a yield resumes by asking
						// this filter for its next element.
						state = 3;
						if (!this.var2_filter.MoveNext())
						{
							state = 4;
							break;
						}						
						// Each match becomes a new element named by the shared QName. Its children
						// come from a seq912_seq_ built from group one's attribute node, the
						// shared second node and the matched element.
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq912_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var2_filter.Current));
						pos++;
						return true;

					// The filter is released as soon as the group runs out, rather than being kept
					// through the later groups. The cleared field also tells Dispose there is
					// nothing open for this group.
					case 4:
						state = 6;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
						goto case 6;
					// Group two follows the same pattern with seq913_filter, var7 as the first
					// node and seq915_seq_ for the children.
					case 6:
						state = 8;
						// Exists is evaluated again for every group rather than once for the whole
						// join.
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 11;
							break;
						}
						
						this.var6_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq913_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 8;

					case 8:
						state = 8;
						if (!this.var6_filter.MoveNext())
						{
							state = 9;
							break;
						}						
						// Each element yielded by group two is wrapped the same way as in group
						// one, with var7 taking the first node's place.
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq915_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var6_filter.Current));
						pos++;
						return true;

					case 9:
						state = 11;
						Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
						this.var6_filter = null;
						goto case 11;
					// Group three: seq916_filter, var9 and seq918_seq_.
					case 11:
						state = 13;
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 16;
							break;
						}
						
						this.var8_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq916_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 13;

					case 13:
						state = 13;
						if (!this.var8_filter.MoveNext())
						{
							state = 14;
							break;
						}						
						// All created elements share var3_create_qname, so groups differ only in
						// their filter and first attribute node.
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq918_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var8_filter.Current));
						pos++;
						return true;

					case 14:
						state = 16;
						Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
						this.var8_filter = null;
						goto case 16;
					// Group four: seq919_filter, var11 and seq921_seq_.
					case 16:
						state = 18;
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 21;
							break;
						}
						
						this.var10_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq919_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 18;

					case 18:
						state = 18;
						if (!this.var10_filter.MoveNext())
						{
							state = 19;
							break;
						}						
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq921_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var10_filter.Current));
						pos++;
						return true;

					case 19:
						state = 21;
						Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
						this.var10_filter = null;
						goto case 21;
					// Group five: seq922_filter, var13 and seq924_seq_.
					case 21:
						state = 23;
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 26;
							break;
						}
						
						this.var12_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq922_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 23;

					case 23:
						state = 23;
						if (!this.var12_filter.MoveNext())
						{
							state = 24;
							break;
						}						
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq924_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var12_filter.Current));
						pos++;
						return true;

					case 24:
						state = 26;
						Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
						this.var12_filter = null;
						goto case 26;
					// Group six: seq925_filter, var15 and seq927_seq_.
					case 26:
						state = 28;
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 31;
							break;
						}
						
						this.var14_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq925_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 28;

					case 28:
						state = 28;
						if (!this.var14_filter.MoveNext())
						{
							state = 29;
							break;
						}						
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq927_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var14_filter.Current));
						pos++;
						return true;

					case 29:
						state = 31;
						Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
						this.var14_filter = null;
						goto case 31;
					// Group seven: seq928_filter, var17 and seq930_seq_.
					case 31:
						state = 33;
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 36;
							break;
						}
						
						this.var16_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq928_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 33;

					case 33:
						state = 33;
						if (!this.var16_filter.MoveNext())
						{
							state = 34;
							break;
						}						
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq930_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var16_filter.Current));
						pos++;
						return true;

					case 34:
						state = 36;
						Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
						this.var16_filter = null;
						goto case 36;
					// Group eight: seq931_filter, var19 and seq933_seq_.
					case 36:
						state = 38;
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 41;
							break;
						}
						
						this.var18_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq931_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 38;

					case 38:
						state = 38;
						if (!this.var18_filter.MoveNext())
						{
							state = 39;
							break;
						}						
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq933_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var18_filter.Current));
						pos++;
						return true;

					case 39:
						state = 41;
						Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
						this.var18_filter = null;
						goto case 41;
					// Group nine: seq934_filter, var21 and seq936_seq_.
					case 41:
						state = 43;
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 46;
							break;
						}
						
						this.var20_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq934_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 43;

					case 43:
						state = 43;
						if (!this.var20_filter.MoveNext())
						{
							state = 44;
							break;
						}						
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq936_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var20_filter.Current));
						pos++;
						return true;

					case 44:
						state = 46;
						Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter);
						this.var20_filter = null;
						goto case 46;
					// Last group: seq937_filter, var23 and seq939_seq_. Here an empty sequence
					// sends the state straight to 0 instead of to another group.
					case 46:
						state = 48;
						if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
						{
							state = 0;
							break;
						}
						
						this.var22_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq937_filter(this.closure.var1_filter_elements_qname).

GetEnumerator();
						goto case 48;

					case 48:
						state = 48;
						if (!this.var22_filter.MoveNext())
						{
							state = 49;
							break;
						}						
						current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new

XmlToDataSet.MappingMapToExcel_file_4.seq939_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var22_filter.Current));
						pos++;
						return true;

					// The final cleanup sets state 0. Later MoveNext calls then skip the while
					// loop and return false without touching any filter.
					case 49:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
						this.var22_filter = null;
						break;
					}
					}
					// Reached once state is 0, after all ten groups have been worked through or
					// skipped.
					return false;
				}
				#endregion Enumerator Members
				
				#region IDisposable Members
				/// <summary>
				/// Covers a walk that stops early, by releasing whichever group's filter is still
				/// open. Fields already cleared by the cleanup states are passed to the helper as
				/// null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
					this.var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
					this.var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
					this.var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
					this.var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
					this.var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
					this.var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
					this.var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter);
					this.var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
					this.var22_filter = null;
				}
				#endregion
			}
		}
		private partial class seq910_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The element sequence this filter reads, handed over by the join that constructs it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq910_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
		}
	}
}
