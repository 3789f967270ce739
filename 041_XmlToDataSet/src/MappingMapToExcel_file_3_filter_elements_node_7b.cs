/*
 * Implements the lazy MoveNext and Dispose of seq767_filter's enumerator. On the first call it
 * takes the first item of closure.var1_filter_elements_qname and walks that node's ITR3 child
 * elements. It yields each child that has at least one ScheduleCGFor23 child. The state value
 * records where the next call resumes: 1 starts the walk, 2 continues it, and 0 means the sequence
 * is finished.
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
		
		private partial class seq767_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
								goto var2_labelext_filter_elements_qname;
							case 3: 
								goto var2_labelnext;
							default: 
								continue;
						}
						state = 2;
						var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						var2_labelext_filter_elements_qname:
						while (true)
						{
							state = 2;
							// When the children run out, control jumps to the end label, which
							// disposes the child enumerator, clears it and sets state 0, so every
							// later call returns false at once.
							if (! var2_filter_elements_qname.MoveNext()) { state = 3; goto var2_labelnext; }
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
	
						// Yielding leaves state at 2, so the next call jumps back into the loop
						// and moves past this element instead of restarting the walk.
						current = var2_filter_elements_qname.Current; pos++; return true;
						// state machine end
						var2_labelnext:
						state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				#endregion
				
				#region System.IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
	}
}
