namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Data.OleDb;

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
#region seq357_filter
		// localOutput
		private class seq357_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the node whose ITR2 elements are
			/// scanned.
			/// </summary>
			private IEnumerable
				var1_filter_elements_qname;

			/// <summary>
			/// Only stores the source; no nodes are read until an enumerator is advanced.
			/// </summary>
			public seq357_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a separate enumerator with its own state and inner enumerator, so
			/// every enumeration scans the source again from the start.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item from the latest successful MoveNext; it keeps that value after the sequence
				/// has ended.
				/// </summary>
				private Object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position; the first match makes it 1.
				/// </summary>
				private int pos;
				private seq357_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 elements; null before the first MoveNext and again
				/// after the end or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means finishing, 0 means done; the
				/// while loop in MoveNext runs only while this is not 0.
				/// </summary>
				int state=1;
				
				public Enumerator(seq357_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state 0, so later MoveNext calls return false; pos goes back to 0 while
				/// current and the inner enumerator are kept as they are.
				/// </summary>
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							// State 1 has no setup of its own and falls straight into state 2.
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// The null check creates the inner enumerator once per enumerator, so
							// a resumed call keeps reading after the previous match instead of
							// starting over.
							if (var2_filter_elements_qname == null) var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								// When the ITR2 elements run out, state 3 is chosen and control
								// jumps past the return to the cleanup step.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// An ITR2 element is kept when it has at least one ScheduleVIA
								// element; otherwise the loop moves on. Example: with three ITR2
								// elements where only the second has ScheduleVIA, the first
								// MoveNext skips one and returns the second, and the next call
								// skips the third and returns false.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							// The loop is left with state 2, so the next MoveNext goes back into
							// case 2 and continues with the existing inner enumerator after
							// the last returned ITR2 element.
							current = var2_filter_elements_qname.Current; pos ++;
							return true;
							L1:
							goto case 3;
							case 3:
							state = 0;
							// Nulling the field after releasing the inner enumerator means a later
							// Dispose call passes null instead of the enumerator already released
							// here.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached once state is 0, so every call after the end returns false.
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator before it is
				/// exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
#endregion // seq357_filter

#region seq358_seq_
		// localOutput
		private class seq358_seq_ : IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode
				var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName
				var2_create_qname;
			/// <summary>
			/// Node from which ScheduleVIA, then DeductUndChapVIA, then Section80IAB are followed
			/// to read the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode
				var3_current;

			/// <summary>
			/// Stores the three inputs; the second attribute and the third value are built only
			/// when MoveNext reaches them.
			/// </summary>
			public seq358_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq358_seq_ closure;

				/// <summary>
				/// Steps 1, 2, 3 and then 0, one step per MoveNext, giving exactly three items
				/// before false.
				/// </summary>
				int state=1;
				
				public Enumerator(seq358_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							state = 2;
							// First item: the stored node as it is.
							current = closure.var1_create_attribute_qname; pos ++;
							return true;
							case 2:
							state = 3;
							// Second item: a new attribute is created each time an enumerator
							// reaches this step, so two enumerations give two distinct nodes with
							// the text "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos ++;
							return true;
							case 3:
							// State is set to 0 before the value is built, so the call after this
							// one returns false.
							state = 0;
							// Third item: the text of the first Section80IAB under the first
							// DeductUndChapVIA under the first ScheduleVIA is parsed as a decimal,
							// taken through integer and unsigned long, then back through decimal
							// and double to a string, so the result carries the effect of those
							// conversions rather than the raw text; how fractional or negative
							// text comes out depends on those conversion helpers.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos ++;
							return true;
						}
					}
					// Reached on every call after the third item.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
#endregion // seq358_seq_

