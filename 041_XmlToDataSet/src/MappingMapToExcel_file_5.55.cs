/*
 * Turns XML input into lazily evaluated sequences of nodes and values for a mapping that reads
 * short-term capital gain amounts. The filter classes take the first node of an input sequence,
 * walk to its ITR5 child elements and keep only those holding the element path a later value is
 * read from; outer filters wrap inner ones, so each adds one more path test. The seq_ classes
 * yield three items in order: a node they were given, a new attribute holding "n", and the text of
 * one amount element after decimal and integer conversions. Every enumerator shares one state
 * machine: 1 not started, 2 running, 3 cleanup, 0 finished.
 */
using System.Collections.Generic;

namespace XmlToDataSet
{
	/**
	 * Contains the transformation code for the selected MapForce mapping.
	 */
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq578_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields exactly three items, one per call to MoveNext, reading the values it needs
			/// from the seq578_seq_ instance it was built with. Nothing is computed until MoveNext
			/// runs, so a change in closure fields before enumeration is seen by the enumeration.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 means no item has been produced yet; each MoveNext moves it forward, and
				/// 0 ends the loop in MoveNext so every later call returns false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the last item produced; it is null before the first MoveNext and keeps the
				/// third item after enumeration ends, since the finishing call does not clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts produced items, raised just before each true return, so Position is 1
				/// after the first item and 3 after the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// Source of the three inputs: the node yielded first, the name of the new
				/// attribute and the node the amount path starts from.
				/// </summary>
				private MappingMapToExcel_file_5.seq578_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_5.seq578_seq_ closure)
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
						return this.pos;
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
				/// Each case sets the next state before it returns, so the following call resumes
				/// at the right step without any loop iteration. Trace: calls 1, 2 and 3 return
				/// true with states 2, 3 and 0 left behind; call 4 finds state 0, skips the loop
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The first item is the node held by the closure, passed through
							// unchanged.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// The second item is a newly created attribute whose name is the
							// closure's QName and whose value is the boxed string "n"; a new
							// attribute is built on every enumeration.
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Reads from the start node along ScheduleCG, ShortTermCapGain and
							// STCGSec111A, taking only the first matching child at each level,
							// then parses the element text as a decimal. The value passes through
							// integer and long conversions and is turned back into a decimal, then
							// a double, and finally rendered as a string, so that string is what
							// the third item holds. Setting state 0 here makes this the final
							// item.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("STCGSec111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current))))))))))))); pos++; return true;
						}
					}
					// Reached only when state is already 0, which is after the third item.
					return false;
				}
				
				public void Dispose()
				{
					}
				}
			}
	
	/// <summary>
	/// Filters the ITR5 elements found by seq580_filter and keeps those whose first ScheduleCG
	/// child has at least one ShortTermCapGain child. Nodes pass through unchanged and in input
	/// order.
	/// </summary>
	private class seq579_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Input sequence handed on to seq580_filter; only its first item is used further down the
		/// chain.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq579_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
		/// <summary>
		/// Returns a fresh enumerator on each call, so every enumeration rebuilds the inner filter
		/// and reruns all tests from the start.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq579_filter.Enumerator(this);
			}
		
		/// <summary>
		/// Pulls candidates from an inner seq580_filter enumerator and yields those that pass this
		/// level's test. The inner enumerator is created lazily and released either when it is
		/// exhausted or on Dispose.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq579_filter closure;
			/// <summary>
			/// Inner enumerator; null until the first MoveNext and set back to null after cleanup.
			/// </summary>
			private System.Collections.IEnumerator var2_filter = null;
			
			public Enumerator(MappingMapToExcel_file_5.seq579_filter closure)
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
					return this.pos;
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
			/// The while loop lets non-yielding steps (setup, a rejected candidate, the switch to
			/// cleanup) continue without returning. Example: if the inner sequence yields A, which
			/// lacks ShortTermCapGain, and then B, which has it, the first call loops past A and
			/// returns B; the next call finds the inner sequence exhausted, moves to state 3 and
			/// returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						// Setup runs once, on the first MoveNext; the break leads straight into
						// state 2 within the same call.
						case 1: state = 2; var2_filter = (System.Collections.IEnumerator)(new MappingMapToExcel_file_5.seq580_filter(closure.var1_filter_elements_qname)).GetEnumerator(); break;
						case 2: 
							state = 2;
							// An exhausted inner sequence moves to cleanup instead of returning,
							// so disposal happens in the same call that reports the end.
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								break;
								}
							// Only the first ScheduleCG child of the candidate is examined; a
							// ShortTermCapGain under a later ScheduleCG sibling does not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) 
							{
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;
								}
							break;
						// Releases the inner enumerator once it is done and leaves state 0, so
						// later calls return false at once.
						case 3: 
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				return false;
				}
			
			/// <summary>
			/// Lets a caller that stops early release the inner enumerator before it is exhausted.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}
	
	/// <summary>
	/// The innermost filter of this chain. It takes the first item of the input sequence as a node,
	/// lists its ITR5 child elements and yields those with at least one ScheduleCG child. An input
	/// sequence whose first node has no ITR5 children yields nothing.
	/// </summary>
	private class seq580_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq580_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq580_filter.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq580_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname = null;
			
			public Enumerator(MappingMapToExcel_file_5.seq580_filter closure)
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
					return this.pos;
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
						// Gets the ITR5 children of the first input item once and keeps their
						// enumerator across calls, so later calls continue from the last candidate
						// instead of searching again.
						case 1: state = 2; var2_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)closure.var1_filter_elements_qname)).GetEnumerator(); break;
						case 2: 
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								break;
								}
							// This test only checks that ScheduleCG exists; deeper paths are
							// tested by the outer filters that wrap this one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
							{
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								}
							break;
						case 3: 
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
	/// Yields a node, an attribute and an amount string in that order for the STCGNotSec111A
	/// element. It differs from seq578_seq_ only in the last element name of the path.
	/// </summary>
	private class seq581_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		/// <summary>
		/// Stores the three inputs as given; none is read until the enumerator's MoveNext runs.
		/// </summary>
		public seq581_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq581_seq_.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq581_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_5.seq581_seq_ closure)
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
					return this.pos;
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
						// The first item is the given node itself, unchanged.
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
						// Same conversion chain as in seq578_seq_, but the path ends at
						// STCGNotSec111A under ScheduleCG and ShortTermCapGain, with only the
						// first match taken at each step.
						case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("STCGNotSec111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current))))))))))))); pos++; return true;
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
	/// The outermost of three filters: seq584_filter finds ITR5 elements with ScheduleCG,
	/// seq583_filter keeps those with a Short-Term-Under-111A entry, and this class keeps those
	/// whose DateRange holds Upto15Of6. Each level repeats the path checks of the level below from
	/// the ITR5 node.
	/// </summary>
	private class seq582_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq582_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq582_filter.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq582_filter closure;
			private System.Collections.IEnumerator var2_filter = null;
			
			public Enumerator(MappingMapToExcel_file_5.seq582_filter closure)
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
					return this.pos;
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
						// Builds the seq583_filter middle level on the first call only.
						case 1: state = 2; var2_filter = (System.Collections.IEnumerator)(new MappingMapToExcel_file_5.seq583_filter(closure.var1_filter_elements_qname)).GetEnumerator(); break;
						case 2: 
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								break;
								}
							// Walks ScheduleCG, AccruOrRecOfCG, Short-Term-Under-111A and
							// DateRange using the first match at each step, then requires at least
							// one Upto15Of6 child. The lower filters already guaranteed the first
							// three elements exist, so this test decides on DateRange and
							// Upto15Of6 alone.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Upto15Of6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))))) 
							{
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;
								}
							break;
						case 3: 
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				return false;
				}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}
	
	/// <summary>
	/// The middle filter: keeps ITR5 elements from seq584_filter whose first ScheduleCG and first
	/// AccruOrRecOfCG lead to at least one Short-Term-Under-111A element.
	/// </summary>
	private class seq583_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq583_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq583_filter.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq583_filter closure;
			private System.Collections.IEnumerator var2_filter = null;
			
			public Enumerator(MappingMapToExcel_file_5.seq583_filter closure)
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
					return this.pos;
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
						case 1: state = 2; var2_filter = (System.Collections.IEnumerator)(new MappingMapToExcel_file_5.seq584_filter(closure.var1_filter_elements_qname)).GetEnumerator(); break;
						case 2: 
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								break;
								}
							// Requires the first AccruOrRecOfCG of the first ScheduleCG to have a
							// Short-Term-Under-111A child; an AccruOrRecOfCG that lacks one
							// rejects the candidate even if a sibling AccruOrRecOfCG has it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
							{
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;
								}
							break;
						case 3: 
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				return false;
				}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}
	
	/// <summary>
	/// Same test as seq580_filter: the ITR5 children of the first input node that contain
	/// ScheduleCG, serving here as the base of the Upto15Of6 chain.
	/// </summary>
	private class seq584_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq584_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq584_filter.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq584_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname = null;
			
			public Enumerator(MappingMapToExcel_file_5.seq584_filter closure)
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
					return this.pos;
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
						// Only the first item of the input sequence is searched; ITR5 elements
						// under later items are never visited.
						case 1: state = 2; var2_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)closure.var1_filter_elements_qname)).GetEnumerator(); break;
						case 2: 
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								break;
								}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
							{
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								}
							break;
						case 3: 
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
	/// Yields the given node, a new attribute with value "n" and the Upto15Of6 amount for the
	/// date-range entry of Short-Term-Under-111A.
	/// </summary>
	private class seq585_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq585_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq585_seq_.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq585_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_5.seq585_seq_ closure)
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
					return this.pos;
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
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
						// Follows the five-step path from ScheduleCG down to Upto15Of6, parses its
						// text as a decimal and truncates it through integer conversion. Unlike
						// the ShortTermCapGain sequences, the value passes through unsigned long
						// conversions before being rendered from a double.
						case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Upto15Of6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current))))))))))))))))); pos++; return true;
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
	/// Keeps ITR5 elements from seq587_filter whose first ScheduleCG and AccruOrRecOfCG hold a
	/// Short-Term-Under-111A element, with the same test as seq583_filter but over its own inner
	/// chain.
	/// </summary>
	private class seq586_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq586_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq586_filter.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq586_filter closure;
			private System.Collections.IEnumerator var2_filter = null;
			
			public Enumerator(MappingMapToExcel_file_5.seq586_filter closure)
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
					return this.pos;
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
						// Creates its own seq587_filter over the same input, so each enumeration
						// searches the document again instead of sharing results with the
						// Upto15Of6 chain.
						case 1: state = 2; var2_filter = (System.Collections.IEnumerator)(new MappingMapToExcel_file_5.seq587_filter(closure.var1_filter_elements_qname)).GetEnumerator(); break;
						case 2: 
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								break;
								}
							// Unlike seq582_filter, this level does not look inside DateRange, so
							// an entry lacking Up16Of6To15Of9 still passes.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
							{
								state = 2;
								current = var2_filter.Current;
								pos++;
								return true;
								}
							break;
						case 3: 
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				return false;
				}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}
	
	/// <summary>
	/// Base of the second Short-Term-Under-111A chain: ITR5 children of the first input node that
	/// have ScheduleCG.
	/// </summary>
	private class seq587_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq587_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq587_filter.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq587_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname = null;
			
			public Enumerator(MappingMapToExcel_file_5.seq587_filter closure)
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
					return this.pos;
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
						// Evaluated once per enumeration; an empty input sequence makes First
						// yield no node for the search.
						case 1: state = 2; var2_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)closure.var1_filter_elements_qname)).GetEnumerator(); break;
						case 2: 
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								break;
								}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
							{
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								}
							break;
						case 3: 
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
	/// Yields the given node, a new attribute holding "n" and the Up16Of6To15Of9 amount from the
	/// DateRange of the first Short-Term-Under-111A entry.
	/// </summary>
	private class seq588_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq588_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq588_seq_.Enumerator(this);
			}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq588_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_5.seq588_seq_ closure)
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
					return this.pos;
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
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
						// Same unsigned conversion chain as seq585_seq_ applied to Up16Of6To15Of9;
						// the filters before it do not check that this element exists.
						case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Up16Of6To15Of9", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current))))))))))))))))); pos++; return true;
						}
					}
				return false;
				}
			
			public void Dispose()
			{
				}
			}
		}
	
	private partial class seq589_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Input sequence kept as given; it is read only when enumeration starts.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq589_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
		/// <summary>
		/// A new enumerator per call keeps separate enumerations independent, each with its own
		/// state and position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_5.seq589_filter.Enumerator(this);
			}
		
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Starts at 1 so the first MoveNext runs setup, as in the other enumerators.
			/// </summary>
			private int state = 1;
			private object current;
			private int pos;
			private MappingMapToExcel_file_5.seq589_filter closure;
			/// <summary>
			/// Inner enumerator slot; null until setup creates it.
			/// </summary>
			private System.Collections.IEnumerator var2_filter = null;
			
			public Enumerator(MappingMapToExcel_file_5.seq589_filter closure)
			{
				this.closure = closure;
				}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
				}
			}
		}
	}
}
