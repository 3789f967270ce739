/*
 * Builds lazy node sequences that select ITR6 elements from an input and turn values under
 * ScheduleCYLA into three-item outputs. For each value path there are three stacked filter
 * enumerators. The innermost yields the ITR6 children of the input's first item that contain
 * ScheduleCYLA. The middle one keeps those whose first ScheduleCYLA has TotalCurYr, and the outer
 * one keeps those whose first TotalCurYr has a given child such as TotHPlossCurYr, TotBusLoss or
 * TotOthSrcLossNoRaceHorse. The seq_ classes read a path from one stored node and emit a node, a
 * new attribute and the value as text. Every enumerator is a state machine where state 1 is "not
 * started" and 0 is "finished", so no work happens until MoveNext is called.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using Altova.Mapforce;
	using Altova.Types;
	using Altova.Functions;
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2684_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, and returns false on the fourth. The
				/// items are the stored attribute node, a new attribute, and the value found at
				/// ScheduleCYLA/ProfitFrmRaceHorse/IncCYLA/IncOfCurYrAfterSetOff under the stored
				/// node, as text.
				/// </summary>
				public bool MoveNext()
				{
					// Each case sets the next state before returning, so the following call
					// resumes at the next item; state 0 skips the loop entirely.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// The attribute is built on each call from the stored QName and the boxed
						// literal text, so every enumeration yields a fresh attribute object.
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first match at each of the four levels. Its text is parsed
							// as a decimal, converted to an integer, then to unsigned long, back
							// to decimal, then to double and finally to a string. For example, the
							// text "1500" comes out as "1500".
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is already 0, that is, after the third item or after
					// Reset.
					return false;
				}
				
				public void Dispose()
				{}
				
			}
			
		}
		
		/// <summary>
		/// Outer filter of the TotHPlossCurYr path: it passes through the ITR6 elements yielded by
		/// seq2686_filter whose first ScheduleCYLA has a first TotalCurYr with at least one
		/// TotHPlossCurYr child.
		/// </summary>
		private class seq2685_filter : IEnumerable
		{
			/// <summary>
			/// The sequence whose first item is the element the ITR6 children are read from; it is
			/// only handed down to the inner filters.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq2685_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			/// <summary>
			/// Every call returns a new enumerator over the same stored input, so the sequence can
			/// be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last element that passed the test; it stays set after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; after two matches it is 2.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_6.seq2685_filter closure;
				/// <summary>
				/// Enumerator of the inner filter; it is created on the first MoveNext and cleared
				/// once the inner sequence is exhausted.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2685_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which makes later MoveNext calls return false at once; the
				/// inner enumerator is not touched here.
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
				/// Pulls items from the inner filter until one passes the test or the inner
				/// sequence ends. Items that fail are skipped by looping back through case 2
				/// without returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Building the inner chain here rather than in the constructor keeps
							// every level lazy and gives each enumeration its own inner
							// enumerator.
							var2_filter = new MappingMapToExcel_file_6.seq2686_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// The test only looks under the first ScheduleCYLA and its first
							// TotalCurYr. An ITR6 whose TotHPlossCurYr sits only under a later
							// TotalCurYr is therefore dropped.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotHPlossCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						// Releases the inner enumerator once, on the call that finds the end, and
						// then reports the end.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets callers that stop early release the inner enumerator too; clearing the
				/// field means the same enumerator is never released twice from this object.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Middle filter: passes through ITR6 elements from seq2687_filter whose first ScheduleCYLA
		/// has a TotalCurYr child. It feeds seq2685_filter.
		/// </summary>
		private class seq2686_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2686_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2686_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2686_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The innermost filter receives the same input sequence unchanged;
							// only it reads from that input.
							var2_filter = new MappingMapToExcel_file_6.seq2687_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// The existence of ScheduleCYLA is already guaranteed by the inner
							// filter, so only TotalCurYr is checked at this level.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Innermost filter: reads the ITR6 children of the first item of the input sequence and
		/// yields only those that have a ScheduleCYLA child.
		/// </summary>
		private class seq2687_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2687_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2687_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children; it is created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2687_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first item of the input is searched. A second item in the
							// input sequence contributes no ITR6 elements.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Elements without ScheduleCYLA are skipped, so the outer filters can
							// rely on at least one ScheduleCYLA being present.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						// The child enumerator is disposed and nulled before returning false. This
						// way a later Dispose call finds nothing left to release.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence for the TotHPlossCurYr value of one node. It reads the same
		/// ScheduleCYLA/TotalCurYr/TotHPlossCurYr path that the seq2685_filter chain checks for
		/// existence.
		/// </summary>
		private class seq2688_seq_ : IEnumerable
		{
			/// <summary>
			/// Node returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node under which ScheduleCYLA is looked up for the third item.
			/// </summary>
			private IMFNode var3_current;
			
			public seq2688_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Holds no inner enumerator, so Dispose has nothing to release.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2688_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2688_seq_ closure)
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
				
				/// <summary>
				/// Returns true exactly three times and then false. Position counts up to 3 as
				/// items are yielded.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						// First item: the stored node itself, with no copying or lookup.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// Second item: a new attribute named by the stored QName, holding the
						// literal text.
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the first TotHPlossCurYr under the first TotalCurYr of the
							// first ScheduleCYLA. It passes the text through decimal, integer,
							// unsigned long, decimal and double before formatting it, so a value
							// such as "320" yields "320".
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotHPlossCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{}
				
			}
			
		}
		
		/// <summary>
		/// Outer filter of the TotBusLoss path: keeps ITR6 elements from seq2690_filter whose first
		/// ScheduleCYLA has a first TotalCurYr with a TotBusLoss child.
		/// </summary>
		private class seq2689_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2689_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2689_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2689_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2690_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// The path matches the one seq2692_seq_ reads, so an element that
							// passes here has a TotBusLoss node for that conversion.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotBusLoss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Middle filter of the TotBusLoss path; it applies the same TotalCurYr check as
		/// seq2686_filter, on top of seq2691_filter.
		/// </summary>
		private class seq2690_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2690_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2690_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2690_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2691_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Only the first ScheduleCYLA is examined; a TotalCurYr under a later
							// ScheduleCYLA does not count.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Innermost filter of the TotBusLoss path; it works like seq2687_filter, yielding the ITR6
		/// children of the first input item that contain ScheduleCYLA.
		/// </summary>
		private class seq2691_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2691_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2691_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2691_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Same lookup as in seq2687_filter, repeated here so this chain does
							// not share enumerators with the other paths.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// A failing element does not end the sequence; case 2 runs again for
							// the next ITR6 child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence for the TotBusLoss value: the stored node, a new attribute, then the
		/// converted number as text.
		/// </summary>
		private class seq2692_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2692_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2692_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2692_seq_ closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute value is the same literal used by the other seq_
							// classes; only the QName passed in varies.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The path is ScheduleCYLA/TotalCurYr/TotBusLoss, taking the first
							// match at each level. The number goes through the same conversion
							// chain as in seq2688_seq_, so "75" becomes "75".
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotBusLoss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{}
				
			}
			
		}
		
		/// <summary>
		/// Outer filter of the TotOthSrcLossNoRaceHorse path, on top of seq2694_filter. It keeps
		/// elements whose first ScheduleCYLA has a first TotalCurYr containing that child.
		/// </summary>
		private class seq2693_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2693_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2693_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2693_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2694_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Only the child name differs from the checks in seq2685_filter and
							// seq2689_filter; the two upper levels of the path are the same.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Middle filter of the TotOthSrcLossNoRaceHorse path; it requires TotalCurYr under the
		/// first ScheduleCYLA of each ITR6 element from seq2695_filter.
		/// </summary>
		private class seq2694_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2694_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2694_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2694_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2695_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Innermost filter of the TotOthSrcLossNoRaceHorse path; it yields the ITR6 children of
		/// the input's first item that have ScheduleCYLA.
		/// </summary>
		private class seq2695_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2695_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2695_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2695_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The ITR6 element is looked up in its own namespace, which differs
							// from the namespace used for ScheduleCYLA and the elements below it.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						// After this case state is 0, so any further MoveNext skips the loop and
						// returns false without touching the nulled enumerator.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			
		}
		
		private partial class seq2696_seq_ : IEnumerable
		{
			/// <summary>
			/// Same three inputs as the other seq_ classes: a node to return first, a QName for a
			/// new attribute, and the node that the value path is read from.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		}
	}
}