#region seq359_filter
		// localOutput
		private class seq359_filter : IEnumerable
		{
			/// <summary>
			/// Passed on unchanged to seq360, which does the earlier narrowing.
			/// </summary>
			private IEnumerable
				var1_filter_elements_qname;
			
			public seq359_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq359_filter closure;
				/// <summary>
				/// Enumerator over seq360's results, created on the first MoveNext.
				/// </summary>
				private IEnumerator
					var2_filter;

				int state=1;
				
				public Enumerator(seq359_filter closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// Building the stack here means seq361 scans the ITR2 elements and
							// seq360 drops those without DeductUndChapVIA before this level sees
							// any item.
							if (var2_filter == null) var2_filter = new seq360_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Keeps an item when its first ScheduleVIA's first
								// DeductUndChapVIA has Section80IB; the lower filters have already
								// checked that both exist, so each First call here receives a
								// non-empty input.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
								state = 2;
							}
							// The item yielded is the ITR2 element itself, not its Section80IB
							// child, so users of the sequence navigate down again.
							current = var2_filter.Current; pos ++;
							return true;
							L1:
							goto case 3;
							case 3:
							state = 0;
							// Releases seq360's enumerator once it reports no more items.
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
#endregion // seq359_filter

#region seq360_filter
		// localOutput
		private class seq360_filter : IEnumerable
		{
			/// <summary>
			/// Passed on unchanged to seq361.
			/// </summary>
			private IEnumerable
				var1_filter_elements_qname;
			
			public seq360_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq360_filter closure;
				private IEnumerator
					var2_filter;

				int state=1;
				
				public Enumerator(seq360_filter closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// seq361 yields only ITR2 elements that have ScheduleVIA, which this
							// level needs before it takes the first ScheduleVIA.
							if (var2_filter == null) var2_filter = new seq361_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Only the first ScheduleVIA is examined, so a DeductUndChapVIA
								// under a second ScheduleVIA does not make the element pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
							}
							// Matches come out in seq361's order; nothing is sorted or removed as
							// a duplicate.
							current = var2_filter.Current; pos ++;
							return true;
							L1:
							goto case 3;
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
#endregion // seq360_filter

#region seq361_filter
		// localOutput
		private class seq361_filter : IEnumerable
		{
			/// <summary>
			/// As in seq357, only the first item of this sequence is read, as the parent of the
			/// ITR2 elements.
			/// </summary>
			private IEnumerable
				var1_filter_elements_qname;

			public seq361_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq361_filter closure;
				private IEnumerator var2_filter_elements_qname;

				int state=1;
				
				public Enumerator(seq361_filter closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// The first source item is fetched once, when the inner enumerator is
							// built, and its ITR2 elements in the ITR2 namespace are scanned.
							if (var2_filter_elements_qname == null) var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Any number of ScheduleVIA elements counts as present; seq360
								// then looks only at the first.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							// The ITR2 element is yielded and the inner enumerator stays open for
							// the next call.
							current = var2_filter_elements_qname.Current; pos ++;
							return true;
							L1:
							goto case 3;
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
#endregion // seq361_filter

#region seq362_seq_
		// localOutput
		private class seq362_seq_ : IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode
				var1_create_attribute_qname;
			private Altova.Types.QName
				var2_create_qname;
			/// <summary>
			/// Node from which the Section80IB value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode
				var3_current;

			/// <summary>
			/// Stores the inputs; work happens in MoveNext, one item per call.
			/// </summary>
			public seq362_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq362_seq_ closure;

				int state=1;
				
				public Enumerator(seq362_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname; pos ++;
							return true;
							case 2:
							state = 3;
							// Box wraps the literal so it can serve as the attribute value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos ++;
							return true;
							case 3:
							state = 0;
							// Same conversion chain as seq358, but the text comes from the first
							// Section80IB under the first DeductUndChapVIA under the first
							// ScheduleVIA.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos ++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
#endregion // seq362_seq_

#region seq363_filter
		// localOutput
		private class seq363_filter : IEnumerable
		{
			/// <summary>
			/// Passed on to seq364, the middle level of the Section80IC stack.
			/// </summary>
			private IEnumerable
				var1_filter_elements_qname;
			
			public seq363_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq363_filter closure;
				private IEnumerator
					var2_filter;

				int state=1;
				
				public Enumerator(seq363_filter closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// The stack seq365, seq364, this class follows the same order as the
							// Section80IB stack.
							if (var2_filter == null) var2_filter = new seq364_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Keeps an item whose first ScheduleVIA's first DeductUndChapVIA
								// has Section80IC; the First calls rely on the checks made by the
								// two lower levels.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IC", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
								state = 2;
							}
							current = var2_filter.Current; pos ++;
							return true;
							L1:
							goto case 3;
							case 3:
							state = 0;
							// Releases seq364's enumerator when it has no more items.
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
#endregion // seq363_filter

#region seq364_filter
		// localOutput
		private class seq364_filter : IEnumerable
		{
			/// <summary>
			/// Passed on to seq365, which finds the ITR2 elements.
			/// </summary>
			private IEnumerable
				var1_filter_elements_qname;
			
			public seq364_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq364_filter closure;
				private IEnumerator
					var2_filter;

				int state=1;
				
				public Enumerator(seq364_filter closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// seq365 supplies only ITR2 elements that have ScheduleVIA.
							if (var2_filter == null) var2_filter = new seq365_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Same test as seq360: the first ScheduleVIA must contain
								// DeductUndChapVIA.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
							}
							current = var2_filter.Current; pos ++;
							return true;
							L1:
							goto case 3;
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
#endregion // seq364_filter

#region seq365_filter
		// localOutput
		private class seq365_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item is read, as the parent of the ITR2 elements.
			/// </summary>
			private IEnumerable
				var1_filter_elements_qname;

			public seq365_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq365_filter closure;
				private IEnumerator var2_filter_elements_qname;

				int state=1;
				
				public Enumerator(seq365_filter closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// The ITR2 elements of the first source item are scanned once per
							// enumerator.
							if (var2_filter_elements_qname == null) var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// An element passes when it has at least one ScheduleVIA.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current; pos ++;
							return true;
							L1:
							goto case 3;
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
#endregion // seq365_filter

#region seq366_seq_
		// localOutput
		private class seq366_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode
				var1_create_attribute_qname;
			private Altova.Types.QName
				var2_create_qname;
			private Altova.Mapforce.IMFNode
				var3_current;

			/// <summary>
			/// Stores the inputs; the Section80IC value is read only at the third step.
			/// </summary>
			public seq366_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq366_seq_ closure;

				int state=1;
				
				public Enumerator(seq366_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname; pos ++;
							return true;
							case 2:
							state = 3;
							// Second item: a new attribute with the text "n" on each pass through
							// this step.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos ++;
							return true;
							case 3:
							state = 0;
							// Same conversion chain as seq358, reading the first Section80IC under
							// the first DeductUndChapVIA under the first ScheduleVIA.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IC", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos ++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
#endregion // seq366_seq_

#region seq367_filter
		// localOutput
		private class seq367_filter : IEnumerable
		{
			private IEnumerable
				var1_filter_elements_qname;
			
			/// <summary>
			/// Passed on to seq368, which does the DeductUndChapVIA narrowing.
			/// </summary>
			public seq367_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq367_filter closure;
				private IEnumerator
					var2_filter;

				int state=1;
				
				public Enumerator(seq367_filter closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// The stack for Section80ID starts at seq369 and passes through seq368
							// before this test.
							if (var2_filter == null) var2_filter = new seq368_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Keeps an item whose first ScheduleVIA's first DeductUndChapVIA
								// has Section80ID; seq368 has already made sure both First calls
								// find an element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80ID", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
								state = 2;
							}
							current = var2_filter.Current; pos ++;
							return true;
							L1:
							goto case 3;
							case 3:
							state = 0;
							// Releases seq368's enumerator when it has no more items.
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
#endregion // seq367_filter

#region seq368_filter
		// localOutput
		private partial class seq368_filter : IEnumerable
		{
			/// <summary>
			/// Passed on unchanged to seq369.
			/// </summary>
			private IEnumerable
				var1_filter_elements_qname;
			
			public seq368_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq368_filter closure;
				private IEnumerator
					var2_filter;

				/// <summary>
				/// Same states as the other filters: 1 start, 2 scanning, 3 finishing, 0 done.
				/// </summary>
				int state=1;
				
				public Enumerator(seq368_filter closure) {
					this.closure = closure;
				}
				
				public void Reset(){
					state=0;
					pos=0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							goto case 2;
							case 2:
							state = 2;
							// Items from seq369 are taken as nodes and tested one by one in the
							// loop below.
							if (var2_filter == null) var2_filter = new seq369_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Passes only items whose first ScheduleVIA holds
								// DeductUndChapVIA, which seq367 relies on when it takes the first
								// of each.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
							}
							// The matching item is yielded unchanged and the inner enumerator
							// stays open for the next call.
							current = var2_filter.Current; pos ++;
							return true;
							L1:
							goto case 3;
							case 3:
							state = 0;
							// Releases seq369's enumerator once it reports no more items, then
							// state 0 makes later calls return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
			}
		}
#endregion // seq368_filter
	}
}
