/*
 * Builds small lazy sequences of XML nodes and strings over a tax-return document, each as a
 * nested IEnumerable whose Enumerator runs a switch-driven state machine. One kind yields exactly
 * three items: the two nodes given to its constructor, then the text of one element reached by a
 * fixed chain of child-element lookups from a third, "current" node. The other kind walks the
 * ITR4S elements under the first node of an input sequence and yields only those whose
 * FilingStatus element has a given child element. Constructors capture the inputs and
 * GetEnumerator returns a new Enumerator over them, so each walk keeps its own state and position.
 * In every MoveNext the next state is set before returning, so the following call resumes there,
 * and state 0 ends the walk.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;

	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;
	using System.Web;

	public partial class MappingMapToExcel_file_4S: Altova.TraceProvider
	{
		private partial class seq93_seq_: IEnumerable
		{
			/// <summary>
			/// Walks the three items of its enclosing sequence, reading the two stored nodes and
			/// the current node through the closure reference.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Last item handed out; it stays null until the first successful MoveNext.
				/// </summary>
				private Object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; it reaches 3 after the
				/// last item.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The sequence instance whose captured nodes this enumerator reads; it is never
				/// replaced after construction.
				/// </summary>
				private MappingMapToExcel_file_4S.seq93_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node; 2 and 3 select the
				/// later items and 0 means finished.
				/// </summary>
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq93_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each call runs one case, moves state on, sets current and returns true, so calls
				/// one, two and three yield var1, var2 and the text value, and a fourth call finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
						// First call: hands out the first captured node as it is, with no
						// conversion.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// Second call: hands out the second captured node unchanged.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// Setting state to 0 before returning makes this the last item; a later
						// call skips the loop and falls through to return false.
						case 3:
							state = 0;
							// Takes the first Refund element under the current node, then the
							// first BankAccountNumber element under that, and converts that node
							// to its string value.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("BankAccountNumber", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), 
												closure.var3_current)))));
							pos++;
							return true;
						}
					}
					// Reached only once state is 0, either after the third item or when the loop
					// is entered already finished.
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator or other resource, so there is nothing to release.
				/// </summary>
				public void Dispose ()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the string value of Refund then EcsRequired
		/// under the current node, read the same way as in seq93_seq_.
		/// </summary>
		private class seq94_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq94_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq94_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// Reads only the first Refund and the first EcsRequired element; any
							// further elements with those names are ignored.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("EcsRequired", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), 
												closure.var3_current)))));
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
			/// <summary>
			/// Handed out unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Handed out unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Starting node for the element path that produces the third item; it is only read
			/// when the third MoveNext runs, so that lookup is deferred until then.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three nodes as given and does no lookup; all the work happens during
			/// enumeration.
			/// </summary>
			public seq94_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a fresh Enumerator on each call, so two loops over the same sequence do not
			/// share position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the text of the Place element inside the first
		/// Verification element of the current node.
		/// </summary>
		private class seq95_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq95_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq95_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// Uses Verification rather than Refund as the intermediate element;
							// otherwise the steps match the other sequences.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("Place", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
												closure.var3_current)))));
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
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq95_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the date held in Date under Verification, passed
		/// through the library's date parsing and formatting.
		/// </summary>
		private class seq96_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq96_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq96_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// The element text is parsed into a date value and then written back
							// out as a string, so the yielded text is in the library's date string
							// form rather than copied verbatim from the node.
							current = Altova.CoreTypes.DateToString(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("Date", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
												closure.var3_current)))))));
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
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq96_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from a path three elements deep:
		/// Verification, then Declaration, then AssesseeVerName.
		/// </summary>
		private class seq97_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq97_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq97_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// Each level takes the first match only, from the outside in: first
							// Verification under the current node, first Declaration under it,
							// then first AssesseeVerName, whose string value is yielded.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("AssesseeVerName", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Core.First(
													Core.FilterElements(
														Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
														closure.var3_current)))))));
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
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq97_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Same three-level Verification and Declaration path as seq97_seq_, ending at FatherName
		/// instead.
		/// </summary>
		private class seq98_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq98_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq98_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// Yields the text of the first FatherName element under that path as
							// the third and final item.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("FatherName", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Core.First(
													Core.FilterElements(
														Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
														closure.var3_current)))))));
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
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq98_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Same three-level path again, ending at AssesseeVerPAN, whose string value becomes the
		/// third item.
		/// </summary>
		private class seq99_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq99_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq99_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// As in the other deep lookups, only the first element found at each
							// level is used.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("AssesseeVerPAN", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Core.First(
													Core.FilterElements(
														Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
														closure.var3_current)))))));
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
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq99_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Filter sequence: from the first node of the captured input it enumerates the ITR4S
		/// elements and yields those whose first FilingStatus element contains at least one
		/// NoticeNo element.
		/// </summary>
		private class seq100_filter: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq100_filter closure;
				/// <summary>
				/// Inner enumerator over the candidate ITR4S elements; it is created on the first
				/// MoveNext and kept open between calls so filtering can resume where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq100_filter closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Case 1 runs once to set up the inner enumerator, case 2 is the loop that tests
				/// candidates and can yield many times, and case 3 cleans up and ends the walk.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of the input sequence is searched, so further
							// nodes in that sequence never contribute candidates.
							var2_filter_elements_qname = Core.FilterElements(
										Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), 
										(Altova.Mapforce.IMFNode) Core.First(
											closure.var1_filter_elements_qname)).GetEnumerator();
							// Falls straight into the test loop so that the first call can already
							// return a match.
							goto case 2;
						case 2:
							state = 2;
							// Each call advances the inner enumerator past the element yielded
							// last time, so no candidate is tested twice.
							if (var2_filter_elements_qname.MoveNext())
							{
								// Candidates without a NoticeNo element under their first
								// FilingStatus element are skipped by jumping back to case 2,
								// which tries the next candidate within the same call.
								if (!Core.Exists(Core.FilterElements(
												Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Core.First(
													Core.FilterElements(
														Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
									goto case 2;
								// State stays 2 so the next call continues scanning after this
								// match.
								state = 2;
								// The yielded value is the ITR4S element itself, not the NoticeNo
								// element used for the test; for example, with three ITR4S
								// elements of which only the second has NoticeNo, the first call
								// yields the second element and the next call returns false.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							// The candidates are used up, so control goes to the cleanup step in
							// this same call.
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// Releases the inner enumerator as soon as the walk ends normally and
							// nulls the field so no spent enumerator is kept.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers a walk that stops early, while the inner enumerator is still open; after
				/// a normal end the field is already null.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Input sequence whose first node is the root searched for ITR4S elements; it is
			/// enumerated again each time a new Enumerator starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Keeps the input sequence as given; it is not enumerated until the first MoveNext.
			/// </summary>
			public seq100_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the text of NoticeNo under FilingStatus of the
		/// current node, the same path whose existence seq100_filter tests.
		/// </summary>
		private class seq101_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq101_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq101_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// Converts the first NoticeNo element found under the first
							// FilingStatus element to its string value.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), 
												closure.var3_current)))));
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
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq101_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Filter built like seq100_filter, but it keeps only ITR4S elements whose first
		/// FilingStatus element has a NoticeDate child.
		/// </summary>
		private class seq102_filter: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq102_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq102_filter closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(
										Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), 
										(Altova.Mapforce.IMFNode) Core.First(
											closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (var2_filter_elements_qname.MoveNext())
							{
								// Existence test on NoticeDate; a non-matching candidate makes the
								// loop move on to the next one without returning.
								if (!Core.Exists(Core.FilterElements(
												Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Core.First(
													Core.FilterElements(
														Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
									goto case 2;
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// Cleanup when the candidates run out, as in seq100_filter.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq102_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the NoticeDate under FilingStatus of the current
		/// node, passed through date parsing and formatting.
		/// </summary>
		private class seq103_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq103_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq103_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// The same path that seq102_filter tests for existence, read here as
							// text and normalised through ParseDate and DateToString.
							current = Altova.CoreTypes.DateToString(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), 
												closure.var3_current)))))));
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
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq103_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the text of ReturnType under the first
		/// FilingStatus element of the current node.
		/// </summary>
		private class seq104_seq_: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq104_seq_ closure;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq104_seq_ closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// No date conversion is applied here; the element's string value is
							// yielded as read.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(
									Core.FilterElements(
										Core.CreateQName("ReturnType", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Core.First(
											Core.FilterElements(
												Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), 
												closure.var3_current)))));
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
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq104_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
		/// <summary>
		/// Filter built like seq100_filter that keeps only ITR4S elements whose first FilingStatus
		/// element has a ReceiptNo child.
		/// </summary>
		private class seq105_filter: IEnumerable
		{
			private class Enumerator: IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq105_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				
				public Enumerator (MappingMapToExcel_file_4S.seq105_filter closure)
				{
					this.closure = closure;
				}
				
				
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

				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(
										Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), 
										(Altova.Mapforce.IMFNode) Core.First(
											closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (var2_filter_elements_qname.MoveNext())
							{
								// Candidates lacking ReceiptNo are skipped by looping back to case
								// 2; matching ones are yielded one per MoveNext call.
								if (!Core.Exists(Core.FilterElements(
												Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Core.First(
													Core.FilterElements(
														Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
									goto case 2;
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// Releases the inner enumerator once no candidates remain and sets
							// state 0, so any later call returns false without touching it.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Early-exit cleanup for callers that stop before the filter is used up; disposing
				/// twice is avoided because the field is nulled.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq105_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
		}
	}
}
