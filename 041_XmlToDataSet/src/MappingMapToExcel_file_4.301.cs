/*
 * Filters an XML node tree lazily and builds three-value sequences from it. The filters come in
 * three chains of three: seq3382/3383/3384, seq3386/3387/3388 and seq3390/3391/3392. In each chain
 * the innermost filter takes the first node of the input and yields its ITR4 children that have a
 * ScheduleDOA child. The middle filter keeps those whose first ScheduleDOA has a Ships child, and
 * the outer filter keeps those whose first Ships has a Rate20 child. The seq_ classes yield two
 * given attribute nodes and then a number read from a fixed element path, turned into a string.
 * Every enumerator is a state machine that reads the document only as MoveNext is called.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Xml.Schema;
	using Altova;
	using System.Data.SqlTypes;
	using Altova.Mapforce;
	using System.Web;
	using Functions = Altova.Functions;
	
	
	public partial class MappingMapToExcel_file_4 : TraceProvider {
		private partial class seq3382_filter : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				
				/// <summary>
				/// Each call moves through the states until it yields an item or reaches state 0.
				/// Creating the inner enumerator and finding it exhausted yield nothing, so both
				/// fall straight through to the next state within the same call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter is built on the first MoveNext, from the input
								// sequence captured by the outer class, so nothing is read from
								// the document before enumeration starts.
								var2_filter = new seq3383_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Only the first ScheduleDOA child and its first Ships child
									// are tested. A Rate20 under a second Ships element therefore
									// does not let the item pass.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
										// The node passes through unchanged, and pos becomes its
										// 1-based rank among passing items; after the third match
										// Position is 3.
										current = var2_filter.Current;
										pos++;
										return true;
									 }
								 }
								// The inner enumerator is exhausted here, and state 3 releases it
								// on the next loop pass within this same call.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releasing the inner chain as soon as the sequence ends frees it
								// even if the caller never calls Dispose. Nulling the field means
								// a later Dispose passes null rather than the already released
								// enumerator.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						 }
					 }
					// This is reached only when state is already 0, after the end or after Reset,
					// so every further call returns false.
					return false;
				 }
				 
				/// <summary>
				/// Lets a caller that stops early release the inner filter chain, which otherwise
				/// stays open because state 3 is never reached.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				 }
			 }
		 }
		
		/// <summary>
		/// Middle stage of the first chain. It yields items from seq3384_filter whose first
		/// ScheduleDOA child has a Ships child, and seq3382_filter's enumerator consumes it.
		/// </summary>
		private class seq3383_filter : IEnumerable {
			/// <summary>
			/// Input sequence, left unread until enumeration; only its first item is ever used, by
			/// the innermost filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			
			public seq3383_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			 }
			
			/// <summary>
			/// Each call returns a fresh enumerator at state 1, so the sequence can be enumerated
			/// again, and each pass re-reads the document.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Holds the last item yielded and keeps it after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position.
				/// </summary>
				private int pos = 0;
				private seq3383_filter closure;
				/// <summary>
				/// Enumerator of the stage below, created in state 1 and released in state 3 or by
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// States: 1 not started, 2 pulling from the inner enumerator, 3 inner exhausted
				/// and about to be released, 0 finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3383_filter closure)  { this.closure = closure; }
				/// <summary>
				/// Reset sets state to 0, not 1, so a later MoveNext returns false instead of
				/// starting over; pos goes back to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq3384_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Only the first ScheduleDOA child is checked for Ships; the
									// Rate20 check is left to seq3382_filter.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									 }
								 }
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						 }
					 }
					// Reached once state is 0, so calls after the end keep returning false.
					return false;
				 }
				 
				/// <summary>
				/// Releases the ITR4-level chain below when enumeration stops before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				 }
			 }
		 }
		
		/// <summary>
		/// Innermost stage of the first chain: it turns the captured input into the ITR4 children
		/// of its first node and keeps those that have a ScheduleDOA child.
		/// </summary>
		private class seq3384_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			
			public seq3384_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3384_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node, created in state 1.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3384_filter closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first input item is searched, so ITR4 elements under
								// any later input node are never seen; the cast requires that
								// first item to be an IMFNode.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext()) {
									// Every ITR4 child is tested, not just the first, so several
									// can be yielded when each has a ScheduleDOA child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									 }
								 }
								// All ITR4 children have been examined; state 3 releases their
								// enumerator in this same call.
								state = 3;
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
				 
				/// <summary>
				/// Releases the ITR4 child enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				 }
			 }
		 }
		
		/// <summary>
		/// Yields exactly three values: the two attribute nodes given to the constructor, in that
		/// order, and then a string computed from elements under the third node.
		/// </summary>
		private class seq3385_seq_ : IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first and second items.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node of the element path for the third value. It is read only when the third
			/// item is requested.
			/// </summary>
			IMFNode var3_current;
			
			public seq3385_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3385_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3385_seq_ closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each call advances one step of a fixed 1, 2, 3 order, and a fourth call finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// The first call yields the first attribute node and sets up the
							// second.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// The second call yields the second attribute node.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// State is cleared before the value is computed, so if the parse or a
							// conversion throws, later calls return false instead of retrying.
							case 3:
								state = 0;
								// Takes the first element at each level along ScheduleDOA, Ships,
								// Rate20, DepreciationDetail and ExpdrOnTrforSaleAsset. The text
								// of the last element is parsed as a decimal, made an integer,
								// passed through an unsigned long and back to decimal, then to
								// double, and formatted as a string. Because of the integer step,
								// a text such as 1500.75 loses its fraction before formatting.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								// pos reaches 3 here, the total count of items this sequence
								// yields.
								pos++;
								return true;
						 }
					 }
					return false;
				 }
				 
				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				 }
			 }
		 }
		
		/// <summary>
		/// Outer stage of the second chain. It applies the same Rate20 test as seq3382_filter, over
		/// seq3387_filter and seq3388_filter.
		/// </summary>
		private class seq3386_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			
			public seq3386_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3386_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3386_filter closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds the second chain's middle stage from the captured input
								// on the first MoveNext.
								var2_filter = new seq3387_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Only the first ScheduleDOA and first Ships of each item are
									// checked for a Rate20 child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									 }
								 }
								state = 3;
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
				 
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				 }
			 }
		 }
		
		/// <summary>
		/// Middle stage of the second chain, with the same Ships test as seq3383_filter.
		/// </summary>
		private class seq3387_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			
			public seq3387_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3387_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3387_filter closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds the second chain's innermost stage on the first MoveNext.
								var2_filter = new seq3388_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// An item passes when its first ScheduleDOA child contains at
									// least one Ships child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									 }
								 }
								state = 3;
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
				 
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				 }
			 }
		 }
		
		/// <summary>
		/// Innermost stage of the second chain, selecting ITR4 children and the ScheduleDOA test
		/// the same way as seq3384_filter.
		/// </summary>
		private class seq3388_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			
			public seq3388_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3388_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3388_filter closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first input item's ITR4 children are enumerated.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext()) {
									// Keeps each ITR4 child that has at least one ScheduleDOA
									// child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									 }
								 }
								state = 3;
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
				 
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				 }
			 }
		 }
		
		/// <summary>
		/// Has the same three-item shape as seq3385_seq_, with a different last element on the path
		/// and a signed conversion.
		/// </summary>
		private class seq3389_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq3389_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3389_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3389_seq_ closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same 1, 2, 3 stepping as seq3385_seq_, with the third value computed only on the
				/// third call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The path ends at CapGainUs50 instead of ExpdrOnTrforSaleAsset,
								// and the integer goes through a signed long rather than an
								// unsigned one. As before, any fraction in the text is lost at the
								// integer step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						 }
					 }
					return false;
				 }
				 
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				 }
			 }
		 }
		
		/// <summary>
		/// Outer stage of the third chain, with the same Rate20 test as seq3382_filter, over
		/// seq3391_filter and seq3392_filter.
		/// </summary>
		private class seq3390_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			
			public seq3390_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3390_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3390_filter closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds the third chain's middle stage on the first MoveNext.
								var2_filter = new seq3391_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Checks for Rate20 only under the first ScheduleDOA and its
									// first Ships.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									 }
								 }
								state = 3;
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
				 
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				 }
			 }
		 }
		
		/// <summary>
		/// Middle stage of the third chain, with the same Ships test as seq3383_filter.
		/// </summary>
		private class seq3391_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			
			public seq3391_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3391_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq3391_filter closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds the third chain's innermost stage on the first MoveNext.
								var2_filter = new seq3392_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Passes items whose first ScheduleDOA child has a Ships
									// child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									 }
								 }
								state = 3;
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
				 
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				 }
			 }
		 }
		
		/// <summary>
		/// Innermost stage of the third chain, selecting ITR4 children with a ScheduleDOA child
		/// like seq3384_filter.
		/// </summary>
		private class seq3392_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			
			public seq3392_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			 }
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3392_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3392_filter closure)  { this.closure = closure; }
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the ITR4 children of the first input item are enumerated.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext()) {
									// Each ITR4 child is tested on its own, so more than one may
									// be yielded.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									 }
								 }
								state = 3;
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
				 
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				 }
			 }
		 }
		
		private partial class seq3393_seq_ : IEnumerable {
			/// <summary>
			/// First and second values to yield, as in seq3385_seq_.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for computing the third value.
			/// </summary>
			IMFNode var3_current;
			
			/// <summary>
			/// Stores the two attribute nodes and the start node; nothing is read until
			/// enumeration.
			/// </summary>
			public seq3393_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			 }
			
			/// <summary>
			/// A fresh enumerator per call, so each enumeration recomputes the third value from the
			/// document.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq3393_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3393_seq_ closure)  { this.closure = closure; }
				/// <summary>
				/// Setting state to 0 ends the sequence rather than restarting it; pos returns to
				/// 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; }}
				public object Current { get { return current; } }
			 }
		 }
	 }
 }
