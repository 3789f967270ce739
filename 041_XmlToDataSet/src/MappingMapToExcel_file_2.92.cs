/*
 * Builds lazy, pull-based node sequences for an XML-to-spreadsheet mapping over ITR2 documents,
 * each as a state-machine enumerator that holds a reference to its creating object as closure. The
 * filter classes take the first item of an input sequence, walk its ITR2 child elements and yield
 * only those whose first ScheduleCYLA child has a LossRemAftSetOff child, and in the outer filters
 * also one named balance element under it. The three-item sequence classes yield a given attribute
 * node, a new attribute valued "n", then a balance element's value re-rendered as whole-number
 * text. Nothing is computed until MoveNext is called.
 */
using System;
using Altova;
namespace XmlToDataSet
{
	#region Supplementary Namespace Declarations
	#endregion

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1009_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields ITR2 child elements of the first input item that have a LossRemAftSetOff
				/// element inside their first ScheduleCYLA child. State 1 builds the child
				/// enumerator, state 2 scans it and resumes there on the next call, state 3
				/// releases it and ends, and state 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets one call fall through from state 1 into 2 and then 3 without
					// returning, so an input with no matching child finishes in a single call.
					while(state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first item of the captured sequence is searched, and the
							// cast to a node throws InvalidCastException if that item is not one.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							// Each call continues the same child enumerator from where the
							// previous match left it, so every child is tested once and in
							// document order.
							while(var2_filter_elements_qname.MoveNext())
							{
								// Only the first ScheduleCYLA child is inspected; a match there
								// with no LossRemAftSetOff element rejects the child even if a
								// later ScheduleCYLA would pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// The matching child becomes Current and pos counts yielded
									// items, so after three matches Position is 3.
									current = var2_filter_elements_qname.Current; pos++; return true;
								}
							}
							// The child enumerator is exhausted here; falling into state 3
							// releases it in this same call.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releasing and nulling the child enumerator at the end means a later
							// Dispose only passes null to the release helper.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					
					// Reached only when MoveNext is called with state already 0, after the
					// sequence has ended or after Reset.
					return false;
				}
				/// <summary>
				/// Releases the child enumerator when the caller stops early, for example while a
				/// scan is paused in state 2.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		/// <summary>
		/// A fixed three-item sequence: the supplied attribute node, a new attribute built from the
		/// supplied name with the value "n", and the text of BalHPlossCurYrAftSetoff found under
		/// ScheduleCYLA and LossRemAftSetOff of the supplied node.
		/// </summary>
		private class seq1010_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created fresh as the second item on each enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose first ScheduleCYLA child is searched for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1010_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Items are computed only when reached, so the element lookup for the third item runs
			/// only if the caller asks for it.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last item yielded; null before the first MoveNext because the field starts at
				/// its default.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; it reaches 3 when the
				/// sequence is read to the end.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_2.seq1010_seq_ closure;
				/// <summary>
				/// Next item to produce: 1, 2 and 3 select the items in order, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1010_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 puts the enumerator in its finished state, so the next
				/// MoveNext returns false at once; a new pass needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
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
				
				/// <summary>
				/// Each case sets the following state before returning, so successive calls produce
				/// items 1, 2 and 3 and the fourth call leaves the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1 : { 
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++; 
								return true; 
							}
							case 2 : { 
								state = 3; 
								// A new attribute node is created on every enumeration, so two
								// passes yield two distinct attributes with equal name and value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; 
								return true; 
							}
							// State goes to 0 before the value is computed, so if the parse or
							// conversion throws, the enumerator stays finished.
							case 3 : { 
								state = 0; 
								// The element text is parsed as decimal, passed through integer
								// and unsigned long, then back through decimal and double to text,
								// so any fractional part is lost. For text "500" the steps give
								// 500, 500, 500, 500 and 500.0 before formatting, while a negative
								// value must pass the unsigned long step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalHPlossCurYrAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true; 
							}
						}
					}
					
					// Reached when MoveNext is called after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, since each item is built directly from the closure
				/// fields, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
		}
		
		/// <summary>
		/// Narrows the seq1012_filter results to ITR2 elements whose LossRemAftSetOff, inside the
		/// first ScheduleCYLA, has a BalBusLossAftSetoff child. It uses the same state layout as
		/// the other filters.
		/// </summary>
		private class seq1011_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed on unchanged to the inner seq1012_filter, which reads only its
			/// first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1011_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1011_filter closure;
				
				/// <summary>
				/// Enumerator of the inner filter; it is open from state 1 until state 3 or Dispose
				/// releases it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1011_filter closure)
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
					while(state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner filter has already checked that LossRemAftSetOff exists,
							// and this level adds the BalBusLossAftSetoff check on top of it.
							var2_filter = new seq1012_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while(var2_filter.MoveNext())
							{
								// Walks the same path the inner filter tested, always taking the
								// first ScheduleCYLA and the first LossRemAftSetOff, then requires
								// at least one BalBusLossAftSetoff below them.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalBusLossAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// Yields the ITR2 element itself, not the balance element, so
									// callers can walk from it again.
									current = var2_filter.Current; pos++; return true;
								}
							}
							// No more candidates from the inner filter, so fall through and
							// release it in this call.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// The release helper is called on the inner filter's enumerator, whose
							// own Dispose releases its child enumerator in turn.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					
					return false;
				}
				/// <summary>
				/// Covers early abandonment; after normal completion var2_filter is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		
		/// <summary>
		/// Base filter with the same logic as seq1009_filter: yields ITR2 children of the first
		/// input item whose first ScheduleCYLA holds a LossRemAftSetOff element. seq1011_filter
		/// wraps it.
		/// </summary>
		private class seq1012_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1012_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1012_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1012_filter closure)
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
					while(state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The child enumerator is created lazily on the first MoveNext, not in
							// the constructor, so building the filter touches no nodes.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while(var2_filter_elements_qname.MoveNext())
							{
								// A missing ScheduleCYLA or a ScheduleCYLA without
								// LossRemAftSetOff makes the test false and the child is skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// After returning, state stays 2, so the next call resumes
									// scanning after this child.
									current = var2_filter_elements_qname.Current; pos++; return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							// State becomes 0 before the release, so further calls return false
							// without touching the released enumerator.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq1010_seq_, but its third item is taken from
		/// BalBusLossAftSetoff, the element that seq1011_filter requires.
		/// </summary>
		private class seq1013_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1013_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1013_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1013_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1 : { 
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++; 
								return true; 
							}
							case 2 : { 
								state = 3; 
								// Second item: an attribute named by var2_create_qname whose boxed
								// value is the string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; 
								return true; 
							}
							case 3 : { 
								state = 0; 
								// Same conversion chain as the other sequences, applied to the
								// first BalBusLossAftSetoff under the first LossRemAftSetOff of
								// the first ScheduleCYLA, so text such as "1200" becomes
								// whole-number text with any fraction dropped.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalBusLossAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true; 
							}
						}
					}
					
					return false;
				}
				public void Dispose()
				{
				}
				
			}
		}
		
		/// <summary>
		/// Narrows seq1015_filter results to ITR2 elements whose LossRemAftSetOff, inside the first
		/// ScheduleCYLA, has a BalOthSrcLossNoRaceHorseAftSetoff child.
		/// </summary>
		private class seq1014_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq1015_filter; only its first item is read there.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1014_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1014_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1014_filter closure)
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
					while(state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner filter guarantees LossRemAftSetOff exists for each
							// candidate, and this level checks for the specific balance element.
							var2_filter = new seq1015_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while(var2_filter.MoveNext())
							{
								// Any number of BalOthSrcLossNoRaceHorseAftSetoff children
								// satisfies Exists; one is enough.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalOthSrcLossNoRaceHorseAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current; pos++; return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Releasing here, once the inner sequence is exhausted, frees its
							// child enumerator before this call returns false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					
					return false;
				}
				/// <summary>
				/// Safe to call whether or not MoveNext ever ran, since var2_filter is then still
				/// null or already released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		
		/// <summary>
		/// Base filter for seq1014_filter with the same ITR2, ScheduleCYLA and LossRemAftSetOff
		/// test as seq1012_filter.
		/// </summary>
		private class seq1015_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1015_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1015_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1015_filter closure)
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
					while(state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Children are filtered by qualified name, so an ITR2 element in a
							// different namespace is not matched.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while(var2_filter_elements_qname.MoveNext())
							{
								// Each test rebuilds the qualified names and filtered child lists,
								// so the cost grows with the number of ITR2 children.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current; pos++; return true;
								}
							}
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq1010_seq_, whose third item comes from
		/// BalOthSrcLossNoRaceHorseAftSetoff, the element that seq1014_filter requires.
		/// </summary>
		private class seq1016_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1016_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1016_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1016_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1 : { 
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++; 
								return true; 
							}
							case 2 : { 
								state = 3; 
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; 
								return true; 
							}
							case 3 : { 
								state = 0; 
								// The lookup always takes the first match at each level, so with
								// two ScheduleCYLA children only the first one's balance is read,
								// and its text goes through the same decimal, integer, unsigned,
								// double and string steps.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalOthSrcLossNoRaceHorseAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true; 
							}
						}
					}
					
					return false;
				}
				public void Dispose()
				{
				}
				
			}
		}
		
		private partial class seq1017_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor captures 48 values: four qualified names, one element node, 42
			/// attribute nodes, one filtered element sequence and one more name. Its enumerator
			/// reads them through closure.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			/// <summary>
			/// Sequence of filtered elements captured as given; it is stored as an enumerable and
			/// not walked here, so it stays lazy.
			/// </summary>
			private System.Collections.IEnumerable var47_filter_elements_qname;
			private Altova.Types.QName var48_create_qname;
			/// <summary>
			/// Each argument is stored as given, and nothing is evaluated when the object is built.
			/// </summary>
			public seq1017_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, System.Collections.IEnumerable var47_filter_elements_qname, Altova.Types.QName var48_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_filter_elements_qname = var47_filter_elements_qname;
				this.var48_create_qname = var48_create_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator that shares this object's captured values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last item yielded by the enumerator, held in the same way as in the other
				/// sequence classes.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, in the same way as pos in the other enumerators.
				/// </summary>
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the 48 captured values.
				/// </summary>
				private MappingMapToExcel_file_2.seq1017_seq_ closure;

			}
		}
	}
}
