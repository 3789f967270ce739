/*
 * Defines seq778_filter, a lazy sequence that draws candidates from a seq779_filter built over the
 * same source. It yields only those candidates whose first ScheduleCGFor23 child holds a
 * LongTermCapGain23 element. Each GetEnumerator call creates an independent Enumerator. That
 * Enumerator opens the inner enumerator on the first MoveNext, keeps it in var2_filter between
 * calls, and disposes and clears it at the end of the sequence or on Dispose.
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
		
		private class seq778_filter : System.Collections.IEnumerable
		{
			public seq778_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(seq778_filter closure)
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
						// The inner sequence is constructed only when the first item is requested;
						// until then the stored source is not read.
						var2_filter = new seq779_filter(closure.var1_filter_elements_qname).GetEnumerator();
						var2_labelext_filter:
						while (true)
						{
							state = 2;
							if (! var2_filter.MoveNext()) { state = 3; goto var2_labelnext; }
							// The candidate is cast to a node and searched for its first
							// ScheduleCGFor23 child. It is yielded only when that child contains
							// at least one LongTermCapGain23 element; otherwise the loop asks the
							// inner enumerator for the next candidate.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
	
						// State is still 2 at this point, so the next MoveNext jumps straight back
						// into the loop instead of recreating the inner filter.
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
				private int pos;
				private seq778_filter closure;
				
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
			/// The source is stored untouched and handed to seq779_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
