/*
 * Builds lazy node sequences over an XML input tree, each as an IEnumerable whose nested
 * Enumerator is a hand-written state machine driven by MoveNext. The filter classes nest three
 * deep per chain: the innermost takes the ITR4 children of the first input node that have a
 * ScheduleVIA child, the middle keeps those whose first ScheduleVIA has a DeductUndChapVIA child,
 * and the outer keeps those whose DeductUndChapVIA has a Section80GGC, Section80U or Section80RRB
 * child. Each wrapper creates its inner enumerator only on its own first MoveNext and releases it
 * at the end or on Dispose, so no input is read until a consumer pulls. The seq_ classes yield
 * three items: two attribute nodes given to their constructor, then a number read as text from one
 * Section80 element under a given node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Web;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.IO.Compression;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
{
	#region Type declarations
	private partial class seq370_filter : System.Collections.IEnumerable{
		/// <summary>
		/// Each call returns a new Enumerator that shares this object as its closure, so several
		/// enumerations over the same source can run side by side, each with its own state and
		/// position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		/// <summary>
		/// MoveNext moves through states: 1 builds the ITR4 child enumerator, 2 scans it and yields
		/// each match, 3 releases it and reports the end, and 0 means finished.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			/// <summary>
			/// Starting at 1 makes the first MoveNext do the setup, so the ITR4 children are not
			/// looked up when the enumerator is created.
			/// </summary>
			private int state = 1;
			/// <summary>
			/// Counts the items yielded so far and is exposed through Position; it is 0 before the
			/// first match and N after the Nth.
			/// </summary>
			private int pos = 0;
			private seq370_filter closure;
			public Enumerator(seq370_filter closure){this.closure = closure;}
			/// <summary>
			/// Reset sets state to 0, not 1, so any MoveNext after it returns false at once instead
			/// of starting over; to enumerate again, call GetEnumerator for a new enumerator.
			/// </summary>
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			/// <summary>
			/// Holds the candidate enumerator between MoveNext calls; it is null before setup and
			/// after cleanup or Dispose.
			/// </summary>
			private IEnumerator var2_filter_elements_qname;
			public object Current{get{return current;}}
			public bool MoveNext(){
				// The loop passes through the steps that yield nothing (setup, a rejected
				// candidate, the switch to cleanup) in one call, and returns only on a match or at
				// the end.
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							// Only the first node of the closure's source sequence is used; its
							// ITR4 children in the ITR4 namespace form the candidate stream, and
							// any further source nodes are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Core.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							// When the candidates run out, state 3 is handled on the next pass of
							// the loop, in the same MoveNext call, so the end is reported only
							// after cleanup.
							if(!var2_filter_elements_qname.MoveNext()){state = 3; break;}
							// A candidate is kept when at least one ScheduleVIA child exists in
							// the master namespace; a rejected one reaches the break below and the
							// loop moves on to the next candidate.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) ) {
								this.current = var2_filter_elements_qname.Current;
								// With three ITR4 children of which the first and third have
								// ScheduleVIA, the calls yield the first (pos 1), then the third
								// (pos 2), then return false.
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// The inner enumerator is released here as well as in Dispose, so its
							// resources are freed as soon as the sequence ends, even if the
							// consumer never calls Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				// Reached only when MoveNext is called with state already 0, that is after the end
				// was reported or after Reset.
				return false;
			}
			/// <summary>
			/// A consumer may stop before the end, so Dispose releases the candidate enumerator in
			/// any state; state is left as it is.
			/// </summary>
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// A fixed three-item sequence: the two attribute nodes passed in, in that order, then a text
	/// value computed from the Section80GGA element reached from var3_current.
	/// </summary>
	private class seq371_seq_ : System.Collections.IEnumerable{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		/// <summary>
		/// Only stores the three nodes; the Section80GGA lookup and conversion run on the third
		/// MoveNext, not here.
		/// </summary>
		public seq371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq371_seq_ closure;
			public Enumerator(seq371_seq_ closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			public object Current{get{return current;}}
			public bool MoveNext(){
				// Every state from 1 to 3 returns from inside the switch; state 0 matches no case,
				// reaches the break after the switch and leaves the loop, so MoveNext returns
				// false.
				for(;;) {
					switch(state){
						case 1:
							state = 2;
							// The first item is the stored node itself, not a copy made by this
							// method.
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// State becomes 0 before the value is computed, so the third item is
							// the last, and if the conversion below throws, later calls still
							// return false.
							state = 0;
							
							// Takes the first ScheduleVIA of var3_current, its first
							// DeductUndChapVIA, its first Section80GGA, reads that node's text and
							// converts it through decimal, integer, unsigned long, decimal and
							// double back to text; for the text 25000 every step holds 25000 and
							// the last step writes that double as a string.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Section80GGA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			/// <summary>
			/// Nothing to release: this enumerator only reads the stored nodes and owns no inner
			/// enumerator.
			/// </summary>
			public void Dispose(){
			}
		}
	}
	/// <summary>
	/// Outermost filter of the Section80GGC chain: it pulls from seq373_filter and keeps the ITR4
	/// nodes whose DeductUndChapVIA has a Section80GGC child.
	/// </summary>
	private class seq372_filter : System.Collections.IEnumerable{
		/// <summary>
		/// The source sequence is passed on unchanged to seq373_filter and from there to
		/// seq374_filter, where only its first node is used.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq372_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq372_filter closure;
			public Enumerator(seq372_filter closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			private IEnumerator var2_filter;
			public object Current{get{return current;}}
			public bool MoveNext(){
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							// The whole inner chain is set up on the first MoveNext; the seq374
							// enumerator below it is in turn created only when seq373's first
							// MoveNext runs.
							var2_filter = new seq373_filter(closure.var1_filter_elements_qname
).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()){state = 3; break;}
							// Each item from seq373 already has a ScheduleVIA with a
							// DeductUndChapVIA child, so the Core.First calls here find nodes; the
							// test only asks whether that first DeductUndChapVIA holds at least
							// one Section80GGC.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Section80GGC", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) ) {
								this.current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Releases the seq373 enumerator once it is exhausted, before this
							// enumerator reports its own end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle filter of the Section80GGC chain: it keeps the ITR4 nodes from seq374_filter whose
	/// first ScheduleVIA has a DeductUndChapVIA child.
	/// </summary>
	private class seq373_filter : System.Collections.IEnumerable{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq373_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq373_filter closure;
			public Enumerator(seq373_filter closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			private IEnumerator var2_filter;
			public object Current{get{return current;}}
			public bool MoveNext(){
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							// The inner enumerator is created here rather than in the constructor,
							// so building seq373_filter does not touch the XML input.
							var2_filter = new seq374_filter(closure.var1_filter_elements_qname
).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()){state = 3; break;}
							// Only the first ScheduleVIA is checked; if a node has two and only
							// the second holds DeductUndChapVIA, that node is dropped.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) ) {
								this.current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Clearing the field after release leaves Dispose with nothing left to
							// release if it is called later.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Innermost filter of the Section80GGC chain, with the same logic as seq370_filter: it takes
	/// the ITR4 children of the first source node that have a ScheduleVIA child.
	/// </summary>
	private class seq374_filter : System.Collections.IEnumerable{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq374_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq374_filter closure;
			public Enumerator(seq374_filter closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			private IEnumerator var2_filter_elements_qname;
			public object Current{get{return current;}}
			public bool MoveNext(){
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							// If the source sequence holds several nodes, only the ITR4 children
							// of the first one are read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Core.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							if(!var2_filter_elements_qname.MoveNext()){state = 3; break;}
							// The ScheduleVIA test here is what lets the two outer filters follow
							// ScheduleVIA with Core.First.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) ) {
								this.current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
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
			/// Called through the outer filter's Dispose or cleanup when the chain is released
			/// early.
			/// </summary>
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Same three-item shape as seq371_seq_, but the computed third item comes from a Section80GGC
	/// element instead of Section80GGA.
	/// </summary>
	private class seq375_seq_ : System.Collections.IEnumerable{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		/// <summary>
		/// The attribute nodes are yielded as the first two items exactly as passed; var3_current
		/// is only read on the third MoveNext.
		/// </summary>
		public seq375_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq375_seq_ closure;
			public Enumerator(seq375_seq_ closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			public object Current{get{return current;}}
			public bool MoveNext(){
				// After the third item state is 0, no case matches, and the break after the switch
				// ends the loop with a false result.
				for(;;) {
					switch(state){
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
							// Set before the computation so that the sequence has exactly three
							// items even if the conversion throws.
							state = 0;
							
							// Follows the first ScheduleVIA, DeductUndChapVIA and Section80GGC
							// under var3_current and converts its text through the same chain as
							// seq371; the text 1200 stays 1200 through decimal, integer, unsigned
							// long, decimal and double, and is then written as text.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Section80GGC", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			/// <summary>
			/// Empty because this enumerator creates no inner enumerator that would need releasing.
			/// </summary>
			public void Dispose(){
			}
		}
	}
	/// <summary>
	/// Outermost filter of the Section80U chain: it pulls from seq377_filter and keeps the ITR4
	/// nodes whose DeductUndChapVIA has a Section80U child.
	/// </summary>
	private class seq376_filter : System.Collections.IEnumerable{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq376_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq376_filter closure;
			public Enumerator(seq376_filter closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			private IEnumerator var2_filter;
			public object Current{get{return current;}}
			public bool MoveNext(){
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							// The seq377 enumerator, and through it the seq378 one, is built on
							// the first MoveNext, so an enumerator that is never moved reads
							// nothing.
							var2_filter = new seq377_filter(closure.var1_filter_elements_qname
).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()){state = 3; break;}
							// Like seq372's test, but for Section80U; the earlier filters make
							// sure the ScheduleVIA and DeductUndChapVIA looked up here exist.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Section80U", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) ) {
								this.current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Releases the inner chain as soon as it ends, so a consumer that
							// reads to the end frees it without calling Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle filter of the Section80U chain, with the same DeductUndChapVIA test as seq373_filter
	/// but built on seq378_filter.
	/// </summary>
	private class seq377_filter : System.Collections.IEnumerable{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq377_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq377_filter closure;
			public Enumerator(seq377_filter closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			private IEnumerator var2_filter;
			public object Current{get{return current;}}
			public bool MoveNext(){
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							var2_filter = new seq378_filter(closure.var1_filter_elements_qname
).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()){state = 3; break;}
							// Only the first ScheduleVIA of each candidate is looked at; a match
							// yields the same ITR4 node that seq378 produced.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) ) {
								this.current = var2_filter.Current;
								pos++;
								return true;
							}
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
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Innermost filter of the Section80U chain: ITR4 children of the first source node that have a
	/// ScheduleVIA child.
	/// </summary>
	private class seq378_filter : System.Collections.IEnumerable{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq378_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq378_filter closure;
			public Enumerator(seq378_filter closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			private IEnumerator var2_filter_elements_qname;
			public object Current{get{return current;}}
			public bool MoveNext(){
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							// An empty source sequence or one whose first node has no ITR4
							// children gives this chain no candidates.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Core.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							if(!var2_filter_elements_qname.MoveNext()){state = 3; break;}
							// Rejected candidates lead to the break below and the loop pulls the
							// next one, so a single MoveNext may read many nodes before it
							// returns.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) ) {
								this.current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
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
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Three-item sequence like seq371_seq_, with the third item taken from the Section80U element
	/// under var3_current.
	/// </summary>
	private class seq379_seq_ : System.Collections.IEnumerable{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		public seq379_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq379_seq_ closure;
			public Enumerator(seq379_seq_ closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			public object Current{get{return current;}}
			public bool MoveNext(){
				for(;;) {
					switch(state){
						case 1:
							state = 2;
							// Yielded in constructor order: var1 first, then var2, then the
							// computed text.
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
							
							// Follows the first ScheduleVIA, DeductUndChapVIA and Section80U under
							// var3_current; its text goes through decimal, integer, unsigned long,
							// decimal and double back to text, so a value of 75000 comes out as
							// the text of the double 75000.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Section80U", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			public void Dispose(){
			}
		}
	}
	/// <summary>
	/// Outermost filter of the Section80RRB chain: it pulls from seq381_filter and keeps the ITR4
	/// nodes whose DeductUndChapVIA has a Section80RRB child.
	/// </summary>
	private class seq380_filter : System.Collections.IEnumerable{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq380_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq380_filter closure;
			public Enumerator(seq380_filter closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			private IEnumerator var2_filter;
			public object Current{get{return current;}}
			public bool MoveNext(){
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							var2_filter = new seq381_filter(closure.var1_filter_elements_qname
).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()){state = 3; break;}
							// Same test as the other outer filters, with Section80RRB as the child
							// element that must exist.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Section80RRB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) ) {
								this.current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Releases the seq381 enumerator when it is exhausted; Dispose below
							// covers a consumer that stops early.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle filter of the Section80RRB chain: it keeps the items from seq382_filter whose first
	/// ScheduleVIA has a DeductUndChapVIA child.
	/// </summary>
	private class seq381_filter : System.Collections.IEnumerable{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq381_filter(System.Collections.IEnumerable var1_filter_elements_qname){
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq381_filter closure;
			public Enumerator(seq381_filter closure){this.closure = closure;}
			public void Reset(){state = 0; pos = 0;}
			public int Position{get{return pos;}}
			private IEnumerator var2_filter;
			public object Current{get{return current;}}
			public bool MoveNext(){
				while (state != 0) {
					switch(state){
						case 1:
							state = 2;
							// The seq382 enumerator is created on the first MoveNext from the same
							// source sequence that was passed to this filter.
							var2_filter = new seq382_filter(closure.var1_filter_elements_qname
).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()){state = 3; break;}
							// Only the first ScheduleVIA of each item is checked, and a matching
							// item is passed on unchanged.
							if( Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) ) {
								this.current = var2_filter.Current;
								pos++;
								return true;
							}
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
			public void Dispose(){
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	private partial class seq382_filter : System.Collections.IEnumerable{
		/// <summary>
		/// The source node sequence handed down from seq381_filter; seq382_filter enumerates from
		/// it.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
	}
	#endregion
}
}
