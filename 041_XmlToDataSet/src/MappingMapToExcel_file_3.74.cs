/*
 * Builds lazy sequences of XML nodes and attribute values by walking element paths such as ITR3,
 * ScheduleCGFor23 and LongTermCapGain23 under the first input node. The filter classes come in
 * chained pairs or triples: the innermost one enumerates ITR3 children and keeps those with a
 * ScheduleCGFor23 child, and each outer one wraps it and adds a deeper existence test. Every
 * enumerator moves through the same states: 1 sets up its source on the first MoveNext, 2 yields
 * matches, 3 disposes the source, and 0 means finished. The seq_ classes each yield three items in
 * a fixed order: a given attribute node, a new attribute whose value is "n", and a number read
 * from one element under ScheduleCGFor23/LongTermCapGain23 and converted to a string.
 */
namespace XmlToDataSet {
	using Altova;
	using Altova.Mapforce;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Web;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using Functions = Altova.Functions;
	using Mapforce = Altova.Mapforce;
	
	
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		
		private partial class seq790_filter : System.Collections.IEnumerable {
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Pulls items from the inner seq791_filter and yields only those whose first
				/// ScheduleCGFor23 child has a LongTermCapGain23 child. The states fall through in
				/// one call, so a source with no matches goes from 1 to 0 and returns false on the
				/// first MoveNext.
				/// </summary>
				public bool MoveNext() {
					// The inner enumerator is created here rather than in the constructor, so no
					// input is read until iteration actually starts.
					if (this.state == 1) {
						this.state = 2;
						this.@var2_filter = new seq791_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter.MoveNext()) {
							// First is safe to use on ScheduleCGFor23 here because seq791_filter
							// only passes on ITR3 nodes that already have at least one such child;
							// only that first child is checked for LongTermCapGain23.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter.Current))))))))) {
								this.current = this.@var2_filter.Current;
								// pos counts yielded items, so after the first match Position is
								// 1.
								this.pos++;
								return true;
							}
						}
						// Reaching the end of the inner sequence leads straight into cleanup in
						// the same call.
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						// The inner enumerator is released as soon as it is exhausted, so it is
						// not held until Dispose.
						Mapforce.MFEnumerator.Dispose(this.@var2_filter);
						this.@var2_filter = null;
					}
					// Returned once the source is exhausted and on every later call, because state
					// 0 matches none of the branches.
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if iteration stopped early. After state 3 the
				/// field is already null, so a second release has nothing to act on.
				/// </summary>
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter);
					this.@var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Enumerates the ITR3 children of the first item in the input sequence and keeps each one
		/// that has at least one ScheduleCGFor23 child. It is the innermost stage of the filter
		/// chains in this class.
		/// </summary>
		private class seq791_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// Only the first item of this sequence is used. Any further items are ignored.
			/// </summary>
			private System.Collections.IEnumerable @var1_filter_elements_qname;
			
			public seq791_filter(System.Collections.IEnumerable @var1_filter_elements_qname) {
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator in state 1 that shares only this input
			/// reference, so two loops over the same instance do not interfere with each other.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Holds the last matched ITR3 node. Before the first successful MoveNext it is
				/// null.
				/// </summary>
				private object @current;
				
				private int @pos;
				
				private seq791_filter closure;
				
				private System.Collections.IEnumerator @var2_filter_elements_qname;
				
				/// <summary>
				/// 1 means not yet started, 2 means iterating, 3 means cleaning up and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq791_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves straight to the finished state, so a later MoveNext returns false instead
				/// of starting over. Call GetEnumerator again to iterate a second time.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				/// <summary>
				/// One-based position of Current. For example, after three matches it reads 3. It
				/// is 0 before the first match and after Reset.
				/// </summary>
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				/// <summary>
				/// Yields one matching ITR3 node per call. Non-matching nodes are skipped inside
				/// the while loop, so one call may advance the source many times.
				/// </summary>
				public bool MoveNext() {
					if (this.state == 1) {
						this.state = 2;
						// First picks the document or root node from the input, and FilterElements
						// then lists its ITR3 children.
						this.@var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode)(Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter_elements_qname.MoveNext()) {
							// Exists tests for any ScheduleCGFor23 child, which is the guarantee
							// the outer filters rely on when they call First on that element.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter_elements_qname.Current))))) {
								this.current = this.@var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						Mapforce.MFEnumerator.Dispose(this.@var2_filter_elements_qname);
						this.@var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter_elements_qname);
					this.@var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items and then stops. The first is the attribute node passed in,
		/// the second is a new attribute built from the given QName with the value "n", and the
		/// third is the TotalLTCG element text under ScheduleCGFor23/LongTermCapGain23, put through
		/// a numeric conversion and turned back into a string.
		/// </summary>
		private class seq792_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Yielded unchanged as the first item of the sequence.
			/// </summary>
			private Mapforce.IMFNode @var1_create_attribute_qname;
			
			/// <summary>
			/// Name of the attribute created in the second step. A new attribute node is built each
			/// time that step runs.
			/// </summary>
			private Altova.Types.QName @var2_create_qname;
			
			/// <summary>
			/// Context node. The third item is read from the elements below it, in the order
			/// ScheduleCGFor23, LongTermCapGain23 and then TotalLTCG, using the first match at each
			/// level.
			/// </summary>
			private Mapforce.IMFNode @var3_current;
			
			public seq792_seq_(Mapforce.IMFNode @var1_create_attribute_qname, Altova.Types.QName @var2_create_qname, Mapforce.IMFNode @var3_current) {
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_qname = var2_create_qname;
				this.@var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq792_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq792_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				/// <summary>
				/// The switch yields the items in a fixed order: state 1 gives the given attribute,
				/// 2 gives the new attribute and 3 gives the converted value. After the third item
				/// the state is 0, so the next call returns false.
				/// </summary>
				public bool MoveNext() {
					switch (this.state) {
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// The attribute value is the literal "n", boxed into the node form
							// that CreateAttribute takes.
							this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The element text is parsed as a decimal and then passed through
							// integer, long, decimal and double before it becomes a string again.
							// For example, the text 1500 becomes decimal 1500, integer 1500, long
							// 1500, decimal 1500 and double 1500, and the double's string form is
							// the result.
							this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLTCG", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))));
							this.pos++;
							return true;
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
		/// Same two-stage filter as seq790_filter, built on seq794_filter. It yields ITR3 nodes
		/// whose first ScheduleCGFor23 child has a LongTermCapGain23 child.
		/// </summary>
		private class seq793_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable @var1_filter_elements_qname;
			
			public seq793_filter(System.Collections.IEnumerable @var1_filter_elements_qname) {
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq793_filter closure;
				
				private System.Collections.IEnumerator @var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq793_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				public bool MoveNext() {
					if (this.state == 1) {
						this.state = 2;
						// The source is created lazily on the first MoveNext. Each seq793
						// enumerator gets its own seq794 enumerator over the same input.
						this.@var2_filter = new seq794_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter.MoveNext()) {
							// The First call relies on seq794_filter having already required a
							// ScheduleCGFor23 child.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter.Current))))))))) {
								this.current = this.@var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						Mapforce.MFEnumerator.Dispose(this.@var2_filter);
						this.@var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter);
					this.@var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage for seq793_filter. Like seq791_filter, it yields the ITR3 children of
		/// the first input item that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq794_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable @var1_filter_elements_qname;
			
			public seq794_filter(System.Collections.IEnumerable @var1_filter_elements_qname) {
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq794_filter closure;
				
				private System.Collections.IEnumerator @var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq794_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				public bool MoveNext() {
					if (this.state == 1) {
						this.state = 2;
						// Only the first input item is searched for ITR3 children.
						this.@var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode)(Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter_elements_qname.MoveNext()) {
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter_elements_qname.Current))))) {
								this.current = this.@var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						Mapforce.MFEnumerator.Dispose(this.@var2_filter_elements_qname);
						this.@var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter_elements_qname);
					this.@var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence laid out like seq792_seq_. The third item comes from
		/// TotalLTCGUS112Ex instead of TotalLTCG, under the same ScheduleCGFor23/LongTermCapGain23
		/// path.
		/// </summary>
		private class seq795_seq_ : System.Collections.IEnumerable {
			
			private Mapforce.IMFNode @var1_create_attribute_qname;
			
			private Altova.Types.QName @var2_create_qname;
			
			private Mapforce.IMFNode @var3_current;
			
			public seq795_seq_(Mapforce.IMFNode @var1_create_attribute_qname, Altova.Types.QName @var2_create_qname, Mapforce.IMFNode @var3_current) {
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_qname = var2_create_qname;
				this.@var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq795_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq795_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				/// <summary>
				/// Yields the given attribute, then a new attribute whose value is "n", then the
				/// converted number. After that it returns false.
				/// </summary>
				public bool MoveNext() {
					switch (this.state) {
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Same parse-and-convert chain as in seq792_seq_, applied to the first
							// TotalLTCGUS112Ex element. For example, the text 250 comes out as the
							// string form of the double 250.
							this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLTCGUS112Ex", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Third copy of the LongTermCapGain23 filter, chained to seq797_filter. It keeps ITR3
		/// nodes whose first ScheduleCGFor23 child contains LongTermCapGain23.
		/// </summary>
		private class seq796_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable @var1_filter_elements_qname;
			
			public seq796_filter(System.Collections.IEnumerable @var1_filter_elements_qname) {
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq796_filter closure;
				
				private System.Collections.IEnumerator @var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq796_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				public bool MoveNext() {
					if (this.state == 1) {
						this.state = 2;
						this.@var2_filter = new seq797_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter.MoveNext()) {
							// Only the first ScheduleCGFor23 child is examined. A later
							// ScheduleCGFor23 sibling that holds LongTermCapGain23 does not count.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter.Current))))))))) {
								this.current = this.@var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						Mapforce.MFEnumerator.Dispose(this.@var2_filter);
						this.@var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter);
					this.@var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage for seq796_filter. It yields the ITR3 children of the first input item
		/// that have at least one ScheduleCGFor23 child.
		/// </summary>
		private class seq797_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable @var1_filter_elements_qname;
			
			public seq797_filter(System.Collections.IEnumerable @var1_filter_elements_qname) {
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq797_filter closure;
				
				private System.Collections.IEnumerator @var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq797_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				public bool MoveNext() {
					if (this.state == 1) {
						this.state = 2;
						this.@var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode)(Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter_elements_qname.MoveNext()) {
							// Nodes without ScheduleCGFor23 are skipped inside this loop, so they
							// never reach the outer filter.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter_elements_qname.Current))))) {
								this.current = this.@var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						Mapforce.MFEnumerator.Dispose(this.@var2_filter_elements_qname);
						this.@var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter_elements_qname);
					this.@var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq792_seq_. The third item is read from TotalLTCGUS112NotEx
		/// under ScheduleCGFor23/LongTermCapGain23.
		/// </summary>
		private class seq798_seq_ : System.Collections.IEnumerable {
			
			private Mapforce.IMFNode @var1_create_attribute_qname;
			
			private Altova.Types.QName @var2_create_qname;
			
			private Mapforce.IMFNode @var3_current;
			
			public seq798_seq_(Mapforce.IMFNode @var1_create_attribute_qname, Altova.Types.QName @var2_create_qname, Mapforce.IMFNode @var3_current) {
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_qname = var2_create_qname;
				this.@var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq798_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq798_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				/// <summary>
				/// The items come in a fixed order: the given attribute node, the attribute with
				/// the value "n", and then the number string. pos ends at 3.
				/// </summary>
				public bool MoveNext() {
					switch (this.state) {
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Uses the same conversion chain as the other seq_ classes. For
							// example, the text 75 becomes decimal 75, then integer, long and
							// double 75, and that double's string form is stored as Current.
							this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLTCGUS112NotEx", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer stage of a three-level chain made of seq799, seq800 and seq801. It keeps ITR3
		/// nodes where the first ScheduleCGFor23, then its first AccruOrRecOfCG, has a
		/// Long-Term-112_1_Applicable child.
		/// </summary>
		private class seq799_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable @var1_filter_elements_qname;
			
			public seq799_filter(System.Collections.IEnumerable @var1_filter_elements_qname) {
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq799_filter closure;
				
				private System.Collections.IEnumerator @var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq799_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				public bool MoveNext() {
					if (this.state == 1) {
						this.state = 2;
						// The source is seq800_filter, which already guarantees both
						// ScheduleCGFor23 and AccruOrRecOfCG, so neither First call in the test
						// below has an empty input.
						this.@var2_filter = new seq800_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter.MoveNext()) {
							// Both First calls follow only the first child at each level. For
							// example, an ITR3 node whose second AccruOrRecOfCG holds
							// Long-Term-112_1_Applicable is dropped.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter.Current))))))))))))) {
								this.current = this.@var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						Mapforce.MFEnumerator.Dispose(this.@var2_filter);
						this.@var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter);
					this.@var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of that chain. It keeps the ITR3 nodes from seq801_filter whose first
		/// ScheduleCGFor23 child has an AccruOrRecOfCG child.
		/// </summary>
		private class seq800_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable @var1_filter_elements_qname;
			
			public seq800_filter(System.Collections.IEnumerable @var1_filter_elements_qname) {
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq800_filter closure;
				
				private System.Collections.IEnumerator @var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq800_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				public bool MoveNext() {
					if (this.state == 1) {
						this.state = 2;
						// Builds the innermost stage over the same input sequence when iteration
						// begins.
						this.@var2_filter = new seq801_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter.MoveNext()) {
							// First on ScheduleCGFor23 depends on seq801_filter having required at
							// least one such child.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter.Current))))))))) {
								this.current = this.@var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						Mapforce.MFEnumerator.Dispose(this.@var2_filter);
						this.@var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter);
					this.@var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage of the AccruOrRecOfCG chain. It yields the ITR3 children of the first
		/// input item that contain ScheduleCGFor23.
		/// </summary>
		private class seq801_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable @var1_filter_elements_qname;
			
			public seq801_filter(System.Collections.IEnumerable @var1_filter_elements_qname) {
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object @current;
				
				private int @pos;
				
				private seq801_filter closure;
				
				private System.Collections.IEnumerator @var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq801_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.@pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.@current;
					}
				}
				
				public bool MoveNext() {
					if (this.state == 1) {
						this.state = 2;
						// Only the first item of the captured input is read, and its ITR3 children
						// are enumerated in document order.
						this.@var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode)(Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
					}
					if (this.state == 2) {
						while (this.@var2_filter_elements_qname.MoveNext()) {
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.@var2_filter_elements_qname.Current))))) {
								this.current = this.@var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3) {
						this.state = 0;
						// The ITR3 child enumerator is released once exhausted, and the field is
						// cleared so that Dispose has nothing further to act on.
						Mapforce.MFEnumerator.Dispose(this.@var2_filter_elements_qname);
						this.@var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(this.@var2_filter_elements_qname);
					this.@var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq802_seq_ : System.Collections.IEnumerable {
			
			private Mapforce.IMFNode @var1_create_attribute_qname;
			
			private Altova.Types.QName @var2_create_qname;
			
			private Mapforce.IMFNode @var3_current;
			
			/// <summary>
			/// Stores the attribute to yield first, the QName for the "n" attribute and the context
			/// node that the number is read from, in the same layout as the other seq_ classes.
			/// </summary>
			public seq802_seq_(Mapforce.IMFNode @var1_create_attribute_qname, Altova.Types.QName @var2_create_qname, Mapforce.IMFNode @var3_current) {
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_qname = var2_create_qname;
				this.@var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that reads this instance's three fields.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Holds the item most recently yielded by this sequence.
				/// </summary>
				private object @current;
				
				/// <summary>
				/// Number of items yielded so far, counted from one.
				/// </summary>
				private int @pos;
				
				/// <summary>
				/// The owning sequence, which is the source of the attribute, the QName and the
				/// context node.
				/// </summary>
				private seq802_seq_ closure;
			}
		}
	}
}
