/*
 * Defines seq772_filter, a lazy sequence that takes candidate elements from a seq773_filter over
 * the same source. It passes on only those whose first ScheduleCGFor23 child contains a
 * LongTermCapGain23 element. Every enumeration gets its own Enumerator with its own state,
 * position and inner enumerator. The inner enumerator is opened on the first MoveNext and released
 * either at the end of the sequence or by Dispose.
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
		
		private class seq772_filter : System.Collections.IEnumerable
		{
			public seq772_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(seq772_filter closure)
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
								break;
							case 2: 
								goto var2_labelext_filter;
							case 3: 
								goto var2_labelnext;
							default: 
								continue;
						}
						state = 2;
						// The inner filter is built here on the first call, not in the
						// constructor, so no source data is touched before enumeration begins.
						var2_filter = new seq773_filter(closure.var1_filter_elements_qname).GetEnumerator();
						var2_labelext_filter:
						while (true)
						{
							state = 2;
							if (! var2_filter.MoveNext()) { state = 3; goto var2_labelnext; }
							// Candidates from seq773_filter always carry a ScheduleCGFor23 child,
							// so First finds one. A candidate whose first such child has no
							// LongTermCapGain23 element fails Exists, and the loop tries the next
							// one.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
	
						current = var2_filter.Current; pos++; return true;
						// state machine end
						var2_labelnext:
						state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				#endregion
				
				#region System.IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				#endregion
				
				private object current;
				/// <summary>
				/// Incremented once per yielded element; Position returns it, so after two matches
				/// it reads 2.
				/// </summary>
				private int pos;
				private seq772_filter closure;
				
				#region Local Variables
				private System.Collections.IEnumerator var2_filter;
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
			
			/// <summary>
			/// The source is only stored here and forwarded to seq773_filter when enumeration
			/// starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
