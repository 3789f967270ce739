/*
 * Nested enumerable classes lazily filter and build sequences of nodes inside the partial mapping
 * class, pulling items only when MoveNext is called. Each numbered pair of filter classes is
 * chained: the outer filter creates the inner one's enumerator on its first MoveNext and keeps
 * each node the inner one yields whose first ScheduleCG child has a ShortTermCapGain child. The
 * inner one takes the first node of the input sequence and keeps those of its ITR6 children that
 * contain a ScheduleCG child. The seq_ classes each yield exactly three items: a given attribute
 * node, a new attribute whose value is "n", and one number read from under
 * ScheduleCG/ShortTermCapGain/OtherAsset of a given node and converted to a string. Every
 * enumerator is a small state machine driven by an int field: 1 is before the first item, 2 is
 * resuming inside the filter loop, 3 is cleanup, and 0 is finished.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Outer filter of its pair. It wraps seq2296_filter over the same input and passes on only
		/// nodes whose first ScheduleCG child holds at least one ShortTermCapGain child, so the
		/// nodes it yields meet both the ITR6/ScheduleCG test and this one.
		/// </summary>
		private class seq2295_filter : System.Collections.IEnumerable
		{
			public seq2295_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// The input sequence is held, not copied into a list. Each new enumerator reads it
			/// again when it first moves, so enumerating twice walks the input twice.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Returns a fresh enumerator on every call, so separate foreach loops over one
			/// instance keep separate state and do not disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Resumable enumerator: state records where MoveNext must continue after it has
			/// returned an item, and the goto labels let a later call jump straight back into the
			/// filter loop.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Count of items returned so far. It is raised just before each true return, so
				/// after the first item Position is 1.
				/// </summary>
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2295_filter closure)
				{
	    			this.closure = closure;
				}
					
				/// <summary>
				/// Starts at 1 so the first MoveNext falls through the switch and builds the inner
				/// enumerator. Any later call lands on the resume or cleanup label instead.
				/// </summary>
				int state = 1;
				private MappingMapToExcel_file_6.seq2295_filter closure;
				/// <summary>
				/// Enumerator of the inner filter. It stays null until the first MoveNext and is
				/// set back to null once it has been disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				/// <summary>
				/// Position of the current item counted from 1, or 0 before any item has been
				/// returned.
				/// </summary>
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				/// <summary>
				/// Each true return leaves state at 2, so the next call goes to the resume label
				/// and pulls the next inner item. When the inner sequence runs out, state 3 routes
				/// control to the cleanup label, which sets state to 0, disposes the inner
				/// enumerator and returns false. The outer while is then skipped on any further
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					// State 1 breaks out of the switch to run the setup code below it. States 2
					// and 3 jump to their labels.
					switch (state) {
					case 1: break;
					case 2: goto l2;
					case 3: goto l3;
					default: continue;
					}
					
					// State is set to 2 before the inner enumerator is created, so the machine
					// counts as started from this point on.
					state = 2;
					// The inner filter is created on the first MoveNext, not in the constructor,
					// so nothing is read from the input until items are requested.
					var2_filter = new MappingMapToExcel_file_6.seq2296_filter(closure.var1_filter_elements_qname).GetEnumerator();
					// Resume point: a call made after an item was returned enters the loop here
					// and asks the inner enumerator for its next node.
					l2:
					
					while (true)
					{
						state = 2;
						// An exhausted inner sequence ends this one. State 3 is stored before the
						// jump, so the cleanup path is also what a re-entry would reach.
						if (!var2_filter.MoveNext()) { state = 3; goto l3; }
						// Test on the current node: take the first ScheduleCG child, then check
						// that it has any ShortTermCapGain child. Example: if the inner filter
						// yields A and B, and only B's ScheduleCG holds a ShortTermCapGain, the
						// loop skips A and breaks on B.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
						state = 2;
					}
					
					// The matching node becomes Current. State is still 2, so the next call
					// resumes the loop after this node.
					current = var2_filter.Current;
					pos++;
					return true;
					// Cleanup target for the end of the inner sequence.
					l3:;
                    
					state = 0;
					// Inner enumerator is released as soon as the sequence ends, without waiting
					// for the caller to dispose this enumerator.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter ); var2_filter = null ;
					return false;
					}
					// Reached when MoveNext is called with state already 0, that is, after the
					// sequence has finished.
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator, so a caller that stops early frees it. The field
				/// is cleared just as the cleanup path clears it.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter ); var2_filter = null ;
				}
			}
		}
		
		/// <summary>
		/// Inner filter of the pair used by seq2295_filter. It takes only the first node of its
		/// input, lists that node's ITR6 children and yields those that contain at least one
		/// ScheduleCG child.
		/// </summary>
		private class seq2296_filter : System.Collections.IEnumerable
		{
			public seq2296_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2296_filter closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2296_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input node, created on the first
				/// MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state) {
					case 1: break;
					case 2: goto l2;
					case 3: goto l3;
					default: continue;
					}
					
					state = 2;
					// Only the first item of the input sequence is used, and any later items are
					// ignored. ITR6 is matched by local name and by its own namespace, which
					// differs from the one used for the ScheduleCG test.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					l2:
					
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto l3; }
						// Exists is true when FilterElements gives one or more ScheduleCG
						// children. An ITR6 child with none of them is skipped, and the loop moves
						// on.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					l3:;
                    
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname ); var2_filter_elements_qname = null ;
					return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname ); var2_filter_elements_qname = null ;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence. It yields the passed-in attribute node first, then a new attribute
		/// whose value is "n", and last a numeric text taken from the BalanceCG element under
		/// var3_current.
		/// </summary>
		private class seq2297_seq_ : System.Collections.IEnumerable
		{
			public seq2297_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root of the element path read for the third item.
			/// </summary>
			private IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2297_seq_ closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2297_seq_ closure;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				/// <summary>
				/// Each case stores the next state before it returns, so three calls give the three
				/// items in fixed order and a fourth call returns false. Each case returns, so the
				/// outer while only decides whether the switch is entered at all.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
						{
							state = 2;
							// The attribute node given to the constructor is returned exactly as
							// it was passed in.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
						case 2:
						{
							state = 3;
							// A new attribute is built on every enumeration. Two passes over the
							// sequence therefore give two separate attribute objects with the same
							// name and value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						
						case 3:
						{
							// State becomes 0 before the value is computed. If parsing throws, a
							// later MoveNext returns false and does not retry.
							state = 0;
							// Path: first ScheduleCG, its first ShortTermCapGain, its first
							// OtherAsset, then its first BalanceCG, read as text. The text is
							// parsed as a decimal, made integral, taken through a signed 64-bit
							// long and back to decimal, then turned into a double and formatted as
							// a string. Example: text "5000" gives the decimal 5000, integer and
							// long 5000, then the double 5000 that is formatted.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalanceCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					state = 0;
					return false;
				}
				
				/// <summary>
				/// Has nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same two-step filter as seq2295_filter, with its own inner class seq2299_filter. It
		/// keeps nodes whose first ScheduleCG has a ShortTermCapGain child.
		/// </summary>
		private class seq2298_filter : System.Collections.IEnumerable
		{
			public seq2298_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2298_filter closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2298_filter closure;
				private System.Collections.IEnumerator var2_filter;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state) {
					case 1: break;
					case 2: goto l2;
					case 3: goto l3;
					default: continue;
					}
					
					state = 2;
					// Inner filter created lazily on the first MoveNext. It yields ITR6 children
					// of the first input node that hold a ScheduleCG child.
					var2_filter = new MappingMapToExcel_file_6.seq2299_filter(closure.var1_filter_elements_qname).GetEnumerator();
					l2:
					
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) { state = 3; goto l3; }
						// Skips nodes whose first ScheduleCG child has no ShortTermCapGain child.
						// The first node that has one breaks the loop and is returned.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
						state = 2;
					}
					
					current = var2_filter.Current;
					pos++;
					return true;
					l3:;
                    
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter ); var2_filter = null ;
					return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter ); var2_filter = null ;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for seq2298_filter. It keeps the ITR6 children of the first input node that
		/// contain a ScheduleCG child, exactly as seq2296_filter does.
		/// </summary>
		private class seq2299_filter : System.Collections.IEnumerable
		{
			public seq2299_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2299_filter closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2299_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state) {
					case 1: break;
					case 2: goto l2;
					case 3: goto l3;
					default: continue;
					}
					
					state = 2;
					// Only the first input item is examined. Its ITR6 children are enumerated one
					// at a time, as MoveNext is called.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					l2:
					
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto l3; }
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					l3:;
                    
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname ); var2_filter_elements_qname = null ;
					return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname ); var2_filter_elements_qname = null ;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq2297_seq_. The third value is read from LossSec94of7Or94of8
		/// under ScheduleCG/ShortTermCapGain/OtherAsset.
		/// </summary>
		private class seq2300_seq_ : System.Collections.IEnumerable
		{
			public seq2300_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2300_seq_ closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2300_seq_ closure;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
						case 2:
						{
							state = 3;
							// Second item: a new attribute named by the stored QName, with the
							// boxed string "n" as its value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						
						case 3:
						{
							// Finished state is set first, so this third item is the last one
							// whatever the conversion below does.
							state = 0;
							// Unlike seq2297_seq_, the integral step goes through an unsigned
							// 64-bit value (DecimalToULong then ULongToDecimal) before the double
							// conversion and formatting.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSec94of7Or94of8", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					state = 0;
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same two-step filter as seq2295_filter, with its own inner class seq2302_filter. It
		/// yields nodes whose first ScheduleCG has a ShortTermCapGain child.
		/// </summary>
		private class seq2301_filter : System.Collections.IEnumerable
		{
			public seq2301_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2301_filter closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2301_filter closure;
				private System.Collections.IEnumerator var2_filter;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state) {
					case 1: break;
					case 2: goto l2;
					case 3: goto l3;
					default: continue;
					}
					
					state = 2;
					// Inner filter built on the first MoveNext. Its enumerator is disposed either
					// when it runs out or when Dispose is called.
					var2_filter = new MappingMapToExcel_file_6.seq2302_filter(closure.var1_filter_elements_qname).GetEnumerator();
					l2:
					
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) { state = 3; goto l3; }
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
						state = 2;
					}
					
					current = var2_filter.Current;
					pos++;
					return true;
					l3:;
                    
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter ); var2_filter = null ;
					return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter ); var2_filter = null ;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for seq2301_filter. It yields the ITR6 children of the first input node
		/// that contain a ScheduleCG child.
		/// </summary>
		private class seq2302_filter : System.Collections.IEnumerable
		{
			public seq2302_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2302_filter closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2302_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state) {
					case 1: break;
					case 2: goto l2;
					case 3: goto l3;
					default: continue;
					}
					
					state = 2;
					// Reads the input again on each new enumeration and uses only its first item
					// as the parent whose ITR6 children are tested.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					l2:
					
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto l3; }
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					l3:;
                    
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname ); var2_filter_elements_qname = null ;
					return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname ); var2_filter_elements_qname = null ;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq2300_seq_. Its third value comes from ExemptionOrDednUs54s
		/// under ScheduleCG/ShortTermCapGain/OtherAsset and goes through the same unsigned 64-bit
		/// conversion chain.
		/// </summary>
		private class seq2303_seq_ : System.Collections.IEnumerable
		{
			public seq2303_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2303_seq_ closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2303_seq_ closure;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
						case 2:
						{
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						
						case 3:
						{
							state = 0;
							// Each path step takes only the first matching child. The element text
							// is parsed as a decimal and made integral, taken through ulong and
							// back to decimal, and then given as a double formatted as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					state = 0;
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same two-step filter as seq2295_filter, with its own inner class seq2305_filter.
		/// </summary>
		private class seq2304_filter : System.Collections.IEnumerable
		{
			public seq2304_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2304_filter closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2304_filter closure;
				private System.Collections.IEnumerator var2_filter;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state) {
					case 1: break;
					case 2: goto l2;
					case 3: goto l3;
					default: continue;
					}
					
					state = 2;
					// Inner filter created on the first MoveNext. Nodes it yields are tested for a
					// ShortTermCapGain under their first ScheduleCG.
					var2_filter = new MappingMapToExcel_file_6.seq2305_filter(closure.var1_filter_elements_qname).GetEnumerator();
					l2:
					
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) { state = 3; goto l3; }
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
						state = 2;
					}
					
					current = var2_filter.Current;
					pos++;
					return true;
					l3:;
                    
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter ); var2_filter = null ;
					return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter ); var2_filter = null ;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for seq2304_filter. It keeps the ITR6 children of the first input node that
		/// contain a ScheduleCG child.
		/// </summary>
		private class seq2305_filter : System.Collections.IEnumerable
		{
			public seq2305_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public Enumerator(MappingMapToExcel_file_6.seq2305_filter closure)
				{
	    			this.closure = closure;
				}
					
				int state = 1;
				private MappingMapToExcel_file_6.seq2305_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
   
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state) {
					case 1: break;
					case 2: goto l2;
					case 3: goto l3;
					default: continue;
					}
					
					state = 2;
					// Only the first input item is used. Its ITR6 children are walked lazily, one
					// per pass through the loop.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					l2:
					
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto l3; }
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					l3:;
                    
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname ); var2_filter_elements_qname = null ;
					return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname ); var2_filter_elements_qname = null ;
				}
			}
		}
		
		private partial class seq2306_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the same three inputs as the other seq_ classes: an attribute node, a QName
			/// and a root node. Its enumerator reads them through the closure reference.
			/// </summary>
			public seq2306_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Keeps a reference to the owning sequence so that the items can be read from its
				/// fields at enumeration time.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq2306_seq_ closure)
				{
	    			this.closure = closure;
				}
					
				/// <summary>
				/// Starts at 1, the state before the first item, as in the other enumerators.
				/// </summary>
				int state = 1;
				private MappingMapToExcel_file_6.seq2306_seq_ closure;
   
				public void Reset()
				{
	    			state = 0; pos = 0;
				}
   
				/// <summary>
				/// Count of items returned so far by this enumerator. It stays 0 until an item has
				/// been returned.
				/// </summary>
				public int Position { get { return pos; }}
				public object Current { get { return current; }}
			}
		}
	}
}
