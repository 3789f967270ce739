/*
 * Defines seq777_seq_, a lazy three-item sequence. Its enumerator yields the stored
 * var1_create_attribute_qname node, then a new attribute named var2_create_qname holding the boxed
 * string n, then a string derived from var3_current. The state field selects which item the next
 * MoveNext produces and reaches 0 after the third. Each GetEnumerator call gives an independent
 * Enumerator, and the deep element lookup for the last item runs only when that item is requested.
 */
using System;
using System.Collections;

using Altova;
using Altova.Mapforce;
using CoreFunctions = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region Lazy MapForce 2017 Helpers
		
		#endregion
		
		#region XSLT Compatibility Helpers
		
		#endregion
		
		private class seq777_seq_ : System.Collections.IEnumerable
		{
			public seq777_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(seq777_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region System.Collections.IEnumerator Members
				/// <summary>
				/// Reset returns to the start state, so the three items are produced again after a
				/// reset.
				/// </summary>
				public void Reset()
				{
					state = 1;
					// pos is cleared as well, so Position counts up from 1 again as the items are
					// replayed.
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
				#endregion
				
				#region System.Collections.IEnumerator Member Impementations
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// state machine begin
							case 1: 
								state = 2;
								// Setting state to 2 before returning means the next call produces
								// the attribute; pos is now 1.
								current = closure.var1_create_attribute_qname; pos++; return true ;
							case 2: 
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n")); pos++; return true ;
							case 3: 
								state = 0;
								// Walks from var3_current through the first ScheduleCGFor23,
								// LongTermCapGain23, OtherAssetProviso112, DeductSec48 and
								// AquisitCostNoIndex elements, five levels in all, and reads the
								// last element's text. That text is parsed as a decimal and passed
								// through integer, unsigned long, decimal and double before
								// becoming a string. A text of 1200 stays 1200 at every numeric
								// step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AquisitCostNoIndex", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true ;
							// state machine end
						}
						
					}
					return false;
				}
				#endregion
				
				#region System.IDisposable Members
				/// <summary>
				/// Left empty since no inner enumerator is opened by this sequence.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
				
				private object current;
				private int pos;
				private seq777_seq_ closure;
				
				#region Local Variables
				#endregion
				
	
				// Local variables are kept alive in the state machine
				// to implement lazy evaluation semantics
				private int state = 1; // set to 1 for lazy evaluation; set to 0 for eager evaluation
			}
			#region System.Collections.IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the third item's five-level element path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
