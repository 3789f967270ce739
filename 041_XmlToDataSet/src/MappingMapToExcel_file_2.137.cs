/*
 * Builds lazy node sequences that pick ITR2 elements out of an input and turn their ScheduleCFL
 * loss data into attribute and text items. The work falls into three chains, one for each
 * ScheduleCFL child: TotalOfBFLossesEarlierYrs, AdjTotBFLossInBFLA and CurrentAYloss. In each
 * chain a base filter takes the ITR2 children of the input's first item that have a ScheduleCFL. A
 * wrapping filter keeps only those whose first ScheduleCFL also has the chain's deeper path. A
 * matching three-item sequence then yields an attribute node, an attribute of value "n", and a
 * HPLossCF value read from a given node. Every enumerator is a small state machine that creates
 * its inner enumerator on the first MoveNext and disposes it when the source runs out.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Web;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		private partial class seq1510_filter: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Pulls items from the seq1511 filter and passes on only those whose first
				/// ScheduleCFL child has a TotalOfBFLossesEarlierYrs child. Items that fail the
				/// test are skipped inside the loop, so one call can consume many source items
				/// before it returns.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
							state=2;
							// The inner enumerator is created on the first call, not in the
							// constructor, so nothing is evaluated until enumeration starts;
							// moving to state 2 before the break makes the loop go straight on to
							// pull the first item.
							var2_filter=((IEnumerable) new seq1511_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext())
							{
								state=3;
								break;
							}
							// Only the first ScheduleCFL is examined, so a second ScheduleCFL
							// under the same ITR2 never affects the result.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								// The source item is passed on unchanged; Position counts only the
								// items that passed, so it is 1 after the first match.
								current=var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							// Ending in state 0 makes the enclosing while loop exit on every later
							// call, so MoveNext keeps returning false after the source is
							// exhausted.
							state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator early when the consumer stops before the end;
				/// clearing the field keeps it from being released twice through this path.
				/// </summary>
				public void Dispose()
				{Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
	        
		}
        
		/// <summary>
		/// Base filter of the TotalOfBFLossesEarlierYrs chain: it yields each ITR2 child of the
		/// input's first item that has at least one ScheduleCFL child. Later items of the input are
		/// never read.
		/// </summary>
		private class seq1511_filter: IEnumerable
		{
			public seq1511_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1511_filter closure)
				{
					this.closure=closure;
				}
				
				/// <summary>
				/// current holds the last item yielded and is not cleared when the sequence ends;
				/// pos is the count of items yielded so far.
				/// </summary>
				object current; int pos;
				seq1511_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// States: 1 means not started, 2 means pulling from the ITR2 enumerator, 3 means
				/// exhausted and about to release it, 0 means finished.
				/// </summary>
				int state=1;
				
				/// <summary>
				/// Setting state to 0 leaves the machine in its finished state, so MoveNext returns
				/// false after this call rather than starting over.
				/// </summary>
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				/// <summary>
				/// Counts from 1 for the first yielded item; before any successful MoveNext it is
				/// 0.
				/// </summary>
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Walks the ITR2 children one by one and returns true at the first one with a
				/// ScheduleCFL child, so the whole source is never read ahead of demand.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
							state=2;
							// The input is reduced to its first item here, and only that node's
							// direct ITR2 children in the ITR2 namespace are enumerated.
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if(!var2_filter_elements_qname.MoveNext())
							{
								state=3;
								break;
							}
							// Exists only checks that the ScheduleCFL sequence is non-empty; the
							// content of ScheduleCFL is not looked at in this filter.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current=var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							// Release happens here on normal exhaustion; Dispose below covers the
							// case where enumeration is abandoned earlier.
							state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Also safe to reach after state 3 has run, since the field is then already null
				/// and nothing else is held.
				/// </summary>
				public void Dispose()
				{Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
				}
			}
	        
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
        
		/// <summary>
		/// A fixed sequence of exactly three items for the TotalOfBFLossesEarlierYrs chain: a
		/// supplied attribute node, a newly created attribute, and a number string taken from the
		/// supplied current node.
		/// </summary>
		private class seq1512_seq_: IEnumerable
		{
			/// <summary>
			/// The three arguments are stored and read only during enumeration, so each new
			/// enumerator re-evaluates the third item from var3_current.
			/// </summary>
			public seq1512_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1512_seq_ closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1512_seq_ closure;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each state yields one item and advances to the next, so calls one to three
				/// return true and any later call returns false. Position then reads 1, 2 and 3 in
				/// turn.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
						state=2;
						// The first item is the node given to the constructor, yielded as is.
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state=3;
						// The second item is a fresh attribute whose name is var2_create_qname and
						// whose value is the string "n"; it is created anew on each enumeration.
						current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						case 3:
						// State goes to 0 before the return, so this third item is the last; the
						// next MoveNext skips the loop and returns false.
						state=0;
						// Follows ScheduleCFL, TotalOfBFLossesEarlierYrs, LossSummaryDetail and
						// HPLossCF, taking the first match at each level, then parses its text as
						// a decimal. The result then passes through integer, unsigned long and
						// double conversions and becomes the string yielded. For example, text
						// "1500" would come out as the double 1500 formatted by DoubleToString.
						current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator never opens an inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
	        
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
        
		/// <summary>
		/// Outer filter of the AdjTotBFLossInBFLA chain; it sits on top of seq1514, which in turn
		/// sits on seq1515.
		/// </summary>
		private class seq1513_filter: IEnumerable
		{
			public seq1513_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq1513_filter closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1513_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
							state=2;
							// Creating seq1514 here stacks three filters, so every item yielded
							// has passed the ScheduleCFL, AdjTotBFLossInBFLA and HPLossCF tests in
							// that order.
							var2_filter=((IEnumerable) new seq1514_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext())
							{
								state=3;
								break;
							}
							// Unlike seq1510, this test goes down to HPLossCF under the first
							// LossSummaryDetail, so an AdjTotBFLossInBFLA without that leaf is
							// dropped here.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current=var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
	        
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
        
		/// <summary>
		/// Middle filter of the AdjTotBFLossInBFLA chain: it keeps ITR2 elements from seq1515 whose
		/// first ScheduleCFL has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1514_filter: IEnumerable
		{
			public seq1514_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1514_filter closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1514_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
							state=2;
							var2_filter=((IEnumerable) new seq1515_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext())
							{
								state=3;
								break;
							}
							// Only the presence of AdjTotBFLossInBFLA is tested; deeper content is
							// left to the seq1513 test stacked above.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current=var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
	        
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
        
		/// <summary>
		/// Base filter of the AdjTotBFLossInBFLA chain, with the same ITR2 and ScheduleCFL test as
		/// seq1511 but a separate type and separate state.
		/// </summary>
		private class seq1515_filter: IEnumerable
		{
			public seq1515_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1515_filter closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1515_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
							state=2;
							// As in seq1511, only the first item of the input is searched for ITR2
							// children.
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if(!var2_filter_elements_qname.MoveNext())
							{
								state=3;
								break;
							}
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current=var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
				}
			}
	        
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
        
		/// <summary>
		/// Three-item sequence for the AdjTotBFLossInBFLA chain, built like seq1512: given
		/// attribute, new attribute with value "n", then the converted HPLossCF string.
		/// </summary>
		private class seq1516_seq_: IEnumerable
		{
			public seq1516_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1516_seq_ closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1516_seq_ closure;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
						state=2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state=3;
						current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						case 3:
						state=0;
						// The path is ScheduleCFL, AdjTotBFLossInBFLA, LossSummaryDetail,
						// HPLossCF, read from var3_current with the same parse and conversion
						// chain as seq1512.
						current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
	        
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
        
		/// <summary>
		/// Outer filter of the CurrentAYloss chain, stacked on seq1518 and seq1519 in the same way
		/// as seq1513.
		/// </summary>
		private class seq1517_filter: IEnumerable
		{
			public seq1517_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator
			{
				public Enumerator(seq1517_filter closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1517_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
							state=2;
							var2_filter=((IEnumerable) new seq1518_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext())
							{
								state=3;
								break;
							}
							// Requires HPLossCF under the first LossSummaryDetail of the first
							// CurrentAYloss of the first ScheduleCFL; a miss at any level drops
							// the item.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current=var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
	        
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
        
		/// <summary>
		/// Middle filter of the CurrentAYloss chain: it keeps ITR2 elements from seq1519 whose
		/// first ScheduleCFL has a CurrentAYloss child.
		/// </summary>
		private class seq1518_filter: IEnumerable
		{
			public seq1518_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1518_filter closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1518_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
							state=2;
							var2_filter=((IEnumerable) new seq1519_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext())
							{
								state=3;
								break;
							}
							// This presence check on CurrentAYloss is the only test added at this
							// level.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current=var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
				}
			}
	        
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
        
		/// <summary>
		/// Base filter of the CurrentAYloss chain, again yielding ITR2 children of the input's
		/// first item that contain ScheduleCFL.
		/// </summary>
		private class seq1519_filter: IEnumerable
		{
			public seq1519_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1519_filter closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1519_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
							state=2;
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if(!var2_filter_elements_qname.MoveNext())
							{
								state=3;
								break;
							}
							// A match returns at once; items without ScheduleCFL make the loop go
							// round in state 2 and fetch the next child.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current=var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
				}
			}
	        
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
        
		/// <summary>
		/// Three-item sequence for the CurrentAYloss chain; its first two items are produced
		/// exactly as in seq1512 and seq1516.
		/// </summary>
		private class seq1520_seq_: IEnumerable
		{
			public seq1520_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1520_seq_ closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1520_seq_ closure;
				int state=1;
				
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
						case 1:
						state=2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state=3;
						current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						case 3:
						state=0;
						// Reads HPLossCF through ScheduleCFL, CurrentAYloss and LossSummaryDetail
						// of var3_current, taking the first match each time, and yields its
						// converted string as the last item.
						current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
	        
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
        
		private partial class seq1521_filter: IEnumerable
		{
			/// <summary>
			/// Holds the input sequence that its enumerator filters; nothing is read until
			/// enumeration begins.
			/// </summary>
			public seq1521_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1521_filter closure)
				{
					this.closure=closure;
				}
				
				object current; int pos;
				seq1521_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the not-started state used by the other filters in this class.
				/// </summary>
				int state=1;
				
				/// <summary>
				/// Like the other enumerators, this puts the machine in state 0 and zeroes the
				/// count rather than returning it to state 1.
				/// </summary>
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current 
				{
					get {
						return current;
					}
				}
			}
	        
			/// <summary>
			/// The input sequence given to the constructor, kept for every enumerator created from
			/// this object.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
        
	}
}
