/*
 * Sequence classes here capture two nodes and a qualified name, then hand them out through a
 * three-step enumerator. Enumerating one yields, in order, the captured attribute-qname node, an
 * attribute built from the captured QName, and a text value read from a three-level element path
 * below the captured current node. That text is parsed as a decimal and carried through integer,
 * long (or unsigned long) and double conversions, then turned back into a string. The enumerators
 * shown differ only in the child and grandchild element names they read and in whether the signed
 * or unsigned long pair is used. No lookup or attribute creation runs until MoveNext reaches the
 * matching state, and each GetEnumerator call starts a new enumerator over the same captured
 * values.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region Anonymous classes
		private partial class seq2573_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Steps through a fixed three-item output driven by state. State 1 yields the
				/// captured attribute-qname node, state 2 yields a newly created attribute, and
				/// state 3 yields the converted number text and sets state to 0. Each case returns,
				/// so one call emits at most one item. Once state is 0 the loop body is skipped and
				/// false is returned.
				/// </summary>
				public bool MoveNext()
				{
					// Works as the entry test: every listed case returns on its first pass through
					// the loop.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// The first item is the captured node itself, and pos becomes 1.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// The attribute is created here, during enumeration, not when the
							// sequence object is built; pos becomes 2.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The call chain runs inside out. The innermost FilterElements selects
							// CorpScheduleBP children of var3_current, Core.First picks one, and
							// that result feeds the BusinessIncOthThanSpec filter and then the
							// NetPLAftAdjBusOthThanSpec filter. The picked node's text is parsed
							// as a decimal and passed through integer, long, decimal and double
							// conversions before being formatted. For text 500, every step carries
							// 500 and the last step renders that double as a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetPLAftAdjBusOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					// Reached on every call after the third item, because state stays 0 from then
					// on.
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Sequence whose third item is the NetPLBusOthThanSpec7A7B7C value under CorpScheduleBP
		/// and then BusinessIncOthThanSpec. The constructor arguments are shared by every
		/// enumerator it hands out.
		/// </summary>
		private class seq2574_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the three arguments. No element is looked up and no attribute is created
			/// here, so problems in the input show up only when the items are read.
			/// </summary>
			public seq2574_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new enumerator at state 1 on each call. Separate foreach loops over one
			/// instance therefore advance independently while reading the same captured fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator whose place in the three-item output is held in state, with pos counting
			/// the items emitted so far.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2574_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// Count of items returned so far: 0 before the first MoveNext and 3 after the last
				/// successful one.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
	
				/// <summary>
				/// Holds the item set by the latest successful MoveNext. It is null before the
				/// first call and still holds the third item after MoveNext returns false.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							// pos is incremented before each return, so Position always equals the
							// number of items yielded.
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Same navigation and conversion chain as the other sequences, ending
							// at NetPLBusOthThanSpec7A7B7C under BusinessIncOthThanSpec and using
							// the signed long pair. For text 42, the decimal, integer, long,
							// decimal and double steps all carry 42 before formatting.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetPLBusOthThanSpec7A7B7C", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				/// <summary>
				/// The owning sequence, read for its three captured values; the enumerator only
				/// reads these fields and never assigns them.
				/// </summary>
				private MappingMapToExcel_file_5.seq2574_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 marks the end of the
				/// output.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
			}
			
			/// <summary>
			/// The three values set by the constructor. var1 is emitted untouched as the first
			/// item, var2 names the attribute built for the second item, and var3 is the node the
			/// CorpScheduleBP search starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads NetPLFrmSpecBus under CorpScheduleBP and then SpecBusinessInc. It is the first of
		/// the sequences here that walk the SpecBusinessInc branch.
		/// </summary>
		private class seq2575_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the arguments unchanged for later use by each enumerator it creates.
			/// </summary>
			public seq2575_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2575_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The lookup runs only on the third MoveNext, so any exception from
							// the navigation, cast or parsing helpers surfaces from that call
							// rather than from construction or from the first two items.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetPLFrmSpecBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2575_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads AdditionUs28to44DA under SpecBusinessInc and, unlike seq2575, converts through the
		/// unsigned long pair.
		/// </summary>
		private class seq2576_seq_ : IEnumerable
		{
			public seq2576_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2576_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// DecimalToULong and ULongToDecimal replace the signed pair used by
							// seq2575; the rest of the chain is unchanged. For text 75, the value
							// is 75 at every step before the double is formatted.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionUs28to44DA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2576_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads DeductUs28to44DA under SpecBusinessInc, also through the unsigned long pair.
		/// </summary>
		private class seq2577_seq_ : IEnumerable
		{
			public seq2577_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2577_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Only the innermost element name differs from seq2576. The nesting
							// order of filters and conversions is the same, so a change to one
							// chain usually needs the same edit in its siblings.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs28to44DA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2577_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads AdjustedPLFrmSpecuBus under SpecBusinessInc, using the signed long pair like
		/// seq2575.
		/// </summary>
		private class seq2578_seq_ : IEnumerable
		{
			public seq2578_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2578_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// With the signed pair, this chain matches seq2575 except for the
							// innermost element name.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjustedPLFrmSpecuBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2578_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads NetPLFrmSpecifiedBus under CorpScheduleBP and then IncSpecifiedBusiness, using the
		/// signed long pair. It is the first of the sequences here on the IncSpecifiedBusiness
		/// branch.
		/// </summary>
		private class seq2579_seq_ : IEnumerable
		{
			public seq2579_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2579_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The middle filter now selects IncSpecifiedBusiness. Only the node
							// Core.First returns at each level is searched further.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetPLFrmSpecifiedBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2579_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads AddSec28to44DA under IncSpecifiedBusiness through the unsigned long pair.
		/// </summary>
		private class seq2580_seq_ : IEnumerable
		{
			public seq2580_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2580_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Uses the same unsigned chain as seq2576 and seq2577, but navigates
							// through IncSpecifiedBusiness instead of SpecBusinessInc.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddSec28to44DA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2580_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads DedSec28to44DAOTDedSec35AD under IncSpecifiedBusiness through the unsigned long
		/// pair.
		/// </summary>
		private class seq2581_seq_ : IEnumerable
		{
			public seq2581_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2581_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The innermost element name is the only difference from seq2580. The
							// state order is the same: the name node, then the attribute, then
							// this value.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DedSec28to44DAOTDedSec35AD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2581_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads ProfitLossSpecifiedBusiness under IncSpecifiedBusiness through the signed long
		/// pair.
		/// </summary>
		private class seq2582_seq_ : IEnumerable
		{
			public seq2582_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2582_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Signed conversion as in seq2579. For text 300, the long and decimal
							// steps both carry 300 before the double is formatted.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitLossSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2582_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Reads DedSec35AD under IncSpecifiedBusiness through the unsigned long pair.
		/// </summary>
		private class seq2583_seq_ : IEnumerable
		{
			public seq2583_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq2583_seq_ closure)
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
					get
					{
						return pos;
					}
				}
	
				public object Current
				{
					get
					{
						return current;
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The last chain of this kind here: the CorpScheduleBP,
							// IncSpecifiedBusiness and DedSec35AD filters are applied in that
							// order, and the text is converted through the unsigned long pair.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DedSec35AD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					
					return false;
				}
				
				public void Dispose() {}
				
				private MappingMapToExcel_file_5.seq2583_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		private partial class seq2584_seq_ : IEnumerable
		{
			/// <summary>
			/// Takes the same three arguments as the sequence classes above and keeps them in
			/// fields of the same names.
			/// </summary>
			public seq2584_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		#endregion
	}
}
