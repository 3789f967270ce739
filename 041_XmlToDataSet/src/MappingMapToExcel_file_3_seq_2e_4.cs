/*
 * Defines seq768_seq_, a fixed three-item sequence produced lazily from the three values given to
 * its constructor. The first MoveNext yields var1_create_attribute_qname as given. The second
 * yields a new attribute named by var2_create_qname holding the boxed string n. The third yields a
 * string computed from var3_current. State then drops to 0, so every later call returns false.
 * Each GetEnumerator call starts a fresh Enumerator at state 1, and the third value is computed
 * only when that step is reached.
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
		
		private class seq768_seq_ : System.Collections.IEnumerable
		{
			public seq768_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(seq768_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region System.Collections.IEnumerator Members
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
								// Each case sets the next state before returning, so the following
								// MoveNext resumes at the next item; pos becomes 1, 2 and 3 across
								// the three calls.
								current = closure.var1_create_attribute_qname; pos++; return true ;
							case 2: 
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n")); pos++; return true ;
							case 3: 
								state = 0;
								// Descends from var3_current through the first ScheduleCGFor23,
								// LongTermCapGain23, OtherAssetNoProviso112 and
								// ExemptionOrDednUs54s elements and reads the last one's text. It
								// converts that text through decimal, integer, unsigned long,
								// decimal and double to a string, in that order. For example, a
								// text of 2500 stays 2500 at every step before becoming a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true ;
							// state machine end
						}
						
					}
					return false;
				}
				#endregion
				
				#region System.IDisposable Members
				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator between
				/// calls.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
				
				private object current;
				private int pos;
				private seq768_seq_ closure;
				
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
			/// The context node from which the third item's element path starts; it is not read
			/// until the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
