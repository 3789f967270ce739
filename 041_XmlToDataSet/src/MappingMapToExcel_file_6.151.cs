/*
 * Builds lazily evaluated node sequences that walk down an XML tree and read numbers from one
 * branch of it. Three chains of filters start from the first node of a given sequence and take its
 * ITR6 child elements. The chains then narrow those elements step by step: first to those with a
 * ScheduleDOA child, then to those whose first ScheduleDOA has a Building, then to those whose
 * first Building has a Rate10. Each outer filter builds the next inner filter and walks it. The
 * three seq_ classes each yield three items: an attribute passed in, a new attribute with value
 * "n", and the text of one numeric element under ScheduleDOA/Building/Rate10/DepreciationDetail,
 * reduced to a whole number. Each enumerator is a small state machine that does its set-up work on
 * the first MoveNext call.
 */
using System.Collections;
using System.Resources;


using System.Data.OleDb;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1765_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, so the first MoveNext builds the inner filter. State 2 means
				/// walking it, 3 means its enumerator is due for release, and 0 means the sequence
				/// is finished.
				/// </summary>
				private int state = 1;
			
				/// <summary>
				/// Keeps only the owning sequence, so MoveNext can later reach the node sequence it
				/// was built with; nothing is evaluated here.
				/// </summary>
				public Enumerator(seq1765_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets state to 0 and clears the count; with state 0 the loop in MoveNext does not
				/// run, so later MoveNext calls return false.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				/// <summary>
				/// Counts the items yielded so far: 0 before the first match, 1 after it, and so
				/// on.
				/// </summary>
				public int Position {
					get {
						return this.pos;
					}
				}
			
				/// <summary>
				/// Holds the last yielded node; it is not cleared when the sequence ends, so after
				/// MoveNext returns false it still shows the last match.
				/// </summary>
				public object Current {
					get {
						return this.current;
					}
				}
			
				/// <summary>
				/// Yields, in order, each ITR6 node from the inner filter whose first ScheduleDOA
				/// child has at least one Building child. For example, if the inner filter gives A
				/// then B and only B's first ScheduleDOA holds a Building, the first call returns
				/// true with Current = B and Position = 1, and the second call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a state that only sets up or cleans up pass control to the
					// next state within the same call.
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							// The inner filter already keeps only ITR6 nodes that have a
							// ScheduleDOA child, so this level adds just the Building test.
							var2_filter = new seq1766_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// State stays 2 after a match, so the next call resumes this loop
							// where the inner enumerator stopped instead of starting over.
							while (var2_filter.MoveNext()) {
								// Only the first ScheduleDOA child is checked, so a Building under
								// a later ScheduleDOA sibling does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// The inner sequence is exhausted; the next pass of the outer loop
							// reaches state 3 in this same call.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner enumerator once; state 0 then keeps later calls
							// away from the field that is now null.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator as well, since state
				/// 3 is only reached by running to the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter of the first chain. From the first node of the given sequence it takes
		/// the ITR6 children in the ITR6 namespace and keeps those that have a ScheduleDOA child.
		/// </summary>
		private class seq1766_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is read, and only when the enumerator first
			/// moves.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1766_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Each call returns a new enumerator starting in state 1, so the sequence can be
			/// walked again from the start.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1766_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children; it is created in state 1 and released and set
				/// to null in state 3 or in Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq1766_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				/// <summary>
				/// Yields the ITR6 children that hold at least one ScheduleDOA child, in the order
				/// FilterElements returns them.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							// The source is read only here, on the first MoveNext; First picks its
							// first item, and any later items are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext()) {
								// Exists is true when the ScheduleDOA child sequence is not empty;
								// ITR6 nodes without one are passed over without being yielded.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// No ITR6 child is left; cleanup runs on the next pass of the outer
							// loop in this same call.
							state = 3;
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
			
				/// <summary>
				/// Releases the inner enumerator for a caller that stops before the sequence ends.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields three items in a fixed order: the attribute node it was given, a new attribute
		/// named by the stored QName with value "n", and a number taken from the
		/// AdditionsGrThan180Days element reached from the stored node.
		/// </summary>
		private class seq1767_seq_ : IEnumerable
		{
			/// <summary>
			/// First item yielded, passed through unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built in the second step; the value of that attribute is
			/// always "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleDOA path is followed to get the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1767_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1767_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq1767_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				/// <summary>
				/// Each call moves one state and returns true until the three items are out. The
				/// fourth call finds state 0 and returns false, leaving Position at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on each pass through the sequence; it is
							// not kept in the closure.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first ScheduleDOA, Building, Rate10 and
							// DepreciationDetail children down to the first
							// AdditionsGrThan180Days, and reads its text. The text is parsed as a
							// decimal, converted to an integer, passed through an unsigned long
							// and back, and written out as text through a double. The path is
							// evaluated only now, on the third MoveNext.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Has nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the second chain: keeps the ITR6 nodes whose first ScheduleDOA's first
		/// Building holds a Rate10 child.
		/// </summary>
		private class seq1768_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1768_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Returns a new enumerator each time; the filters beneath it are built only when that
			/// enumerator first moves.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1768_filter closure;
				IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq1768_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				/// <summary>
				/// Yields each node from the Building-level filter that also passes the Rate10
				/// test; state 2 resumes the inner walk on each call.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							// Builds the Building-level filter over the same source, and that
							// filter builds the ITR6-level one, so one MoveNext here can drive
							// three enumerators.
							var2_filter = new seq1769_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Walks ScheduleDOA and Building again from the top for each
								// candidate; only first children are checked, so a Rate10 under a
								// second Building does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the Building-level enumerator once the chain has no more
							// candidates.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Releases the inner chain for a caller that stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the second chain, with the same test as seq1765_filter: ITR6 nodes
		/// whose first ScheduleDOA has a Building child.
		/// </summary>
		private class seq1769_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1769_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1769_filter closure;
				IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq1769_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							// Builds the ITR6-level filter of this chain over the source it was
							// given.
							var2_filter = new seq1770_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Only the first ScheduleDOA is checked for a Building child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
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
		/// Start of the second chain, with the same logic as seq1766_filter: ITR6 children of the
		/// source's first node that have a ScheduleDOA.
		/// </summary>
		private class seq1770_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1770_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1770_filter closure;
				IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq1770_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							// The source's first item is read here, on the first MoveNext, and not
							// in the constructor.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext()) {
								// ITR6 nodes without a ScheduleDOA child are skipped, and the loop
								// goes on to the next one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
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
		/// Same three-item shape as seq1767_seq_; the third item comes from RealizationTotalPeriod.
		/// </summary>
		private class seq1771_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1771_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1771_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq1771_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				/// <summary>
				/// Returns true three times, then false; Position counts 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute value is the fixed string "n", whatever the input.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same path and number conversion as in seq1767_seq_, ending at
							// RealizationTotalPeriod instead.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Has nothing to release, because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of the third chain, with the same Rate10 test as seq1768_filter, built over
		/// its own copies of the inner filters.
		/// </summary>
		private class seq1772_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1772_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1772_filter closure;
				IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq1772_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							// Builds this chain's Building-level filter, which in turn sets up the
							// ITR6-level filter on its own first move.
							var2_filter = new seq1773_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// The Rate10 test reads only the first ScheduleDOA and the first
								// Building of each candidate.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner chain after the last candidate.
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
		/// Middle filter of the third chain: keeps ITR6 nodes whose first ScheduleDOA has a
		/// Building child.
		/// </summary>
		private class seq1773_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1773_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1773_filter closure;
				IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq1773_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							// Builds the ITR6-level filter for this chain.
							var2_filter = new seq1774_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// A match is yielded at once, and state stays 2 so the next call
								// continues with the following candidate.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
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
		/// Start of the third chain: the ITR6 children of the source's first node that have a
		/// ScheduleDOA child.
		/// </summary>
		private class seq1774_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1774_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1774_filter closure;
				IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq1774_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							// Reads the source's first item only now, when the enumerator first
							// moves.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext()) {
								// Candidates without a ScheduleDOA child are passed over.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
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
		/// Same three-item shape as seq1767_seq_; the third item comes from FullRateDeprAmt.
		/// </summary>
		private class seq1775_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1775_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1775_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq1775_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get {
						return this.pos;
					}
				}
			
				public object Current {
					get {
						return this.current;
					}
				}
			
				/// <summary>
				/// Returns true for the passed attribute, then for the new "n" attribute, then for
				/// the number, and false after that.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same path and number conversion as in seq1767_seq_, ending at
							// FullRateDeprAmt instead. Only the first element at each level is
							// used.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Has nothing to release, because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq1776_filter : IEnumerable
		{
			/// <summary>
			/// Source node sequence kept for the enumerator; nothing is read from it when the
			/// filter is constructed.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1776_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Returns a new enumerator each time, sharing this filter's source sequence.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				private seq1776_filter closure;
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the same start state the other enumerators here use for their
				/// set-up step.
				/// </summary>
				private int state = 1;
			
				/// <summary>
				/// Keeps the owning filter so the enumerator can reach its source sequence later.
				/// </summary>
				public Enumerator(seq1776_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets state to 0 and clears the count of yielded items.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position {
					get {
						return this.pos;
					}
				}
			
				/// <summary>
				/// Last item yielded; it is kept until the enumerator moves again.
				/// </summary>
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
	}
}
