/*
 * Builds lazily evaluated node sequences for the mapping class, in pairs of nested IEnumerable
 * types. Each "seq" type yields three items in a fixed order: an attribute node it was given, a
 * new attribute named by a captured QName whose value is "n", and a text value read from the
 * PARTA_OI/AmtDisallUs36 path under a captured context node. Each "filter" type takes the first
 * node of an input sequence and yields only those ITR6 child elements that have a PARTA_OI child.
 * Every GetEnumerator call returns a new state-machine enumerator that reads the owning instance's
 * captured fields through its closure reference. Nothing is computed until MoveNext is called, and
 * Current is meaningful only after MoveNext returns true.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Xml.Xsl;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using Functions = Altova.Functions;
	
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		/// <summary>
		/// Three-item sequence whose last item comes from the EmpHealthInsurPrem element. The
		/// constructor only stores its arguments, so the XML is not read until an enumerator
		/// reaches the third item.
		/// </summary>
		private class seq792_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of every enumeration.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item, whose value is always the
			/// boxed text "n".
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node from which the PARTA_OI path is walked when the third item is produced.
			/// </summary>
			private IMFNode var3_current;
	
			public seq792_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A fresh enumerator starts at state 1, so separate enumerations of the same instance
			/// never share progress.
			/// </summary>
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine in which state names the next step to run and 0 means finished. Steps
			/// 1, 2 and 3 each yield one item.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				/// <summary>
				/// Counts items yielded so far and is reported by Position. A full run leaves it at
				/// 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence, read for the captured attribute, QName and context node.
				/// </summary>
				private seq792_seq_ closure;
				
				public Enumerator (seq792_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the supplied attribute.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Setting state to 0 ends the sequence rather than restarting it, so MoveNext
				/// returns false after Reset. Only the count goes back to 0.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				/// <summary>
				/// Null until the first successful MoveNext. After the end it still holds the last
				/// item produced.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each case stores the following state before returning, so the next call resumes
				/// there. Calls one to three return true, and any later call returns false. Every
				/// case returns, so the loop body runs at most once per call.
				/// </summary>
				public bool MoveNext ()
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
							// A new attribute node is built each time this step runs, so two
							// enumerations produce two distinct attributes.
							current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Takes the first PARTA_OI child, then its first AmtDisallUs36 child,
							// then its first EmpHealthInsurPrem child, and reads its text. The
							// text is parsed as a decimal, converted to integer, to unsigned long,
							// back to decimal, then to double, and finally yielded as a string
							// rather than a number. For example, text "1500" passes every step as
							// 1500 and comes back as text.
							current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("EmpHealthInsurPrem", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is already 0, that is, after the third item or after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose ()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields the ITR6 children of the input's first node that contain a PARTA_OI element. An
		/// inner enumerator is held open between MoveNext calls.
		/// </summary>
		private class seq793_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, and it must be castable to IMFNode.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
	
			public seq793_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq793_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext, then
				/// disposed and cleared at the end or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator (seq793_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Step 1 opens the inner enumerator, step 2 scans and yields matches, step 3
				/// cleans up, and 0 means done.
				/// </summary>
				int state = 1;
				
				public void Reset ()
				{
					// With state 0 the enumeration is over, and the inner enumerator is left for
					// Dispose to release.
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Case 1 does not return: its break loops straight into case 2. Unmatched nodes in
				/// case 2 also loop back. For example, with three ITR6 children where only the
				/// second has PARTA_OI, the first call yields the second child. The next call skips
				/// the third child, runs cleanup and returns false, leaving pos at 1.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The input sequence is read here on the first MoveNext, not at
							// construction, and only its first item is used.
							var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName ("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
							break;

						case 2:
							// When the ITR6 children are used up, the next loop pass runs cleanup
							// in state 3.
							if (!var2_filter_elements_qname.MoveNext ()) {
								state = 3;
								break;
							}
							// Only the presence of a PARTA_OI child is tested, not its content.
							if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								// The ITR6 element itself is yielded, not its PARTA_OI child.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;

						case 3:
							state = 0;
							// The inner enumerator is released as soon as it is exhausted, and
							// clearing the field marks it as released.
							MFEnumerator.Dispose (var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached on any call made after cleanup, because state is then 0.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator while it is still
				/// open.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-step shape as seq792_seq_, but the third item is read from the
		/// EmpBonusCommSum element.
		/// </summary>
		private class seq794_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
	
			public seq794_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each enumeration begins again at the captured attribute.
			/// </summary>
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq794_seq_ closure;
				
				public Enumerator (seq794_seq_ closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Yields the captured attribute, then a new "n" attribute, then the converted
				/// field text, and returns false afterwards.
				/// </summary>
				public bool MoveNext ()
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
							current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// The path is PARTA_OI, then AmtDisallUs36, then EmpBonusCommSum,
							// taking the first match at each level. The text goes through decimal,
							// integer, unsigned, decimal and double, and comes back out as a
							// string.
							current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("EmpBonusCommSum", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose ()
				{
				}
			}
		}
		
		/// <summary>
		/// Applies the same ITR6-with-PARTA_OI selection as seq793_filter to its own input
		/// sequence.
		/// </summary>
		private class seq795_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq795_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq795_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator (seq795_filter closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Opens, scans and closes the ITR6 enumerator exactly as seq793_filter does. Only
				/// matching elements raise pos.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName ("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
							break;

						case 2:
							if (!var2_filter_elements_qname.MoveNext ()) {
								state = 3;
								break;
							}
							// ITR6 elements without a PARTA_OI child fall through to break and are
							// skipped.
							if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;

						case 3:
							state = 0;
							// The inner enumerator is released at exhaustion rather than kept
							// until Dispose.
							MFEnumerator.Dispose (var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item is read from the IntOnBorrCap element.
		/// </summary>
		private class seq796_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
	
			public seq796_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq796_seq_ closure;
				
				public Enumerator (seq796_seq_ closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// State moves 1, 2, 3 and then 0, one yielded item per call.
				/// </summary>
				public bool MoveNext ()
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
							// The attribute value is the fixed text "n", wrapped by Box.
							current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Reads the first IntOnBorrCap under the first AmtDisallUs36 under the
							// first PARTA_OI. Whole-number text such as "200" keeps the value 200
							// through each conversion before it is turned back into text.
							current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("IntOnBorrCap", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
		}
		
		/// <summary>
		/// Same ITR6 selection again, with no difference from seq793_filter in its logic.
		/// </summary>
		private class seq797_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq797_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq797_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator (seq797_filter closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Input is read lazily, and its first node is the parent searched for
							// ITR6 children.
							var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName ("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
							break;

						case 2:
							if (!var2_filter_elements_qname.MoveNext ()) {
								state = 3;
								break;
							}
							// The result of this test alone decides whether the current ITR6
							// element is yielded.
							if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;

						case 3:
							state = 0;
							MFEnumerator.Dispose (var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if enumeration stopped before state 3.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item is read from the ZeroCoupBondDisc element.
		/// </summary>
		private class seq798_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
	
			public seq798_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq798_seq_ closure;
				
				public Enumerator (seq798_seq_ closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each call returns one item until state reaches 0.
				/// </summary>
				public bool MoveNext ()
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
							current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// The same first-match path and conversion chain as the other
							// sequences, ending at ZeroCoupBondDisc and yielding a string.
							current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("ZeroCoupBondDisc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
		}
		
		/// <summary>
		/// Same ITR6 selection, held as its own type.
		/// </summary>
		private class seq799_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq799_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq799_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator (seq799_filter closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The loop continues past non-matching ITR6 elements and returns only on a match
				/// or at cleanup.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName ("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
							break;

						case 2:
							if (!var2_filter_elements_qname.MoveNext ()) {
								state = 3;
								break;
							}
							if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;

						case 3:
							state = 0;
							// After this, the field is null, which Dispose also receives if called
							// later.
							MFEnumerator.Dispose (var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item is read from the RecogPFContribAmt element.
		/// </summary>
		private class seq800_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
	
			public seq800_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq800_seq_ closure;
				
				public Enumerator (seq800_seq_ closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The ordering is fixed: supplied attribute, then the "n" attribute, then the
				/// value text.
				/// </summary>
				public bool MoveNext ()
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
							current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Navigates PARTA_OI, then AmtDisallUs36, then RecogPFContribAmt, and
							// converts the element text through the same numeric chain before
							// yielding it as a string.
							current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("RecogPFContribAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
		}
		
		/// <summary>
		/// Same ITR6 selection over the first node of its input.
		/// </summary>
		private class seq801_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq801_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq801_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator (seq801_filter closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// pos rises only for ITR6 elements that pass the PARTA_OI check.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName ("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
							break;

						case 2:
							if (!var2_filter_elements_qname.MoveNext ()) {
								state = 3;
								break;
							}
							// Each candidate is checked for a PARTA_OI child, and non-matching
							// elements are skipped.
							if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;

						case 3:
							state = 0;
							MFEnumerator.Dispose (var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item is read from the AppSuperAnnFundAmt element.
		/// </summary>
		private class seq802_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
	
			public seq802_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq802_seq_ closure;
				
				public Enumerator (seq802_seq_ closure)
				{
					this.closure = closure;
				}
				
				int state = 1;
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Returns true three times, then false.
				/// </summary>
				public bool MoveNext ()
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
							current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// The first AppSuperAnnFundAmt under AmtDisallUs36 under PARTA_OI is
							// read, parsed as a decimal, taken through integer, unsigned, decimal
							// and double, and yielded as text.
							current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("AppSuperAnnFundAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName ("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
		}
		
		private partial class seq803_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence whose first item is later searched for ITR6 children.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
	
			public seq803_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Every call gives an independent enumerator over the same captured input.
			/// </summary>
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// Private Part ///
				
				private object current;
				private int pos;
				private seq803_filter closure;
				/// <summary>
				/// Enumerator over ITR6 children, kept in a field so that it survives between
				/// MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator (seq803_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Enumeration begins at step 1.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// As in the other enumerators, Reset sets state to 0, which marks the enumeration
				/// as finished rather than restarting it.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				/// <summary>
				/// Null until an item has been produced.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
