/*
 * Lazy sequences that pick ITR5 elements out of an XML input and turn chosen ScheduleBFLA amounts
 * into output values for a mapping. The filter sequences chain into one another: the innermost
 * ones take the ITR5 children of the input's first item and keep those holding a ScheduleBFLA, and
 * each outer filter pulls from the one below it and keeps only the items where a deeper element
 * path exists. Each seq_ sequence yields three items for one matched node: a node handed in by the
 * caller, a new attribute with the value "n", and one ScheduleBFLA amount passed through a chain
 * of numeric conversions. The filter MoveNext methods go from state 1 (set up) to 2 (yielding) to
 * 3 (releasing the inner enumerator) to 0 (finished), and nothing is read until MoveNext is
 * called.
 */
namespace XmlToDataSet
{
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;



using Altova.Mapforce;



public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
{
	#region Function sequence definition(s)	
    // Sequences
    partial class seq1144_filter : System.Collections.IEnumerable
    {

		#region Inner class definition
		
		partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public bool MoveNext ()
			{
				// The first call builds the inner sequence from the same input. This runs only
				// once, because state becomes 2 before any item is read.
				if ( state == 1 ) {
					state = 2;
					var2_filter = new seq1145_filter(closure.var1_filter_elements_qname).GetEnumerator();
				}
				if ( state == 2 ) {
					while ( var2_filter.MoveNext() ) {
						// Keeps an inner item only if it has the path
						// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/BFAllUs35Cl4Setoff. First takes
						// only the first element at each step, so a second ScheduleBFLA or IncBFLA
						// is never examined. Exists is true when the last filter yields at least
						// one element.
						if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) ) ) {
							// Yields the matching inner item itself, unchanged. Because state
							// stays 2, the next call resumes the while loop from where the inner
							// enumerator stopped.
							current = var2_filter.Current;
							// pos counts the items yielded so far, so Position is 1 after the
							// first match.
							pos++;
							return true;
						}
					}
					// The inner sequence is used up. Control falls through to the cleanup step in
					// this same call instead of waiting for another MoveNext.
					state = 3;
				}
				if ( state == 3 ) {
					// State 0 matches no branch, so every later call returns false without
					// touching the inner enumerator.
					state = 0;
					// Releases the inner enumerator as soon as it is exhausted, so it is freed
					// even if the caller never calls Dispose.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				return false;
			}

