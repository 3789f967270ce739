/*
 * Builds small lazy sequences that turn values from a form's XML tree into cells for spreadsheet
 * output. Most "seq" classes yield a fixed run of items: one or more attribute nodes, then one
 * text value read from a fixed element path under a current node. The "filter" classes walk the
 * ITR1 children of the first input node and keep only those that contain a given name element.
 * Every enumerator shown is a small state machine: an int state picks the next step, pos counts
 * items yielded so far, and Current holds the last one. Callers build a sequence with its input
 * nodes, call GetEnumerator, and drive it with MoveNext.
 */
using System.Collections;
using System.Web;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1: Altova.TraceProvider
	{
	private partial class seq42_join: IEnumerable
	{
	private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Releases every sub-enumerator this join enumerator holds, each through
				/// MFEnumerator.Dispose, and nulls each field so the enumerator no longer keeps
				/// those sequences or their source nodes reachable.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					MFEnumerator.Dispose(var15_filter_elements_qname);
					var15_filter_elements_qname = null;
					MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
					MFEnumerator.Dispose(var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					MFEnumerator.Dispose(var23_filter_elements_qname);
					var23_filter_elements_qname = null;
					MFEnumerator.Dispose(var25_filter_elements_qname);
					var25_filter_elements_qname = null;
					MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					MFEnumerator.Dispose(var31_filter_elements_qname);
					var31_filter_elements_qname = null;
					MFEnumerator.Dispose(var33_filter_elements_qname);
					var33_filter_elements_qname = null;
					MFEnumerator.Dispose(var35_filter_elements_qname);
					var35_filter_elements_qname = null;
					MFEnumerator.Dispose(var37_filter_elements_qname);
					var37_filter_elements_qname = null;
					MFEnumerator.Dispose(var39_filter);
					var39_filter = null;
					MFEnumerator.Dispose(var41_filter_elements_qname);
					var41_filter_elements_qname = null;
					MFEnumerator.Dispose(var43_filter);
					var43_filter = null;
					MFEnumerator.Dispose(var45_filter);
					var45_filter = null;
					MFEnumerator.Dispose(var47_filter);
					var47_filter = null;
					MFEnumerator.Dispose(var49_filter_elements_qname);
					var49_filter_elements_qname = null;
					MFEnumerator.Dispose(var51_filter);
					var51_filter = null;
					MFEnumerator.Dispose(var53_filter);
					var53_filter = null;
					MFEnumerator.Dispose(var55_filter_elements_qname);
					var55_filter_elements_qname = null;
					MFEnumerator.Dispose(var57_filter);
					var57_filter = null;
					MFEnumerator.Dispose(var59_filter);
					var59_filter = null;
					MFEnumerator.Dispose(var61_filter);
					var61_filter = null;
					MFEnumerator.Dispose(var63_filter_elements_qname);
					var63_filter_elements_qname = null;
					MFEnumerator.Dispose(var65_filter_elements_qname);
					var65_filter_elements_qname = null;
					MFEnumerator.Dispose(var67_filter_elements_qname);
					var67_filter_elements_qname = null;
					MFEnumerator.Dispose(var69_filter_elements_qname);
					var69_filter_elements_qname = null;
					MFEnumerator.Dispose(var71_filter_elements_qname);
					var71_filter_elements_qname = null;
					MFEnumerator.Dispose(var73_filter_elements_qname);
					var73_filter_elements_qname = null;
					MFEnumerator.Dispose(var75_filter_elements_qname);
					var75_filter_elements_qname = null;
					MFEnumerator.Dispose(var77_filter_elements_qname);
					var77_filter_elements_qname = null;
					MFEnumerator.Dispose(var79_filter_elements_qname);
					var79_filter_elements_qname = null;
				}
			}
	}

	/// <summary>
	/// Three-item sequence: two attribute nodes the caller has already built, then the text of the
	/// FormName element under the first Form_ITR1 child of the current node.
	/// </summary>
	private class seq43_seq_: IEnumerable
	{
		/// <summary>
		/// Attribute node yielded as item one; it is stored and handed out as is, not rebuilt.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Context node whose Form_ITR1 child supplies the text value; it is read only when the
		/// third item is requested.
		/// </summary>
		private IMFNode var3_current;
		/// <summary>
		/// Only stores the arguments; nothing is looked up in the tree until enumeration reaches
		/// the last state.
		/// </summary>
		public seq43_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		/// <summary>
		/// Every call returns a fresh enumerator starting in state 1, so the sequence can be walked
		/// more than once and by several readers at once; they share only the read-only closure
		/// fields.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	private class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the most recent successful MoveNext; before the first call
				/// it is null.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, so after the third item Position reads 3.
				/// </summary>
				int pos = 0;
				private seq43_seq_ closure;
				public Enumerator(seq43_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// State 1 yields the first item, 2 the second, 3 the last; 0 means the sequence is
				/// finished and MoveNext returns false.
				/// </summary>
				int state = 1;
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
				/// Each call runs the case for the current state, sets the next state before
				/// yielding, and returns true; the loop ends only when state reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	switch (state) {
				case 1:
				//State1
				state = 2;
				//Item: create-attribute
				current = closure.var1_create_attribute_qname;
				// Incremented only on a yield, so Position counts items and not calls.
				pos++;
				return true;
			case 2:
				//State2
				state = 3;
				//Item: create-attribute
				current = closure.var2_create_attribute_qname;
				pos++;
				return true;
			// Last item: state is set to 0 first, so the next MoveNext skips the loop and reports
			// the end.
			case 3:
				//State3
				state = 0;
				//Item: core:node-to-string()
				current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FormName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Form_ITR1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
				pos++;
				return true;
			}
		}//While
		// Reached once state is 0, including on every later call after the end.
		return false;
	}
	public void Dispose()
	{
	}
}
}

	/// <summary>
	/// Three-item sequence: a prebuilt attribute, a new attribute built from the given name with
	/// the literal value "n", and the AssessmentYear text under Form_ITR1, rewritten in numeric
	/// form.
	/// </summary>
	private class seq44_seq_: IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Only a name is kept here, not a node, because the second attribute is created during
		/// enumeration.
		/// </summary>
		private QName var2_create_qname;
		private IMFNode var3_current;
		public seq44_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq44_seq_ closure;
				public Enumerator(seq44_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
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
					while (state != 0)
					{	switch (state) {
				case 1:
				//State1
				state = 2;
				//Item: create-attribute
				current = closure.var1_create_attribute_qname;
				pos++;
				return true;
			case 2:
				//State2
				state = 3;
				//Item: create-attribute
				current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
				pos++;
				return true;
			// The year text is parsed as a double and formatted back, so the cell gets the number
			// as CoreTypes formats it rather than the raw text; text that does not parse is
			// handled by ParseDouble.
			case 3:
				//State3
				state = 0;
				//Item: core:node-to-string()
				current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssessmentYear", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Form_ITR1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
				pos++;
				return true;
			}
		}//While
		return false;
	}
	public void Dispose()
	{
	}
}
}

	/// <summary>
	/// Lazy filter over the ITR1 children of the first node of its input, keeping only those with a
	/// PersonalInfo/AssesseeName/FirstName element.
	/// </summary>
	private class seq45_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first node is used, as the parent whose ITR1 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq45_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq45_filter closure;
				public Enumerator(seq45_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Enumerator over the ITR1 children; created in state 1 and released when the scan
				/// ends or on Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;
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
				while (state != 0)
				{  switch (state) {
			// Runs once, on the first MoveNext: sets up the child scan, then breaks so the loop
			// goes straight on to state 2 in the same call.
			case 1:
				//State1
				state = 2;
				var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				break;
			case 2:
				//State2
				if(var2_filter_elements_qname.MoveNext()) {
					// Test on the candidate: the path follows the first PersonalInfo, then its
					// first AssesseeName, and passes when at least one FirstName exists there. For
					// example, with three ITR1 children where only the second lacks FirstName, the
					// first and third are yielded and pos ends at 2.
					if(Core.Exists(Core.FilterElements(Core.CreateQName("FirstName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))))) {
						//State3
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				} else {
					//State4
					state = 3;
				}
				// A candidate that fails the test leaves state at 2, so the loop moves to the next
				// child within the same MoveNext call instead of returning.
				break;
			// End of the scan: the child enumerator is released here so it is freed even if the
			// caller never calls Dispose.
			case 3:
				//EOF: end of filter marker
				state = 0;
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				return false;
		}}//While
		// Reached on calls after the scan has finished, when state is already 0.
		return false;
	}
	/// <summary>
	/// Lets a caller stop early; it releases the child scan whatever state the enumerator is in.
	/// </summary>
	public void Dispose()
	{
		MFEnumerator.Dispose(var2_filter_elements_qname);
		var2_filter_elements_qname = null;
	}
}
}

	/// <summary>
	/// Three-item sequence: two prebuilt attributes, then the FirstName text found through the
	/// first PersonalInfo and the first AssesseeName under the current node.
	/// </summary>
	private class seq46_seq_: IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq46_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq46_seq_ closure;
				public Enumerator(seq46_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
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
					while (state != 0)
					{	switch (state) {
				case 1:
				//State1
				state = 2;
				//Item: create-attribute
				current = closure.var1_create_attribute_qname;
				pos++;
				return true;
			case 2:
				//State2
				state = 3;
				//Item: create-attribute
				current = closure.var2_create_attribute_qname;
				pos++;
				return true;
			// Only the first match is taken at each step of PersonalInfo, AssesseeName and
			// FirstName, so later siblings with the same name are ignored.
			case 3:
				//State3
				state = 0;
				//Item: core:node-to-string()
				current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FirstName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
				pos++;
				return true;
			}
		}//While
		return false;
	}
	public void Dispose()
	{
	}
}
}

	/// <summary>
	/// Same filter pattern as seq45_filter, but the test looks for a MiddleName element under
	/// PersonalInfo/AssesseeName.
	/// </summary>
	private class seq47_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq47_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq47_filter closure;
				public Enumerator(seq47_filter closure)
				{
					this.closure = closure;
				}
				IEnumerator var2_filter_elements_qname;
				int state = 1;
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
				while (state != 0)
				{  switch (state) {
			case 1:
				//State1
				state = 2;
				var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				break;
			case 2:
				//State2
				if(var2_filter_elements_qname.MoveNext()) {
					// An ITR1 child passes only if its first PersonalInfo's first AssesseeName has
					// at least one MiddleName; others are skipped without being yielded.
					if(Core.Exists(Core.FilterElements(Core.CreateQName("MiddleName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))))) {
						//State3
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				} else {
					//State4
					state = 3;
				}
				break;
			case 3:
				//EOF: end of filter marker
				state = 0;
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				return false;
		}}//While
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
	/// Three-item sequence ending with the MiddleName text along the same PersonalInfo/AssesseeName
	/// path that seq47_filter tests.
	/// </summary>
	private class seq48_seq_: IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq48_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq48_seq_ closure;
				public Enumerator(seq48_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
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
					while (state != 0)
					{	switch (state) {
				case 1:
				//State1
				state = 2;
				//Item: create-attribute
				current = closure.var1_create_attribute_qname;
				pos++;
				return true;
			case 2:
				//State2
				state = 3;
				//Item: create-attribute
				current = closure.var2_create_attribute_qname;
				pos++;
				return true;
			// The value is read only at the third MoveNext, so the tree is walked lazily and again
			// on each new enumeration.
			case 3:
				//State3
				state = 0;
				//Item: core:node-to-string()
				current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("MiddleName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
				pos++;
				return true;
			}
		}//While
		return false;
	}
	public void Dispose()
	{
	}
}
}

	/// <summary>
	/// Three-item sequence ending with the SurNameOrOrgName text under PersonalInfo/AssesseeName of
	/// the current node.
	/// </summary>
	private class seq49_seq_: IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq49_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq49_seq_ closure;
				public Enumerator(seq49_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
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
					while (state != 0)
					{	switch (state) {
				case 1:
				//State1
				state = 2;
				//Item: create-attribute
				current = closure.var1_create_attribute_qname;
				pos++;
				return true;
			case 2:
				//State2
				state = 3;
				//Item: create-attribute
				current = closure.var2_create_attribute_qname;
				pos++;
				return true;
			case 3:
				//State3
				state = 0;
				//Item: core:node-to-string()
				current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SurNameOrOrgName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeName", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
				pos++;
				return true;
			}
		}//While
		return false;
	}
	public void Dispose()
	{
	}
}
}

	/// <summary>
	/// Four-item sequence: a prebuilt attribute, a new attribute with the given name and value "n",
	/// a new attribute named "f" in no namespace with value "d", then the date of birth as a
	/// spreadsheet date number.
	/// </summary>
	private class seq50_seq_: IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name for the second attribute, which is created during enumeration rather than passed in
		/// as a node.
		/// </summary>
		private QName var2_create_qname;
		private IMFNode var3_current;
		public seq50_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq50_seq_ closure;
				public Enumerator(seq50_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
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
					while (state != 0)
					{	switch (state) {
				case 1:
				//State1
				state = 2;
				//Item: create-attribute
				current = closure.var1_create_attribute_qname;
				pos++;
				return true;
			case 2:
				//State2
				state = 3;
				//Item: create-attribute
				current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
				pos++;
				return true;
			// Creates the "f" attribute afresh on each pass; its name has an empty namespace.
			case 3:
				//State3
				state = 4;
				//Item: create-attribute
				current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
				pos++;
				return true;
			// Last item: the DOB text under the first PersonalInfo is parsed as a date, converted
			// with Xlsx.DateToXLSX into the number a spreadsheet stores for that date, and
			// formatted as text.
			case 4:
				//State4
				state = 0;
				//Item: core:node-to-string()
				current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DOB", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
				pos++;
				return true;
			}
		}//While
		return false;
	}
	public void Dispose()
	{
	}
}
}

	/// <summary>
	/// Three-item sequence ending with the PAN text under the first PersonalInfo of the current
	/// node.
	/// </summary>
	private class seq51_seq_: IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq51_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq51_seq_ closure;
				public Enumerator(seq51_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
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
					while (state != 0)
					{	switch (state) {
				case 1:
				//State1
				state = 2;
				//Item: create-attribute
				current = closure.var1_create_attribute_qname;
				pos++;
				return true;
			case 2:
				//State2
				state = 3;
				//Item: create-attribute
				current = closure.var2_create_attribute_qname;
				pos++;
				return true;
			// PAN sits directly under PersonalInfo, so the path has two steps here, not the three
			// used for name parts.
			case 3:
				//State3
				state = 0;
				//Item: core:node-to-string()
				current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PAN", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
				pos++;
				return true;
			}
		}//While
		return false;
	}
	public void Dispose()
	{
	}
}
}

	/// <summary>
	/// Three-item sequence ending with the EmployerCategory text under the first PersonalInfo of
	/// the current node.
	/// </summary>
	private class seq52_seq_: IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq52_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private seq52_seq_ closure;
				public Enumerator(seq52_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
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
					while (state != 0)
					{	switch (state) {
				case 1:
				//State1
				state = 2;
				//Item: create-attribute
				current = closure.var1_create_attribute_qname;
				pos++;
				return true;
			case 2:
				//State2
				state = 3;
				//Item: create-attribute
				current = closure.var2_create_attribute_qname;
				pos++;
				return true;
			// Same two-step path as the PAN sequence, with a different final element name.
			case 3:
				//State3
				state = 0;
				//Item: core:node-to-string()
				current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerCategory", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
				pos++;
				return true;
			}
		}//While
		return false;
	}
	public void Dispose()
	{
	}
}
}

	private partial class seq53_seq_: IEnumerable
	{
		/// <summary>
		/// Prebuilt attributes and context node, stored the same way as in the other seq classes
		/// and read by this class's enumerator.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		/// <summary>
		/// Only stores its arguments; any tree access happens later, during enumeration.
		/// </summary>
		public seq53_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator sharing this instance's fields, so separate
			// enumerations do not affect each other's position.
			return new Enumerator(this);
		}
	private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; it stays null until MoveNext first succeeds.
				/// </summary>
				object current;
				/// <summary>
				/// Counts items yielded so far and starts at zero for each new enumerator.
				/// </summary>
				int pos = 0;
				private seq53_seq_ closure;
				public Enumerator(seq53_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1, the first yield step, as in the other sequence enumerators.
				/// </summary>
				int state = 1;
			}
	}

	}
}
