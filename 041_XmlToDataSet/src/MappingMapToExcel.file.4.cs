/*
 * Builds lazily evaluated node sequences for an XML mapping. Each small class stores its inputs in
 * its constructor and returns a fresh state-machine enumerator that yields one item per MoveNext
 * call. The seqNNNN_seq_ classes yield two stored attribute nodes and then a third value, which is
 * either a fixed string or the text of a nested element found under a stored node. seq1857_join
 * makes seven passes in a fixed order over ITR4 children of its input's first item and wraps each
 * one in a new element, using one of the seq classes as content. seq1860_filter and seq1862_filter
 * keep only ITR4 nodes whose first PartA_GEN2/AuditInfo holds an AuditorName or AuditorMemNo
 * child.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections.Generic;

	using nc = global::System.Collections;
	using ai = global::Altova.Types;
	using af = global::Altova.Functions.Core;
	using ac = global::Altova.CoreTypes;
	using cl = global::System.Collections;
	using rt = global::System.Runtime;
	using mf = global::Altova.Mapforce;

	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq1853_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : mf.IMFEnumerator
			{
				/// <summary>
				/// Returns the item stored by the most recent MoveNext call that returned true.
				/// </summary>
				public Object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Three successful calls yield the first attribute node, then the second, then the
				/// literal "AuditorMemNo". A fourth call returns false because state is 0 and the
				/// loop is skipped. pos goes up once per item, so it reaches 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// only decides whether any case runs at all.
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							this.current = "AuditorMemNo";
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Holds no enumerators of its own, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as the sequence above, but the last item is the literal
		/// "AuditFirmName".
		/// </summary>
		private class seq1854_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first item. The next field is yielded second.
			/// </summary>
			private mf.IMFNode var1_create_attribute_qname;
			private mf.IMFNode var2_create_attribute_qname;
			
			public seq1854_seq_(mf.IMFNode var1_create_attribute_qname, mf.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call starts a new enumerator at state 1, so the sequence can be walked more
			/// than once; all walks read the same stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; Current only reads it.
				/// </summary>
				private Object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private Int32 pos = 0;
				/// <summary>
				/// Owning sequence, read for the stored attribute nodes.
				/// </summary>
				private seq1854_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 select the next item to yield; 0 means the sequence is exhausted.
				/// </summary>
				private Int32 state = 1;
				
				internal Enumerator(seq1854_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// After a full walk this is 3, one for each yielded item.
				/// </summary>
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Steps state 1 to 2, 2 to 3, and 3 to 0, storing one item at each step, so the
				/// order of items is fixed by the case order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							this.current = "AuditFirmName";
							pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose last item is the literal "AuditFirmPAN".
		/// </summary>
		private class seq1855_seq_ : System.Collections.IEnumerable
		{
			private mf.IMFNode var1_create_attribute_qname;
			private mf.IMFNode var2_create_attribute_qname;
			
			public seq1855_seq_(mf.IMFNode var1_create_attribute_qname, mf.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator starting at state 1 on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				private Object current;
				private Int32 pos = 0;
				private seq1855_seq_ closure;
				private Int32 state = 1;
				
				internal Enumerator(seq1855_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Yields the two stored nodes, then "AuditFirmPAN", and returns false from the
				/// fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							this.current = "AuditFirmPAN";
							pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose last item is the literal "AuditDate".
		/// </summary>
		private class seq1856_seq_ : System.Collections.IEnumerable
		{
			private mf.IMFNode var1_create_attribute_qname;
			private mf.IMFNode var2_create_attribute_qname;
			
			public seq1856_seq_(mf.IMFNode var1_create_attribute_qname, mf.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				private Object current;
				private Int32 pos = 0;
				private seq1856_seq_ closure;
				private Int32 state = 1;
				
				internal Enumerator(seq1856_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Yields the two stored nodes, then "AuditDate", and returns false once state
				/// reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							this.current = "AuditDate";
							pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Concatenates seven passes of created elements. All of them share the element name
		/// var3_create_qname and differ in which attribute nodes and which ITR4 nodes feed each
		/// pass.
		/// </summary>
		private class seq1857_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, as the parent for the ITR4 lookup.
			/// Each pass tests it with af.Exists before starting.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to every element the join creates, in all seven passes.
			/// </summary>
			private ai.QName var3_create_qname;
			private mf.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second attribute for the first six passes. The last pass uses
			/// var18_create_attribute_qname in its place.
			/// </summary>
			private mf.IMFNode var5_create_attribute_qname;
			private mf.IMFNode var7_create_attribute_qname;
			private mf.IMFNode var9_create_attribute_qname;
			private mf.IMFNode var11_create_attribute_qname;
			private mf.IMFNode var13_create_attribute_qname;
			private mf.IMFNode var15_create_attribute_qname;
			private mf.IMFNode var17_create_attribute_qname;
			private mf.IMFNode var18_create_attribute_qname;
			
			public seq1857_join(System.Collections.IEnumerable var1_filter_elements_qname, ai.QName var3_create_qname, mf.IMFNode var4_create_attribute_qname, mf.IMFNode var5_create_attribute_qname, mf.IMFNode var7_create_attribute_qname, mf.IMFNode var9_create_attribute_qname, mf.IMFNode var11_create_attribute_qname, mf.IMFNode var13_create_attribute_qname, mf.IMFNode var15_create_attribute_qname, mf.IMFNode var17_create_attribute_qname, mf.IMFNode var18_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				private Object current;
				private Int32 pos = 0;
				private seq1857_join closure;
				/// <summary>
				/// Enumerators for the seven passes, each created when its pass starts. They are
				/// disposed and set to null when the pass ends, and Dispose releases any that are
				/// still set.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private Int32 state = 1;
				
				internal Enumerator(seq1857_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// States 1, 6, 11, 16, 21, 26 and 31 start a pass. States 3, 8, 13, 18, 23, 28 and
				/// 33 yield one element per call. States 4, 9, 14, 19, 24, 29 and 34 dispose the
				/// pass and move on. For example, with two ITR4 children under the first input
				/// item, the first two passes yield two elements each before the filtered passes
				/// begin.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 3;
							// When af.Exists rejects the input, the pass is skipped without
							// creating an enumerator, and control jumps to the start of the next
							// pass.
							if (!af.Exists(closure.var1_filter_elements_qname)) {
								state = 6;
								goto case 6;
							}
							// Lists the ITR4 elements under the first input item. The next call
							// resumes in case 3 with this enumerator.
							this.var2_filter_elements_qname = af.FilterElements(af.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (mf.IMFNode)af.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 3;
							// Entry point for a resumed call: each call advances the current pass
							// by one node.
							case 3:
							state = 3;
							if (!this.var2_filter_elements_qname.MoveNext()) {
								state = 4;
								goto case 4;
							}
							// Content is the var4 and var5 attribute nodes, followed by the
							// LiableSec44AAflg text read from this ITR4 node by seq1858_seq_.
							this.current = af.CreateElement(closure.var3_create_qname, new seq1858_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (mf.IMFNode)this.var2_filter_elements_qname.Current));
							pos++;
							return true;
							case 4:
							state = 6;
							// Closes the finished pass and clears the field, so the pass is not
							// left open while the later passes run.
							mf.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
							goto case 6;
							case 6:
							state = 8;
							if (!af.Exists(closure.var1_filter_elements_qname)) {
								state = 11;
								goto case 11;
							}
							// The second pass builds a new ITR4 enumerator because the first one
							// was disposed at state 4.
							this.var6_filter_elements_qname = af.FilterElements(af.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (mf.IMFNode)af.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 8;
							case 8:
							state = 8;
							if (!this.var6_filter_elements_qname.MoveNext()) {
								state = 9;
								goto case 9;
							}
							// Same ITR4 nodes as the first pass, but with the var7 attribute and
							// the LiableSec44ABflg text supplied by seq1859_seq_.
							this.current = af.CreateElement(closure.var3_create_qname, new seq1859_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (mf.IMFNode)this.var6_filter_elements_qname.Current));
							pos++;
							return true;
							case 9:
							state = 11;
							mf.MFEnumerator.Dispose(this.var6_filter_elements_qname); this.var6_filter_elements_qname = null;
							goto case 11;
							case 11:
							state = 13;
							if (!af.Exists(closure.var1_filter_elements_qname)) {
								state = 16;
								goto case 16;
							}
							// The third pass visits only the ITR4 nodes that seq1860_filter
							// accepts, that is, those with an AuditorName under
							// PartA_GEN2/AuditInfo.
							this.var8_filter = new seq1860_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
							case 13:
							state = 13;
							if (!this.var8_filter.MoveNext()) {
								state = 14;
								goto case 14;
							}
							// Content from seq1861_seq_: var9, var5 and the AuditorName text.
							this.current = af.CreateElement(closure.var3_create_qname, new seq1861_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (mf.IMFNode)this.var8_filter.Current));
							pos++;
							return true;
							case 14:
							state = 16;
							mf.MFEnumerator.Dispose(this.var8_filter); this.var8_filter = null;
							goto case 16;
							case 16:
							state = 18;
							if (!af.Exists(closure.var1_filter_elements_qname)) {
								state = 21;
								goto case 21;
							}
							// The fourth pass visits only the ITR4 nodes with an AuditorMemNo, as
							// selected by seq1862_filter.
							this.var10_filter = new seq1862_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 18;
							case 18:
							state = 18;
							if (!this.var10_filter.MoveNext()) {
								state = 19;
								goto case 19;
							}
							// Pairs the var11 attribute with the shared var5 attribute for each
							// node that passed the filter.
							this.current = af.CreateElement(closure.var3_create_qname, new seq1863_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (mf.IMFNode)this.var10_filter.Current));
							pos++;
							return true;
							case 19:
							state = 21;
							mf.MFEnumerator.Dispose(this.var10_filter); this.var10_filter = null;
							goto case 21;
							case 21:
							state = 23;
							if (!af.Exists(closure.var1_filter_elements_qname)) {
								state = 26;
								goto case 26;
							}
							// The fifth pass draws its nodes from seq1864_filter, built from the
							// same input sequence.
							this.var12_filter = new seq1864_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 23;
							case 23:
							state = 23;
							if (!this.var12_filter.MoveNext()) {
								state = 24;
								goto case 24;
							}
							// Pairs the var13 attribute with var5.
							this.current = af.CreateElement(closure.var3_create_qname, new seq1865_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (mf.IMFNode)this.var12_filter.Current));
							pos++;
							return true;
							case 24:
							state = 26;
							mf.MFEnumerator.Dispose(this.var12_filter); this.var12_filter = null;
							goto case 26;
							case 26:
							state = 28;
							if (!af.Exists(closure.var1_filter_elements_qname)) {
								state = 31;
								goto case 31;
							}
							// The sixth pass draws its nodes from seq1866_filter.
							this.var14_filter = new seq1866_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 28;
							case 28:
							state = 28;
							if (!this.var14_filter.MoveNext()) {
								state = 29;
								goto case 29;
							}
							// Pairs the var15 attribute with var5.
							this.current = af.CreateElement(closure.var3_create_qname, new seq1867_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (mf.IMFNode)this.var14_filter.Current));
							pos++;
							return true;
							case 29:
							state = 31;
							mf.MFEnumerator.Dispose(this.var14_filter); this.var14_filter = null;
							goto case 31;
							case 31:
							state = 33;
							// No pass follows this one, so an input rejected here ends the whole
							// sequence at once.
							if (!af.Exists(closure.var1_filter_elements_qname)) {
								state = 0;
								return false;
							}
							this.var16_filter = new seq1868_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 33;
							case 33:
							state = 33;
							if (!this.var16_filter.MoveNext()) {
								state = 34;
								goto case 34;
							}
							// Only this pass replaces var5 with var18_create_attribute_qname as
							// the second attribute.
							this.current = af.CreateElement(closure.var3_create_qname, new seq1869_seq_(closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, (mf.IMFNode)this.var16_filter.Current));
							pos++;
							return true;
							case 34:
							// State 0 makes every later MoveNext call return false.
							state = 0;
							mf.MFEnumerator.Dispose(this.var16_filter); this.var16_filter = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Needed when a caller stops partway through a pass. The enumerator of that pass
				/// is still set and is released here along with the others.
				/// </summary>
				public void Dispose()
				{
					mf.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					mf.MFEnumerator.Dispose(var6_filter_elements_qname); var6_filter_elements_qname = null;
					mf.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					mf.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					mf.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					mf.MFEnumerator.Dispose(var14_filter); var14_filter = null;
					mf.MFEnumerator.Dispose(var16_filter); var16_filter = null;
				}
			}
		}

		
		/// <summary>
		/// Three-item sequence: two stored attribute nodes, then text taken from the stored ITR4
		/// node var3_current.
		/// </summary>
		private class seq1858_seq_ : System.Collections.IEnumerable
		{
			private mf.IMFNode var1_create_attribute_qname;
			private mf.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR4 node currently visited by the join. It is captured per element, so each
			/// created element reads its own node.
			/// </summary>
			private mf.IMFNode var3_current;
			
			public seq1858_seq_(mf.IMFNode var1_create_attribute_qname, mf.IMFNode var2_create_attribute_qname, mf.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				private Object current;
				private Int32 pos = 0;
				private seq1858_seq_ closure;
				private Int32 state = 1;
				
				internal Enumerator(seq1858_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The third call reads the text at the time it runs, not when the sequence was
				/// built.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first PartA_GEN2 child, then its first AuditInfo child,
							// then its first LiableSec44AAflg child, and converts that node to a
							// string with ac.NodeToString.
							this.current = ac.NodeToString((mf.IMFNode)af.First(af.FilterElements(af.CreateQName("LiableSec44AAflg", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same as seq1858_seq_, but the third item comes from LiableSec44ABflg.
		/// </summary>
		private class seq1859_seq_ : System.Collections.IEnumerable
		{
			private mf.IMFNode var1_create_attribute_qname;
			private mf.IMFNode var2_create_attribute_qname;
			private mf.IMFNode var3_current;
			
			public seq1859_seq_(mf.IMFNode var1_create_attribute_qname, mf.IMFNode var2_create_attribute_qname, mf.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				private Object current;
				private Int32 pos = 0;
				private seq1859_seq_ closure;
				private Int32 state = 1;
				
				internal Enumerator(seq1859_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Path is PartA_GEN2, then AuditInfo, then LiableSec44ABflg, taking
							// the first match at each level.
							this.current = ac.NodeToString((mf.IMFNode)af.First(af.FilterElements(af.CreateQName("LiableSec44ABflg", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the ITR4 children of the input's first item that have an AuditorName under their
		/// first PartA_GEN2/AuditInfo, and skips the others.
		/// </summary>
		private class seq1860_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1860_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				private Object current;
				private Int32 pos = 0;
				private seq1860_filter closure;
				/// <summary>
				/// Enumerator over all ITR4 children. It is created in state 1 and released when
				/// the sequence ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private Int32 state = 1;
				
				internal Enumerator(seq1860_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Case 1 opens the ITR4 enumerator. Case 2 skips nodes until one passes the test,
				/// then yields it and stays in state 2, so the next call resumes the scan. For
				/// example, with ITR4 children A (no AuditorName) and B (has one), the first call
				/// skips A and yields B, and the second call reaches state 3 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.var2_filter_elements_qname = af.FilterElements(af.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (mf.IMFNode)af.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							case 2:
							// break leaves only this inner loop and falls through to the yield
							// below. Rejected nodes just repeat the loop.
							while (true) {
							state = 2;
							if (!this.var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							
							// Only the first PartA_GEN2 and the first AuditInfo under it are
							// checked, so an AuditorName elsewhere does not count.
							if (af.Exists(af.FilterElements(af.CreateQName("AuditorName", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)this.var2_filter_elements_qname.Current)))))))
								break;
							state = 2;
							}
							this.current = this.var2_filter_elements_qname.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							// The end of the ITR4 children closes the enumerator and finishes the
							// sequence.
							mf.MFEnumerator.Dispose(this.var2_filter_elements_qname);				this.var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the ITR4 enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					mf.MFEnumerator.Dispose(var2_filter_elements_qname);				this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields two attribute nodes, then the AuditorName text of the stored ITR4 node.
		/// </summary>
		private class seq1861_seq_ : System.Collections.IEnumerable
		{
			private mf.IMFNode var1_create_attribute_qname;
			private mf.IMFNode var2_create_attribute_qname;
			private mf.IMFNode var3_current;
			
			public seq1861_seq_(mf.IMFNode var1_create_attribute_qname, mf.IMFNode var2_create_attribute_qname, mf.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				private Object current;
				private Int32 pos = 0;
				private seq1861_seq_ closure;
				private Int32 state = 1;
				
				internal Enumerator(seq1861_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the first AuditorName under the first PartA_GEN2/AuditInfo,
							// the same path that seq1860_filter tested.
							this.current = ac.NodeToString((mf.IMFNode)af.First(af.FilterElements(af.CreateQName("AuditorName", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same scan as seq1860_filter, but it keeps the ITR4 nodes that have an AuditorMemNo.
		/// </summary>
		private class seq1862_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1862_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : mf.IMFEnumerator
			{
				private Object current;
				private Int32 pos = 0;
				private seq1862_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private Int32 state = 1;
				
				internal Enumerator(seq1862_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				
				public Int32 Position
				{
					get {
						return pos;
					}
				}
				
				public Object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Opens the ITR4 enumerator on the first call, then yields each accepted node on
				/// later calls until the children run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							this.var2_filter_elements_qname = af.FilterElements(af.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (mf.IMFNode)af.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							case 2:
							while (true) {
							state = 2;
							if (!this.var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							
							// The test follows the path PartA_GEN2, then AuditInfo, then
							// AuditorMemNo, again using only the first match at each level.
							if (af.Exists(af.FilterElements(af.CreateQName("AuditorMemNo", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)af.First(af.FilterElements(af.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/master"), (mf.IMFNode)this.var2_filter_elements_qname.Current)))))))
								break;
							state = 2;
							}
							this.current = this.var2_filter_elements_qname.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							// Closes the enumerator and sets state 0, so further calls return
							// false.
							mf.MFEnumerator.Dispose(this.var2_filter_elements_qname);				this.var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the ITR4 enumerator if the scan is abandoned early.
				/// </summary>
				public void Dispose()
				{
					mf.MFEnumerator.Dispose(var2_filter_elements_qname);				this.var2_filter_elements_qname = null;
				}
			}
		}
	}
}