			/// <summary>
			/// Dispose can arrive in the middle of iteration, while state is still 2. It releases
			/// the inner enumerator at that point and clears the field so that no later step holds
			/// on to it.
			/// </summary>
			public void Dispose ()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}

		#endregion
	}
    // Sequences
    class seq1145_filter : System.Collections.IEnumerable
    {

		/// <summary>
		/// Only stores the input. Each GetEnumerator call then starts its own pass over it with a
		/// fresh state and a fresh inner sequence.
		/// </summary>
		public seq1145_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		/// <summary>
		/// The input sequence, passed unchanged to seq1146_filter, which uses only its first item.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1145_filter closure) {
				this.closure = closure;
			}
			/// <summary>
			/// Reset sets state to 0, which is the finished state, so MoveNext returns false after
			/// a Reset. A new pass needs a new enumerator from GetEnumerator.
			/// </summary>
			public void Reset() {
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Number of items yielded so far; it does not count the inner items that were skipped.
			/// </summary>
			public int Position { get {return pos;} }
			public object Current { get { return current; } }

			public bool MoveNext ()
			{
				if ( state == 1 ) {
					state = 2;
					// Chains onto seq1146_filter, which supplies only ITR5 elements that already
					// contain a ScheduleBFLA.
					var2_filter = new seq1146_filter(closure.var1_filter_elements_qname).GetEnumerator();
				}
				if ( state == 2 ) {
					while ( var2_filter.MoveNext() ) {
						// Keeps an ITR5 element only if its first ScheduleBFLA has an
						// OthSrcExclRaceHorse child. The name and the Corpmaster namespace must
						// both match.
						if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))) ) ) {
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					// No more candidates, so the same call goes on to clean up.
					state = 3;
				}
				if ( state == 3 ) {
					state = 0;
					// Frees the seq1146_filter enumerator once it is exhausted.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				return false;
			}

			public void Dispose ()
			{
				// Covers a caller that stops early. The inner enumerator is released even though
				// state 3 was never reached.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			object current;
			int pos;
			/// <summary>
			/// The owning sequence. The enumerator reads its input through it, so several
			/// enumerators of one sequence share that input but keep separate state.
			/// </summary>
			private seq1145_filter closure;
			System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts at 1 so that the first MoveNext builds the inner enumerator.
			/// </summary>
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1146_filter : System.Collections.IEnumerable
    {

		/// <summary>
		/// Stores the input without reading it.
		/// </summary>
		public seq1146_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1146_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }

			public bool MoveNext ()
			{
				if ( state == 1 ) {
					state = 2;
					// Uses the input's first item as the context node and enumerates its ITR5
					// children in the ITR5 namespace. Any further items in the input are ignored,
					// and the first item must be an IMFNode for the cast to succeed.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if ( state == 2 ) {
					while ( var2_filter_elements_qname.MoveNext() ) {
						// The ScheduleBFLA child is looked up in the Corpmaster namespace, not the
						// ITR5 namespace. An ITR5 element without that child is skipped.
						if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current) ) ) {
							// Yields the ITR5 element itself rather than its ScheduleBFLA, so the
							// outer filters walk down from the ITR5 element again.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				// Cleanup runs in the same call that found the end, then the enumerator reports no
				// more items.
				if ( state == 3 ) {
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				return false;
			}

			public void Dispose ()
			{
				// Frees the child-element enumerator if iteration is abandoned early.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			object current;
			int pos;
			private seq1146_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			/// <summary>
			/// 1 means the child enumerator has not been created yet.
			/// </summary>
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1147_seq_ : System.Collections.IEnumerable
    {

		/// <summary>
		/// Captures three values for one output item: a node that is yielded unchanged, the name
		/// for a new attribute, and the node from which the amount path starts.
		/// </summary>
		public seq1147_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
		/// <summary>
		/// Every call returns a new enumerator that yields the same three items again from the
		/// start.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1147_seq_ closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }
			/// <summary>
			/// Yields exactly three items, one per call. Each case sets current, advances state and
			/// returns, so the loop body runs once per call and the loop ends only through a return
			/// or when state is 0.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0) {
					switch (state) {
					case 1 :
						state = 2;
						// First item is the node supplied by the caller, passed through unchanged.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2 :
						state = 3;
						// Second item is a new attribute named var2_create_qname with the text
						// value "n".
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3 :
						// Setting state to 0 before returning makes the next call skip the loop
						// and return false.
						state = 0;
						// Third item reads the text at
						// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/BFAllUs35Cl4Setoff under
						// var3_current, taking the first match at each step. The text is parsed as
						// a decimal and converted to integer, ulong, decimal and double, then back
						// to a string. For example, the text "25000" stays 25000 through every
						// step and leaves as a double formatted by DoubleToString.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}
				// Reached only when state is 0, either after the third item or after Reset.
				return false;
			}

			/// <summary>
			/// Nothing to release, because this enumerator holds no inner enumerator.
			/// </summary>
			public void Dispose ()
			{
			}
			object current;
			int pos;
			private seq1147_seq_ closure;
			/// <summary>
			/// 1, 2 and 3 select the next item to yield, and 0 means finished.
			/// </summary>
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1148_filter : System.Collections.IEnumerable
    {

		public seq1148_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		/// <summary>
		/// The input sequence, passed unchanged to seq1149_filter.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1148_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }

			public bool MoveNext ()
			{
				if ( state == 1 ) {
					state = 2;
					// Chains onto seq1149_filter, which yields ITR5 elements that contain a
					// ScheduleBFLA.
					var2_filter = new seq1149_filter(closure.var1_filter_elements_qname).GetEnumerator();
				}
				if ( state == 2 ) {
					while ( var2_filter.MoveNext() ) {
						// Same test as seq1145_filter: the first ScheduleBFLA must have an
						// OthSrcExclRaceHorse child.
						if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))) ) ) {
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if ( state == 3 ) {
					state = 0;
					// Releases the seq1149_filter enumerator once it has no more items.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				return false;
			}

			public void Dispose ()
			{
				// Handles early disposal while the inner enumerator is still open.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			object current;
			int pos;
			private seq1148_filter closure;
			System.Collections.IEnumerator var2_filter;
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1149_filter : System.Collections.IEnumerable
    {

		public seq1149_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1149_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }

			public bool MoveNext ()
			{
				if ( state == 1 ) {
					state = 2;
					// Takes the ITR5 children of the input's first item, exactly as seq1146_filter
					// does. Later items in the input are not read.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if ( state == 2 ) {
					while ( var2_filter_elements_qname.MoveNext() ) {
						// Keeps only the ITR5 elements that have a Corpmaster ScheduleBFLA child.
						if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current) ) ) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if ( state == 3 ) {
					state = 0;
					// The child enumerator is freed as soon as it runs dry.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				return false;
			}

			public void Dispose ()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			object current;
			int pos;
			private seq1149_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1150_seq_ : System.Collections.IEnumerable
    {

		/// <summary>
		/// Same three captured values as seq1147_seq_. Only the amount path differs.
		/// </summary>
		public seq1150_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1150_seq_ closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }
			/// <summary>
			/// Yields the caller's node, then the "n" attribute, then the converted amount, and
			/// then stops.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0) {
					switch (state) {
					case 1 :
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2 :
						state = 3;
						// The attribute value is always the literal "n", whatever the input holds.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3 :
						state = 0;
						// Reads
						// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/IncOfCurYrAfterSetOffBFLosses
						// under var3_current, using the first match at each level, and converts it
						// the same way as in seq1147_seq_. For example, the text "1200" comes out
						// as 1200 formatted by DoubleToString.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// No inner enumerator to release.
			/// </summary>
			public void Dispose ()
			{
			}
			object current;
			int pos;
			private seq1150_seq_ closure;
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1151_filter : System.Collections.IEnumerable
    {

		public seq1151_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1151_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }

			public bool MoveNext ()
			{
				if ( state == 1 ) {
					state = 2;
					// Chains onto seq1152_filter for ITR5 elements that have a ScheduleBFLA.
					var2_filter = new seq1152_filter(closure.var1_filter_elements_qname).GetEnumerator();
				}
				if ( state == 2 ) {
					while ( var2_filter.MoveNext() ) {
						// Keeps an ITR5 element only if its first ScheduleBFLA has a
						// ProfitFrmRaceHorse child, which is the branch the later race-horse
						// amounts read from.
						if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))) ) ) {
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if ( state == 3 ) {
					state = 0;
					// Frees the seq1152_filter enumerator after its last item.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				return false;
			}

			public void Dispose ()
			{
				// Releases the inner enumerator if the caller stops before the end.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			object current;
			int pos;
			private seq1151_filter closure;
			System.Collections.IEnumerator var2_filter;
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1152_filter : System.Collections.IEnumerable
    {

		public seq1152_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1152_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }

			public bool MoveNext ()
			{
				if ( state == 1 ) {
					state = 2;
					// Uses the input's first item as the context node and lists its ITR5 children
					// in the ITR5 namespace.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if ( state == 2 ) {
					while ( var2_filter_elements_qname.MoveNext() ) {
						// Skips any ITR5 element that has no Corpmaster ScheduleBFLA child.
						if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current) ) ) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if ( state == 3 ) {
					state = 0;
					// Cleanup runs once. State 0 then makes every later call return false.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				return false;
			}

			public void Dispose ()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			object current;
			int pos;
			private seq1152_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1153_seq_ : System.Collections.IEnumerable
    {

		/// <summary>
		/// Holds the caller's node, the attribute name and the context node for one set of three
		/// items.
		/// </summary>
		public seq1153_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1153_seq_ closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }
			/// <summary>
			/// The same three-step yield as the other seq_ enumerators. After the third item, state
			/// 0 ends the sequence.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0) {
					switch (state) {
					case 1 :
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2 :
						state = 3;
						// The second item is a fresh attribute on each pass, with the value "n".
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3 :
						state = 0;
						// Reads ScheduleBFLA/ProfitFrmRaceHorse/IncBFLA/IncOfCurYrUndHeadFromCYLA
						// under var3_current, taking the first match at each step, then converts
						// it through decimal, integer, ulong, decimal and double back to a string.
						// For example, the text "300" yields 300 formatted by DoubleToString.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Holds nothing that needs releasing.
			/// </summary>
			public void Dispose ()
			{
			}
			object current;
			int pos;
			private seq1153_seq_ closure;
			int state = 1;
		}

		#endregion
	}
    // Sequences
    class seq1154_filter : System.Collections.IEnumerable
    {

		public seq1154_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq1154_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }

			public bool MoveNext ()
			{
				if ( state == 1 ) {
					state = 2;
					// Chains onto seq1155_filter, using the same input.
					var2_filter = new seq1155_filter(closure.var1_filter_elements_qname).GetEnumerator();
				}
				if ( state == 2 ) {
					while ( var2_filter.MoveNext() ) {
						// Keeps an item only if it has the path
						// ScheduleBFLA/ProfitFrmRaceHorse/IncBFLA/BFlossPrevYrUndSameHeadSetoff,
						// taking the first element at each step.
						if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) ) ) {
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if ( state == 3 ) {
					state = 0;
					// Frees the seq1155_filter enumerator once it yields nothing more.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				return false;
			}

			public void Dispose ()
			{
				// Releases the inner enumerator when disposal comes before the end.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			object current;
			int pos;
			private seq1154_filter closure;
			System.Collections.IEnumerator var2_filter;
			int state = 1;
		}

		#endregion
	}
    // Sequences
    partial class seq1155_filter : System.Collections.IEnumerable
    {

		/// <summary>
		/// Stores the input for later enumeration and reads nothing yet.
		/// </summary>
		public seq1155_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		#region Inner class definition
		
		partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Keeps a reference to the owning sequence so that MoveNext can reach its input.
			/// </summary>
			public Enumerator(seq1155_filter closure) {
				this.closure = closure;
			}
			/// <summary>
			/// As in the other enumerators, Reset moves to the finished state 0 rather than the
			/// starting state 1.
			/// </summary>
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get {return pos;} }
			public object Current { get { return current; } }
			object current;
			int pos;
			private seq1155_filter closure;
			/// <summary>
			/// The enumerator of the sequence this filter reads from.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// 1 until the first MoveNext.
			/// </summary>
			int state = 1;
		}

		#endregion
	}

	#endregion
}

}
