/*
 * Builds lazy node sequences that select ITR4 elements from an input sequence and, for three
 * deduction entries under ScheduleVIA/DeductUndChapVIA, yield a small row of values. The filter
 * classes chain by number (seq336 → seq337 → seq338, seq340 → seq341 → seq342, seq344 → seq345 →
 * seq346): the innermost reads the ITR4 children of the input's first item, and each outer layer
 * keeps only items that also have one more required descendant. The seq classes yield two supplied
 * attribute nodes followed by a number string read from one deduction element under a context
 * node. The enumerators are small state machines driven by an integer state, where 0 means
 * finished. Nothing is read until MoveNext is called, and each GetEnumerator call starts a fresh
 * pass over the stored input.
 */
using System.Xml.Schema;
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq334_filter: IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next ITR4 child that has a ScheduleVIA child. The outer loop
				/// runs until a case returns; a case that only changes state uses break so the
				/// switch runs again at once in the new state.
				/// </summary>
				public bool MoveNext() {
					// State 0 is terminal, so calls after the sequence has ended fall through to
					// the final return false without touching the disposed inner enumerator.
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Only the first item of the stored input is used; later items are
								// ignored. The cast requires that item to be a node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// A return from inside this loop leaves state at 2, so the next
								// MoveNext call resumes the same inner enumerator at the following
								// element instead of restarting.
								while (var2_filter_elements_qname.MoveNext()) {
									// The test only asks whether at least one ScheduleVIA child
									// exists; the element yielded is the ITR4 element itself, not
									// the child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached only when the inner enumerator is exhausted; cleanup is
								// moved to its own state so it runs exactly once.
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
				/// Lets a caller that stops early release the inner enumerator; after a normal end
				/// it was already disposed and nulled in state 3.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three values in fixed order: the first attribute node, the second
		/// attribute node, then the Section80CCDEmployeeOrSE amount read under the context node as
		/// a string. Nothing is computed until the third MoveNext call.
		/// </summary>
		private class seq335_seq_: IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context element searched for ScheduleVIA when the third value is built; it is not
			/// read by the constructor.
			/// </summary>
			IMFNode var3_current;
			public seq335_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)	{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Has no inner enumerator to manage, so each state simply sets current, moves state on
			/// by one and returns true.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Counts the items handed out so far: 0 before the first MoveNext, 3 after the
				/// last value.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Gives access to the three values captured by the outer object; several
				/// enumerators can share one closure because none of them writes to it.
				/// </summary>
				private seq335_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node.
				/// </summary>
				int state = 1;
				public Enumerator(seq335_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset the enumerator reports no further
				/// items instead of starting again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// The while loop never repeats here, since every case returns; once state is 0 the
				/// call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
								// Follows only the first ScheduleVIA, the first DeductUndChapVIA
								// inside it and the first Section80CCDEmployeeOrSE inside that,
								// then takes its text. The text is parsed as a decimal and passed
								// through integer and unsigned long types before being widened to
								// double and printed, so no fractional part can reach the string.
								// For text "1500" the chain gives decimal 1500, integer 1500,
								// ulong 1500, then double 1500 and its string form.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCDEmployeeOrSE", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator owns no inner enumerator or other resource.
				/// </summary>
				public void Dispose() {
				}
			}
			/// <summary>
			/// Each call gets its own Enumerator with its own state and position, so passes over
			/// the same sequence do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outermost layer of the Section80CCDEmployer chain: it yields the ITR4 elements from
		/// seq337 whose first ScheduleVIA has a first DeductUndChapVIA that contains at least one
		/// Section80CCDEmployer.
		/// </summary>
		private class seq336_filter: IEnumerable {
			/// <summary>
			/// Raw input handed down unchanged to seq337 and from there to seq338, which is the
			/// only layer that reads it.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq336_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq336_filter closure;
				/// <summary>
				/// Inner enumerator over the already narrowed seq337 output; it is created lazily
				/// in state 1 and owned by this enumerator until disposed.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq336_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Same state pattern as the other filters: create the inner enumerator, pull and
				/// test items until one passes, then dispose and finish.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// The inner sequence is built on the first MoveNext call, not in
								// the constructor, so an enumerator that is never advanced never
								// reads the input.
								var2_filter = new seq337_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Only the first ScheduleVIA and its first DeductUndChapVIA
									// are checked. For example, an ITR4 whose first
									// DeductUndChapVIA lacks Section80CCDEmployer is skipped even
									// if a later DeductUndChapVIA has one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCDEmployer", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Every remaining inner item failed the test, so the next pass of
								// the outer loop goes to cleanup and returns false.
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
				/// <summary>
				/// Also covers enumeration stopped partway, when state 3 was never reached.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle layer shared in shape by all three chains: it keeps the ITR4 elements from seq338
		/// whose first ScheduleVIA child has a DeductUndChapVIA child.
		/// </summary>
		private class seq337_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq337_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq337_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq337_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Wraps seq338, which has already removed ITR4 elements without
								// ScheduleVIA, so the First call in the test below always has a
								// ScheduleVIA element to search.
								var2_filter = new seq338_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Only existence is tested; the element yielded is still the
									// ITR4 element, so the outer layer walks the same path again
									// from the top.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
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
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost layer of the Section80CCDEmployer chain: it reads the ITR4 children of the
		/// input's first item and keeps those with a ScheduleVIA child, the same work seq334 does.
		/// </summary>
		private class seq338_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq338_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq338_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq338_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Only the first item of the stored input is searched for ITR4
								// children; it must be a node for the cast to succeed.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext()) {
									// An ITR4 element with no ScheduleVIA child produces no output
									// here and so is dropped by every outer layer too.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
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
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-value row as seq335, but the third value is read from the
		/// Section80CCDEmployer element instead.
		/// </summary>
		private class seq339_seq_: IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			public seq339_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)	{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq339_seq_ closure;
				int state = 1;
				public Enumerator(seq339_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
								// Follows the first ScheduleVIA, first DeductUndChapVIA and first
								// Section80CCDEmployer under the context node; the text passes
								// through decimal, integer and unsigned long before being printed
								// from a double, so "2000" comes out as the string form of 2000
								// with no fractional part.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCDEmployer", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outermost layer of the Section80CCF chain: it yields ITR4 elements whose first
		/// ScheduleVIA has a first DeductUndChapVIA containing at least one Section80CCF.
		/// </summary>
		private class seq340_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq340_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq340_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq340_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Builds the seq341 → seq342 pipeline over the same raw input; the
								// inner layers do the ITR4, ScheduleVIA and DeductUndChapVIA
								// checks before this test runs.
								var2_filter = new seq341_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Yields the ITR4 element itself when the test passes, so the
									// row builder (seq343) can start again from ScheduleVIA.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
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
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle layer of the Section80CCF chain; it keeps items from seq342 whose first
		/// ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		private class seq341_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq341_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq341_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq341_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// The seq342 enumerator created here belongs to this enumerator
								// and is released in state 3 or in Dispose.
								var2_filter = new seq342_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// An ITR4 element that passes seq342 but lacks
									// DeductUndChapVIA in its first ScheduleVIA stops here.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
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
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost layer of the Section80CCF chain, identical in behavior to seq338: ITR4
		/// children of the input's first item that have a ScheduleVIA child.
		/// </summary>
		private class seq342_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq342_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq342_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq342_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Created only on the first MoveNext call; if the input's first
								// item has no ITR4 children the loop in state 2 finds nothing and
								// the sequence ends empty.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext()) {
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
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
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-value row as seq335 and seq339, with the third value read from Section80CCF.
		/// </summary>
		private class seq343_seq_: IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			public seq343_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)	{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq343_seq_ closure;
				int state = 1;
				public Enumerator(seq343_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
								// Reads the first Section80CCF under the first DeductUndChapVIA of
								// the first ScheduleVIA of the context node; for text "150" the
								// decimal, integer and unsigned long steps all keep 150, and the
								// result is the double 150 printed as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outermost layer of the Section80D chain: it yields ITR4 elements whose first ScheduleVIA
		/// has a first DeductUndChapVIA containing at least one Section80D.
		/// </summary>
		private class seq344_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq344_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq344_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq344_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Builds the seq345 → seq346 pipeline over the stored input lazily
								// on the first MoveNext call.
								var2_filter = new seq345_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// The Section80D test repeats the ScheduleVIA and
									// DeductUndChapVIA steps already checked by inner layers,
									// because those layers only filter and still yield the ITR4
									// element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80D", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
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
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle layer of the Section80D chain; it keeps items from seq346 whose first ScheduleVIA
		/// has a DeductUndChapVIA child.
		/// </summary>
		private class seq345_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq345_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public int Position {
					get {
						return pos;
					}
				}
				private seq345_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq345_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// The enumerator returned by seq346 is owned here and must be
								// released through MFEnumerator.Dispose, either in state 3 or when
								// a caller disposes early.
								var2_filter = new seq346_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Same existence test as seq337 and seq341; the matching ITR4
									// element is passed on unchanged.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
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
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq346_filter: IEnumerable {
			/// <summary>
			/// Raw input sequence for the innermost Section80D layer; only its first item is
			/// expected to be read for ITR4 children, as in seq334, seq338 and seq342.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq346_filter(IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call creates a new Enumerator bound to this object, so repeated passes start
			/// from the beginning of the stored input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Shared, read-only link to the outer object's input, used when the enumerator
				/// first builds its inner sequence.
				/// </summary>
				private seq346_filter closure;
				/// <summary>
				/// Holds the enumerator over ITR4 children while a pass is in progress.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
			}
		}
	}
}
