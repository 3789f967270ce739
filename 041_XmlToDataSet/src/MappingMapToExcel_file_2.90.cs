/*
 * Selects ITR2 elements from an XML source and turns values under their ScheduleCYLA child into
 * short output sequences, with every type here written as a lazily evaluated, hand-built
 * enumerator. The filter classes take the first node of an input sequence, walk its ITR2 children
 * and yield only those whose ScheduleCYLA child holds a given element; the seq990, seq993 and
 * seq996 filters do this in two stages by wrapping a simpler filter. The seq classes each yield
 * exactly three items: an attribute node supplied by the caller, a new attribute with the value
 * "n", and a number read from one ScheduleCYLA path and rendered as a string. Each enumerator
 * keeps its own state, position and current item, while the constructor arguments are shared
 * through the closure object. Inner enumerators are opened on the first MoveNext and released when
 * the sequence ends or Dispose is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq987_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor only stores its three inputs; nothing is read from the XML here, so
			/// the path lookup runs later, in the third MoveNext of each enumerator, against
			/// whatever var3_current holds at that time.
			/// </summary>
			public seq987_seq_(Altova.Mapforce.IMFNode _var1_create_attribute_qname, Altova.Types.QName _var2_create_qname, Altova.Mapforce.IMFNode _var3_current)
			{
				var1_create_attribute_qname = _var1_create_attribute_qname;
				var2_create_qname = _var2_create_qname;
				var3_current = _var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so two enumerations of
				// the same object run independently and share only the captured constructor
				// arguments.
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded; it is null before the first successful MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far, so after the third item it is 3.
				/// </summary>
				int pos;
				/// <summary>
				/// State 1 means nothing has been yielded yet; the value steps 1, 2, 3 and then 0,
				/// and 0 ends the sequence.
				/// </summary>
				int state = 1;
				seq987_seq_ closure;
				public Enumerator (seq987_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 does not rewind to the first item; any MoveNext after this
				/// returns false straight away.
				/// </summary>
				public void Reset()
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
				/// Each case returns, so the while loop body runs at most once per call; a call
				/// made in state 0 skips the loop and returns false, which makes a fourth call, and
				/// every one after it, report the end.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The first item is the attribute node passed to the constructor,
							// returned as it is.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							// The second item is a newly created attribute whose name is the
							// stored QName and whose value is the boxed string "n"; a fresh
							// attribute is built on every enumeration.
							current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box ("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// Walks ScheduleCYLA, OthSrcRaceHorse, IncCYLA and BusLossSetoff under
							// the current node, taking the first match at each level, then
							// converts that element's text through decimal, integer, unsigned
							// long, decimal and double before turning it into a string. For text
							// "500" the value runs 500, 500, 500, 500, 500.0 and then becomes the
							// string. A sibling that appears later under the same name is ignored
							// at every level.
							current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos ++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Yields the ITR2 children of the first node of the input sequence whose first
		/// ScheduleCYLA child contains an OthSrcRaceHorse element; ITR2 elements without it are
		/// skipped.
		/// </summary>
		private class seq988_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence; only its first item is ever read.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq988_filter(System.Collections.IEnumerable _var1_filter_elements_qname)
			{
				var1_filter_elements_qname = _var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq988_filter closure;
				/// <summary>
				/// The enumerator over the ITR2 children; it is opened on the first MoveNext and
				/// set back to null once the sequence ends or is disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator (seq988_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
					// State 1 runs once, on the first call, and opens the child enumerator there
					// so that no XML is touched until enumeration actually starts.
					if (state == 1) {
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
					}
					if (state == 2) {
						// The loop resumes where the previous call stopped, because the child
						// enumerator keeps its position between calls; each matching ITR2 element
						// is returned at once, and non-matching ones are consumed here.
						while (var2_filter_elements_qname.MoveNext ()) {
							// Only the first ScheduleCYLA child is tested, so an OthSrcRaceHorse
							// under a second ScheduleCYLA does not make the element pass.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
						}
						// Reached when the children run out; with no ITR2 children at all this
						// happens on the very first call.
						state = 3;
					}
					if (state == 3) {
						// Moving to state 0 before disposing means later MoveNext calls return
						// false without touching the released enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the child enumerator; the field is
				/// cleared so it is not used again afterwards.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Works like seq987_seq_, yielding the given attribute, an "n" attribute and a converted
		/// number, but reads IncOfCurYrAfterSetOff instead of BusLossSetoff.
		/// </summary>
		private class seq989_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These three fields hold the constructor arguments that the enumerator reads through
			/// its closure reference.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq989_seq_(Altova.Mapforce.IMFNode _var1_create_attribute_qname, Altova.Types.QName _var2_create_qname, Altova.Mapforce.IMFNode _var3_current)
			{
				var1_create_attribute_qname = _var1_create_attribute_qname;
				var2_create_qname = _var2_create_qname;
				var3_current = _var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq989_seq_ closure;
				public Enumerator (seq989_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
				/// The same three-step sequence as above: state 1 yields the node, 2 the new
				/// attribute, 3 the converted value, and 0 returns false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box ("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// Path ScheduleCYLA, OthSrcRaceHorse, IncCYLA, IncOfCurYrAfterSetOff,
							// first match at each level; the text is converted through the same
							// decimal, integer, unsigned long, decimal, double chain, so text
							// "120" gives 120 at every step before it becomes a string.
							current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos ++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// A two-stage filter: seq991_filter first keeps ITR2 elements whose ScheduleCYLA holds a
		/// TotalCurYr, and this class then keeps only those whose TotalCurYr also holds a
		/// TotHPlossCurYr.
		/// </summary>
		private class seq990_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq990_filter(System.Collections.IEnumerable _var1_filter_elements_qname)
			{
				var1_filter_elements_qname = _var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq990_filter closure;
				/// <summary>
				/// The enumerator of the inner seq991_filter, not of raw ITR2 children, so each
				/// item here has already passed the TotalCurYr test.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public Enumerator (seq990_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
					if (state == 1) {
						state = 2;
						// The inner filter receives the same input sequence, so both stages start
						// from the first node of that sequence.
						var2_filter = new seq991_filter (closure.var1_filter_elements_qname).GetEnumerator ();
					}
					if (state == 2) {
						while (var2_filter.MoveNext ()) {
							// Checks the first ScheduleCYLA, then its first TotalCurYr, for at
							// least one TotHPlossCurYr child; an element that passed the inner
							// stage but lacks this child is skipped.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotHPlossCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos ++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Disposing the inner filter's enumerator in turn releases the ITR2 child
						// enumerator it holds.
						Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR2 children of the first input node whose first ScheduleCYLA child contains
		/// a TotalCurYr element; seq990_filter builds on this as its first stage.
		/// </summary>
		private class seq991_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq991_filter(System.Collections.IEnumerable _var1_filter_elements_qname)
			{
				var1_filter_elements_qname = _var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq991_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator (seq991_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
					if (state == 1) {
						state = 2;
						// Opened lazily on the first call, as in seq988_filter, and released in
						// state 3 or in Dispose.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext ()) {
							// The test stops at TotalCurYr; which TotalCurYr children exist is
							// checked by the outer filter.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the given attribute node, an "n" attribute and the TotHPlossCurYr value under
		/// ScheduleCYLA and TotalCurYr, converted to a string.
		/// </summary>
		private class seq992_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq992_seq_(Altova.Mapforce.IMFNode _var1_create_attribute_qname, Altova.Types.QName _var2_create_qname, Altova.Mapforce.IMFNode _var3_current)
			{
				var1_create_attribute_qname = _var1_create_attribute_qname;
				var2_create_qname = _var2_create_qname;
				var3_current = _var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq992_seq_ closure;
				public Enumerator (seq992_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
				/// Steps through states 1, 2, 3 and 0 exactly as the other seq enumerators do,
				/// returning three items and then false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box ("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// The path is one level shorter than in seq987_seq_: ScheduleCYLA,
							// TotalCurYr, TotHPlossCurYr, first match each time. Text "75" passes
							// through decimal, integer, unsigned long, decimal and double as 75
							// before it becomes a string.
							current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotHPlossCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos ++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// The second stage over seq994_filter: keeps ITR2 elements whose first ScheduleCYLA and
		/// first TotalCurYr contain a TotBusLoss element.
		/// </summary>
		private class seq993_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq993_filter(System.Collections.IEnumerable _var1_filter_elements_qname)
			{
				var1_filter_elements_qname = _var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq993_filter closure;
				System.Collections.IEnumerator var2_filter;
				public Enumerator (seq993_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
					if (state == 1) {
						state = 2;
						// The inner seq994_filter applies the TotalCurYr test first, so this stage
						// only has to look one level deeper.
						var2_filter = new seq994_filter (closure.var1_filter_elements_qname).GetEnumerator ();
					}
					if (state == 2) {
						while (var2_filter.MoveNext ()) {
							// An element whose TotalCurYr has no TotBusLoss child is consumed and
							// skipped, and the loop moves on to the next one from the inner
							// filter.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotBusLoss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos ++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Ends the sequence and releases the inner enumerator; Dispose does the
						// same if enumeration is abandoned before this point.
						Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The first stage for seq993_filter, keeping ITR2 children of the first input node whose
		/// first ScheduleCYLA contains a TotalCurYr.
		/// </summary>
		private class seq994_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq994_filter(System.Collections.IEnumerable _var1_filter_elements_qname)
			{
				var1_filter_elements_qname = _var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq994_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator (seq994_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
					if (state == 1) {
						state = 2;
						// Only the first item of the input sequence is searched for ITR2 children;
						// any further items in that sequence are not read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext ()) {
							// An ITR2 element with no ScheduleCYLA fails this test, because no
							// TotalCurYr can then be found under it.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the given attribute node, an "n" attribute and the TotBusLoss value under
		/// ScheduleCYLA and TotalCurYr, rendered through the same conversion chain.
		/// </summary>
		private class seq995_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq995_seq_(Altova.Mapforce.IMFNode _var1_create_attribute_qname, Altova.Types.QName _var2_create_qname, Altova.Mapforce.IMFNode _var3_current)
			{
				var1_create_attribute_qname = _var1_create_attribute_qname;
				var2_create_qname = _var2_create_qname;
				var3_current = _var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq995_seq_ closure;
				public Enumerator (seq995_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
				/// Returns three items in fixed order on successive calls and false from then on;
				/// no call in this sequence ever reads the filter classes.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box ("n"));
							pos ++;
							return true;
						case 3:
							state = 0;
							// Reads ScheduleCYLA, TotalCurYr and TotBusLoss from var3_current,
							// taking the first match each time, and converts the text the same way
							// as the other seq classes, so "300" stays 300 through every step
							// before it becomes a string.
							current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotBusLoss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos ++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// The second stage over seq997_filter: keeps ITR2 elements whose first ScheduleCYLA and
		/// first TotalCurYr contain a TotOthSrcLossNoRaceHorse element.
		/// </summary>
		private class seq996_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq996_filter(System.Collections.IEnumerable _var1_filter_elements_qname)
			{
				var1_filter_elements_qname = _var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq996_filter closure;
				System.Collections.IEnumerator var2_filter;
				public Enumerator (seq996_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
					if (state == 1) {
						state = 2;
						// Built on the first call, so constructing seq996_filter or calling
						// GetEnumerator alone does not read any XML.
						var2_filter = new seq997_filter (closure.var1_filter_elements_qname).GetEnumerator ();
					}
					if (state == 2) {
						while (var2_filter.MoveNext ()) {
							// Same three-level test as in seq990_filter and seq993_filter; only
							// the element name at the last level differs.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos ++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The first stage for seq996_filter; its test is identical to that of seq991_filter and
		/// seq994_filter.
		/// </summary>
		private class seq997_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq997_filter(System.Collections.IEnumerable _var1_filter_elements_qname)
			{
				var1_filter_elements_qname = _var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : System.IDisposable, System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq997_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator (seq997_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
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
					if (state == 1) {
						state = 2;
						// Opened once per enumerator; each new enumeration of this object opens
						// its own child enumerator.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext ()) {
							// The TotalCurYr element only has to exist here; its contents are
							// checked by seq996_filter.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
								current = var2_filter_elements_qname.Current;
								pos ++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq998_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the attribute node yielded as is, the QName for the "n" attribute and the node
			/// from which ScheduleCYLA paths are read, matching the fields of the other seq
			/// classes.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the arguments only; no value is read or converted until enumeration starts.
			/// </summary>
			public seq998_seq_(Altova.Mapforce.IMFNode _var1_create_attribute_qname, Altova.Types.QName _var2_create_qname, Altova.Mapforce.IMFNode _var3_current)
			{
				var1_create_attribute_qname = _var1_create_attribute_qname;
				var2_create_qname = _var2_create_qname;
				var3_current = _var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a separate enumerator over the same captured arguments, so
				// repeated enumerations do not share a position.
				return new Enumerator(this);
			}
		}
	}
}
