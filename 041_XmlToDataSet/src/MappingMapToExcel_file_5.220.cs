/*
 * Nested sequence classes that turn one node of an XML input tree into a short, lazily built list
 * of output items. Each seq…_seq_ class stores a node, a qualified name and a current input node
 * in its constructor. Its GetEnumerator returns a fresh Enumerator that runs a three-state
 * machine: it yields the stored node, then a new attribute with the stored name and the value "n",
 * then a number read from an element path under the current node and converted to a string. A
 * caller calls MoveNext before reading Current, and Position counts the items yielded so far. The
 * join enumerator's Dispose releases the filter enumerators it holds as fields.
 */
namespace XmlToDataSet
{
	using System.IO.Compression;
	using System.Collections;
	using Altova.Mapforce;
	using System.Xml.Schema;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2514_join : System.Collections.IEnumerable
		{
			// Enumerator - returns the elements of the sequence
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each filter enumerator field goes through MFEnumerator.Dispose and is then
				/// cleared, so the enumerator stops referring to what it released. A filter field
				/// added to this enumerator needs the same dispose-then-clear pair here, or this
				/// method leaves it unreleased.
				/// </summary>
				public void Dispose()
				{
					// Disposing before nulling matters. With the two lines swapped,
					// MFEnumerator.Dispose would receive null instead of the enumerator, and the
					// enumerator would never be released by this method.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var6_filter_elements_qname );
					var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var8_filter_elements_qname );
					var8_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var10_filter_elements_qname );
					var10_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var12_filter_elements_qname );
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var14_filter_elements_qname );
					var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var16_filter_elements_qname );
					var16_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var18_filter_elements_qname );
					var18_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var20_filter_elements_qname );
					var20_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var22_filter_elements_qname );
					var22_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var24_filter_elements_qname );
					var24_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var26_filter_elements_qname );
					var26_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var28_filter_elements_qname );
					var28_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var30_filter_elements_qname );
					var30_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var32_filter_elements_qname );
					var32_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var34_filter_elements_qname );
					var34_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var36_filter_elements_qname );
					var36_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var38_filter_elements_qname );
					var38_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var40_filter_elements_qname );
					var40_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var42_filter_elements_qname );
					var42_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var44_filter_elements_qname );
					var44_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var46_filter_elements_qname );
					var46_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var48_filter_elements_qname );
					var48_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var50_filter_elements_qname );
					var50_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var52_filter_elements_qname );
					var52_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var54_filter_elements_qname );
					var54_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var56_filter_elements_qname );
					var56_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var58_filter_elements_qname );
					var58_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var60_filter_elements_qname );
					var60_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var62_filter_elements_qname );
					var62_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var64_filter_elements_qname );
					var64_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var66_filter_elements_qname );
					var66_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var68_filter_elements_qname );
					var68_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var70_filter_elements_qname );
					var70_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var72_filter_elements_qname );
					var72_filter_elements_qname = null;
					// The pairs keep one order for every field. Each field is handled on its own,
					// so inserting or removing a pair does not change how the others are released.
					Altova.Mapforce.MFEnumerator.Dispose( var74_filter_elements_qname );
					var74_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var76_filter_elements_qname );
					var76_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var78_filter_elements_qname );
					var78_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var80_filter_elements_qname );
					var80_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var82_filter_elements_qname );
					var82_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var84_filter_elements_qname );
					var84_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var86_filter_elements_qname );
					var86_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var88_filter_elements_qname );
					var88_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var90_filter_elements_qname );
					var90_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var92_filter_elements_qname );
					var92_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var94_filter_elements_qname );
					var94_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var96_filter_elements_qname );
					var96_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var98_filter_elements_qname );
					var98_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var100_filter_elements_qname );
					var100_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var102_filter_elements_qname );
					var102_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var104_filter_elements_qname );
					var104_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var106_filter_elements_qname );
					var106_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var108_filter_elements_qname );
					var108_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var110_filter_elements_qname );
					var110_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var112_filter_elements_qname );
					var112_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var114_filter_elements_qname );
					var114_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var116_filter_elements_qname );
					var116_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var118_filter_elements_qname );
					var118_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var120_filter_elements_qname );
					var120_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var122_filter_elements_qname );
					var122_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var124_filter_elements_qname );
					var124_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var126_filter_elements_qname );
					var126_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var128_filter_elements_qname );
					var128_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var130_filter_elements_qname );
					var130_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var132_filter_elements_qname );
					var132_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var134_filter_elements_qname );
					var134_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var136_filter_elements_qname );
					var136_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var138_filter_elements_qname );
					var138_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var140_filter_elements_qname );
					var140_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var142_filter_elements_qname );
					var142_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var144_filter_elements_qname );
					// After this last pair, every field named in this method is null. A second
					// call to Dispose therefore passes only nulls to MFEnumerator.Dispose.
					var144_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from the ProfBfrTaxPL element. It holds only
		/// the stored values, and each GetEnumerator call creates a new Enumerator, so separate
		/// enumerations over the same values do not share position or state.
		/// </summary>
		private class seq2515_seq_ : System.Collections.IEnumerable
		{
			// Local variables
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built in state 2. That attribute's value is the boxed
			/// string "n" on every enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the element path read in state 3. It is filtered for CorpScheduleBP
			/// elements first, then each deeper level is filtered inside the first match of the
			/// level above.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			// Constructor
			public seq2515_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					// The constructor only stores references. No element lookup or number parsing
					// runs until an enumerator reaches state 3, so the tree under var3_current is
					// read at that moment and not when the sequence is built.
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			// Request enumerator
			public System.Collections.IEnumerator GetEnumerator()
			{
				// The new enumerator starts at state 1 with pos 0, whatever any earlier enumerator
				// from this sequence has done.
				return new seq2515_seq_.Enumerator(this);
			}
			
			// Enumerator - returns the elements of the sequence
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor
				public Enumerator(seq2515_seq_ closure)
				{
					// The closure is a class reference, so the enumerator reads the sequence's
					// stored fields directly rather than keeping its own copies.
					this.closure = closure;
				}
				
				// Reset enumerator.
				public void Reset()
				{
					// State 0 is the finished state. After Reset, MoveNext returns false at once
					// and Position reads 0 again.
					state = 0;
					pos = 0;
				}
				
				// Get position of enumerator
				public int Position { get { return pos; } }
				
				// Get current element
				public object Current { get { return current; } }
				
				// Iterate to the next element of the sequence.
				public bool MoveNext()
				{
					// The loop runs only while a state is pending. Every case returns, so each
					// call advances exactly one state. Trace: the first call yields the stored
					// node (pos 1), the second yields the attribute (pos 2), the third yields the
					// converted number (pos 3), and the fourth sees state 0 and returns false.
					while( state != 0 )
					{
						switch( state )
						{
						case 1:
							state = 2;
							// The first item is the stored node itself, handed out as it was
							// passed to the constructor.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute object is created each time this state runs, so two
							// enumerations produce two distinct attributes with the same name and
							// value.
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							// State is set to 0 before the value is computed. If the conversion
							// chain below throws, the enumerator is already finished, and a later
							// MoveNext returns false instead of retrying.
							state = 0;
							// Read the call from the inside out. From var3_current it takes the
							// first CorpScheduleBP element, inside it the first
							// BusinessIncOthThanSpec, and inside that the first ProfBfrTaxPL. The
							// node's text is parsed as a decimal, then passed through integer,
							// long, decimal again and double, and finally turned into a string.
							// For text 250000, every numeric step holds 250000 before the double
							// is formatted.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBfrTaxPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is 0, either after the third item or after Reset.
					return false;
				}
				
				// private data
				private object current;
				/// <summary>
				/// Count of items yielded by this enumerator, from 0 up to 3; Position returns it.
				/// </summary>
				private int pos;
				private seq2515_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item; the value 0 means
				/// no items remain.
				/// </summary>
				private int state = 1; 
				
				// For the call Dispose on local variables
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-item layout as the ProfBfrTaxPL sequence, but the third item is read from the
		/// NetPLFromSpecBus element.
		/// </summary>
		private class seq2516_seq_ : System.Collections.IEnumerable
		{
			// Local variables
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the CorpScheduleBP, BusinessIncOthThanSpec, NetPLFromSpecBus path walked in
			/// state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			// Constructor
			public seq2516_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					// Only stores the values; reading and parsing happen in MoveNext.
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			// Request enumerator
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, beginning at state 1.
				return new seq2516_seq_.Enumerator(this);
			}
			
			// Enumerator - returns the elements of the sequence
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor
				public Enumerator(seq2516_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset enumerator.
				public void Reset()
				{
					// Moves to the finished state, so MoveNext afterwards returns false.
					state = 0;
					pos = 0;
				}
				
				// Get position of enumerator
				public int Position { get { return pos; } }
				
				// Get current element
				public object Current { get { return current; } }
				
				// Iterate to the next element of the sequence.
				public bool MoveNext()
				{
					// One state per call: stored node, then attribute, then converted number, then
					// false.
					while( state != 0 )
					{
						switch( state )
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute value is the fixed boxed string "n", the same in every
							// enumeration.
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							// Marked finished before the conversion runs, so a throw in the
							// conversion leaves nothing more to yield.
							state = 0;
							// Walks CorpScheduleBP, then BusinessIncOthThanSpec, then
							// NetPLFromSpecBus, taking the first match at each level. The text is
							// then converted decimal, integer, long, decimal, double, string. Text
							// 42 stays 42 through the numeric steps.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetPLFromSpecBus", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				// private data
				private object current;
				private int pos;
				private seq2516_seq_ closure;
				/// <summary>
				/// Initial state 1; each yield moves it forward, and 0 ends the sequence.
				/// </summary>
				private int state = 1; 
				
				// For the call Dispose on local variables
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence like the ones above, with NetProfLossSpecifiedBus as the element
		/// that supplies the third item.
		/// </summary>
		private class seq2517_seq_ : System.Collections.IEnumerable
		{
			// Local variables
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the CorpScheduleBP, BusinessIncOthThanSpec, NetProfLossSpecifiedBus path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			// Constructor
			public seq2517_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			// Request enumerator
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Independent enumerator per request.
				return new seq2517_seq_.Enumerator(this);
			}
			
			// Enumerator - returns the elements of the sequence
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor
				public Enumerator(seq2517_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset enumerator.
				public void Reset()
				{
					// Puts the enumerator in its end state; pos returns to 0.
					state = 0;
					pos = 0;
				}
				
				// Get position of enumerator
				public int Position { get { return pos; } }
				
				// Get current element
				public object Current { get { return current; } }
				
				// Iterate to the next element of the sequence.
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per MoveNext.
					while( state != 0 )
					{
						switch( state )
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							// Finished state is set first, as in the other sequences.
							state = 0;
							// Uses the first NetProfLossSpecifiedBus element found under the first
							// BusinessIncOthThanSpec of the first CorpScheduleBP. The text is
							// parsed as a decimal, put through integer and long, and returned as a
							// string via double.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetProfLossSpecifiedBus", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				// private data
				private object current;
				private int pos;
				private seq2517_seq_ closure;
				/// <summary>
				/// Start state; 0 marks the end.
				/// </summary>
				private int state = 1; 
				
				// For the call Dispose on local variables
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is read from IncRecCredPLOthHeads under the same
		/// two parent levels.
		/// </summary>
		private class seq2518_seq_ : System.Collections.IEnumerable
		{
			// Local variables
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the path read in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			// Constructor
			public seq2518_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					// Stores references only; nothing is looked up here.
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			// Request enumerator
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new pass at the first item.
				return new seq2518_seq_.Enumerator(this);
			}
			
			// Enumerator - returns the elements of the sequence
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor
				public Enumerator(seq2518_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset enumerator.
				public void Reset()
				{
					// State 0 ends the sequence; pos is cleared.
					state = 0;
					pos = 0;
				}
				
				// Get position of enumerator
				public int Position { get { return pos; } }
				
				// Get current element
				public object Current { get { return current; } }
				
				// Iterate to the next element of the sequence.
				public bool MoveNext()
				{
					// Three successful calls, then false.
					while( state != 0 )
					{
						switch( state )
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// New attribute with the stored name and value "n".
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							// End state set before the conversion so a failure cannot repeat it.
							state = 0;
							// First IncRecCredPLOthHeads inside the first BusinessIncOthThanSpec
							// inside the first CorpScheduleBP. Its text goes through the decimal,
							// integer, long, decimal, double, string chain. For 1000, each numeric
							// step keeps 1000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncRecCredPLOthHeads", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				// private data
				private object current;
				private int pos;
				private seq2518_seq_ closure;
				/// <summary>
				/// Begins at state 1.
				/// </summary>
				private int state = 1; 
				
				// For the call Dispose on local variables
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from the PLUs44sChapXIIG element on the same
		/// two-level parent path.
		/// </summary>
		private class seq2519_seq_ : System.Collections.IEnumerable
		{
			// Local variables
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the CorpScheduleBP lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			// Constructor
			public seq2519_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					// Values kept for later use by the enumerator.
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			// Request enumerator
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh enumerator on every request.
				return new seq2519_seq_.Enumerator(this);
			}
			
			// Enumerator - returns the elements of the sequence
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor
				public Enumerator(seq2519_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset enumerator.
				public void Reset()
				{
					// Leaves the enumerator finished; Position reads 0.
					state = 0;
					pos = 0;
				}
				
				// Get position of enumerator
				public int Position { get { return pos; } }
				
				// Get current element
				public object Current { get { return current; } }
				
				// Iterate to the next element of the sequence.
				public bool MoveNext()
				{
					// Yields node, attribute, number, then stops.
					while( state != 0 )
					{
						switch( state )
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							// Finished before evaluating, so a throw leaves the sequence ended.
							state = 0;
							// Reads the first PLUs44sChapXIIG under the first
							// BusinessIncOthThanSpec under the first CorpScheduleBP. The value is
							// parsed and converted through integer, long and double before the
							// string is produced.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PLUs44sChapXIIG", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				// private data
				private object current;
				private int pos;
				private seq2519_seq_ closure;
				/// <summary>
				/// Initial state 1.
				/// </summary>
				private int state = 1; 
				
				// For the call Dispose on local variables
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose path is one level deeper. The third item comes from
		/// FirmShareInc inside IncCredPL, inside BusinessIncOthThanSpec, inside CorpScheduleBP.
		/// </summary>
		private class seq2520_seq_ : System.Collections.IEnumerable
		{
			// Local variables
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the four-level path read in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			// Constructor
			public seq2520_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					// Only stores references; the deeper path is read only in MoveNext.
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			// Request enumerator
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New enumerator starting at the first item.
				return new seq2520_seq_.Enumerator(this);
			}
			
			// Enumerator - returns the elements of the sequence
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor
				public Enumerator(seq2520_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset enumerator.
				public void Reset()
				{
					// Sets the end state; pos goes back to 0.
					state = 0;
					pos = 0;
				}
				
				// Get position of enumerator
				public int Position { get { return pos; } }
				
				// Get current element
				public object Current { get { return current; } }
				
				// Iterate to the next element of the sequence.
				public bool MoveNext()
				{
					// One state advance per call; the fourth call returns false.
					while( state != 0 )
					{
						switch( state )
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute uses the stored name and the constant value "n".
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							// The end state is set ahead of the four-level lookup.
							state = 0;
							// Four FilterElements and First steps: CorpScheduleBP,
							// BusinessIncOthThanSpec, IncCredPL, then FirmShareInc. The found
							// node's text then follows the same decimal, integer, long, decimal,
							// double, string chain. Text 75 gives 75 at each numeric step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FirmShareInc", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCredPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				// private data
				private object current;
				private int pos;
				private seq2520_seq_ closure;
				/// <summary>
				/// Starts at 1, ends at 0.
				/// </summary>
				private int state = 1; 
				
				// For the call Dispose on local variables
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Four-level sequence like FirmShareInc's, reading AOPBOISharInc inside IncCredPL for its
		/// third item.
		/// </summary>
		private class seq2521_seq_ : System.Collections.IEnumerable
		{
			// Local variables
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the CorpScheduleBP, BusinessIncOthThanSpec, IncCredPL, AOPBOISharInc path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			// Constructor
			public seq2521_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					// Stores references; evaluation waits for state 3.
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			// Request enumerator
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call yields a separate enumerator.
				return new seq2521_seq_.Enumerator(this);
			}
			
			// Enumerator - returns the elements of the sequence
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor
				public Enumerator(seq2521_seq_ closure)
				{
					this.closure = closure;
				}
				
				// Reset enumerator.
				public void Reset()
				{
					// State 0 means MoveNext returns false from here on.
					state = 0;
					pos = 0;
				}
				
				// Get position of enumerator
				public int Position { get { return pos; } }
				
				// Get current element
				public object Current { get { return current; } }
				
				// Iterate to the next element of the sequence.
				public bool MoveNext()
				{
					// Node, then attribute, then converted number, then false.
					while( state != 0 )
					{
						switch( state )
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							// Finished state is set before the nested lookup runs.
							state = 0;
							// Takes the first match at each of the four levels, ending at
							// AOPBOISharInc, then converts its text the same way. A value of 3
							// stays 3 through integer, long and double.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AOPBOISharInc", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCredPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				// private data
				private object current;
				private int pos;
				private seq2521_seq_ closure;
				/// <summary>
				/// Start state for the first MoveNext.
				/// </summary>
				private int state = 1; 
				
				// For the call Dispose on local variables
				public void Dispose()
				{
				}
			}
		}
		private partial class seq2522_seq_ : System.Collections.IEnumerable
		{
			// Local variables
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			// Constructor
			public seq2522_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					// Stores the same three kinds of value as the sequences above, for use by this
					// class's Enumerator.
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			// Request enumerator
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per request, each with its own state and pos.
				return new seq2522_seq_.Enumerator(this);
			}
			
			// Enumerator - returns the elements of the sequence
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// Constructor
				public Enumerator(seq2522_seq_ closure)
				{
					// Keeps the sequence reference so the enumerator can read the stored fields.
					this.closure = closure;
				}
				
				// Reset enumerator.
				public void Reset()
				{
					// Sets the finished state and clears the yielded count.
					state = 0;
					pos = 0;
				}
				
				// Get position of enumerator
				public int Position { get { return pos; } }
				
				// private data
				private object current;
				/// <summary>
				/// Items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq2522_seq_ closure;
				/// <summary>
				/// Begins at 1; 0 marks the end of the sequence.
				/// </summary>
				private int state = 1; 
			}
		}
   }
}
