/*
 * Defines seq776_filter, a lazily evaluated list of the ITR3 child elements of the first source
 * item that contain a ScheduleCGFor23 element. The Enumerator opens the child enumerator on its
 * first MoveNext and keeps it between calls in var2_filter_elements_qname. It yields one matching
 * child per call and tracks the count in pos. When the children are used up, or when Dispose runs,
 * the child enumerator is disposed and cleared, and state 0 makes any further MoveNext return
 * false.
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
		
		private class seq776_filter : System.Collections.IEnumerable
		{
			public seq776_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(seq776_filter closure)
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
								goto var2_labelext_filter_elements_qname;
							case 3: 
								goto var2_labelnext;
							default: 
								continue;
						}
						state = 2;
						// Only the first item of the source is used as the parent node, so a
						// source holding several nodes yields the children of the first one alone.
						var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						var2_labelext_filter_elements_qname:
						while (true)
						{
							state = 2;
							if (! var2_filter_elements_qname.MoveNext()) { state = 3; goto var2_labelnext; }
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
	
						// Returning with state still 2 lets the next call resume the loop at the
						// label and skip over the element just returned.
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
				
				private object current;
				/// <summary>
				/// Closure reference through which MoveNext reaches the stored source on its first
				/// run.
				/// </summary>
				private int pos;
				private seq776_filter closure;
				
				#region Local Variables
				private System.Collections.IEnumerator var2_filter_elements_qname;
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
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
