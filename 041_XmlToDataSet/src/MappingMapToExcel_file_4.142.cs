/*
 * Selects and formats carry-forward loss data from an income tax return XML tree for a spreadsheet
 * export, using hand-built lazy enumerators driven by MoveNext state machines. The filter classes
 * chain together: the innermost takes the first node of its input and yields its ITR4 children
 * that have a ScheduleCFL child, and each outer filter wraps an inner one and keeps only items
 * with a deeper descendant, such as a LossCFFromPrev2ndYearFromAY or HPLossCF element. The seq_
 * classes yield a fixed, short list of cell parts for one node: two caller-supplied attribute
 * nodes followed by a value read from a fixed element path. Nothing is computed until MoveNext
 * runs, and each enumerator keeps its own state, position and inner enumerator, so separate
 * GetEnumerator calls do not share progress.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Aux=Altova.CoreTypes;
using Mff=Altova.Functions.Core;
using _xlf=Altova.Functions.Xlsx;

namespace XmlToDataSet
{
		public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		// ---------------
		// helper classes
		// ---------------

		private partial class seq1540_filter :
			System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Runs a state machine: state 1 opens the inner filter, state 2 pulls candidates
				/// until one passes the test, and state 3 releases the inner enumerator and ends
				/// the sequence. Each true result leaves the matching ITR4 node in current and
				/// raises pos by one.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The inner seq1541_filter produces the ITR4 nodes that already have a
							// ScheduleCFL child, so this level only adds the check for the
							// third-year loss element.
							var2_filter = new MappingMapToExcel_file_4.seq1541_filter( closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// When the inner sequence runs out, the loop moves to state 3 instead
							// of returning, so cleanup happens in the same call that reports the
							// end.
							if ( !var2_filter.MoveNext() ) {
								state = 3;
								break;
							}
							// Only the first ScheduleCFL child of the candidate is checked. A
							// candidate whose first ScheduleCFL lacks LossCFFromPrev3rdYearFromAY
							// is skipped, even if a later ScheduleCFL has that child.
							if( Mff.Exists( Mff.FilterElements( Mff.CreateQName( "LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) )
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							// Leaving the switch without returning goes back through the while
							// loop, still in state 2, and pulls the next candidate, so rejected
							// items never reach the caller.
							break;
						// Setting state to 0 before returning makes every later MoveNext call fall
						// through to the final return false without touching the inner enumerator
						// again.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter);
							var2_filter = null;
							return false;
						}
					}
					// This line is reached only when MoveNext starts with state already 0, after
					// the sequence has ended or after Reset.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator early when a caller stops before the end. Nulling
				/// the field matches what state 3 does.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Base filter for the chains in this file. It looks only at the first node of the given
		/// sequence and yields each ITR4 child element in the ITR4 namespace that has at least one
		/// ScheduleCFL child in the master namespace.
		/// </summary>
		private class seq1541_filter :
			System.Collections.IEnumerable
		{
			public seq1541_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1541_filter.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1541_filter closure1) {
					closure_ = closure1;
				}

				/// <summary>
				/// Sets state_ to 0, which MoveNext treats as finished. A reset enumerator
				/// therefore yields nothing more, and running the filter again needs a new
				/// enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					// pos_ counts the items returned so far. It is 0 before the first successful
					// MoveNext, 1 after it, 2 after the second, and it does not change when
					// MoveNext returns false.
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				/// <summary>
				/// Same three-state pattern as the outer filters, except that state 1 enumerates
				/// element children of a node directly instead of wrapping another filter.
				/// </summary>
				public bool MoveNext() {
					while (state_ != 0) {
						switch (state_) {
						case 1:
							state_ = 2;
							// Mff.First takes only the head of the closure sequence. If the caller
							// passes several root nodes, the ones after the first are never
							// searched.
							var2_filter_elements_qname_ = Mff.FilterElements( Mff.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Mff.First( closure_.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if ( !var2_filter_elements_qname_.MoveNext() ) {
								state_ = 3;
								break;
							}
							// Keeps an ITR4 element only when it has a ScheduleCFL child, so outer
							// filters can call Mff.First on that child and get a node.
							if( Mff.Exists( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname_.Current)) )
							{
								current_ = var2_filter_elements_qname_.Current;
								pos_++;
								return true;
							}
							break;
						case 3:
							state_ = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname_);
							var2_filter_elements_qname_ = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Starts at 1 so the first MoveNext call does the setup work. The value 0 is
				/// reserved for "finished".
				/// </summary>
				private int state_ = 1;
				private MappingMapToExcel_file_4.seq1541_filter closure_;
				/// <summary>
				/// Holds the live child enumerator between MoveNext calls. It is null before setup
				/// and after state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname_;

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname_);
					var2_filter_elements_qname_ = null;
				}
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Yields exactly three values for one row cell: the two attribute nodes given to the
		/// constructor, in order, and then text built from OthSrcLossRaceHorseCF under the
		/// third-year carry-forward path of var3_current.
		/// </summary>
		private class seq1542_seq_ :
			System.Collections.IEnumerable
		{
			public seq1542_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1542_seq_.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1542_seq_ closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					// Each case sets the next state before returning, so calls one to three each
					// return true with one value, and the fourth call finds state 0 and returns
					// false.
					while (state_ != 0) switch (state_) {
						case 1:
							state_ = 2;
							// The attribute nodes are passed through as received. The enumerator
							// does not inspect or rebuild them.
							current_ = closure_.var1_create_attribute_qname;
							pos_++;
							return true;
						case 2:
							state_ = 3;
							current_ = closure_.var2_create_attribute_qname;
							pos_++;
							return true;
						case 3:
							state_ = 0;
							// The path always follows the first element at each step: ScheduleCFL,
							// then LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail and
							// OthSrcLossRaceHorseCF. The element text is parsed as a decimal and
							// then passed through integer, unsigned long, decimal and double
							// conversions before being turned back into a string, and the caller
							// receives that string as the cell value.
							current_ = Aux.DoubleToString( Aux.DecimalToDouble( Aux.ULongToDecimal( Aux.DecimalToULong( Aux.DecimalToInteger( Aux.ParseDecimal( Aux.NodeToString( (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure_.var3_current)))))))))))))));
							pos_++;
							return true;
					}

					// Reached on every call after the third value, because case 3 set state_ to 0.
					return false;
				}

				private int state_ = 1;

				private MappingMapToExcel_file_4.seq1542_seq_ closure_;

				/// <summary>
				/// Nothing to release here, because this enumerator holds no inner enumerator, only
				/// references to the closure's nodes.
				/// </summary>
				public void Dispose() {
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Second-year counterpart of seq1540_filter. It wraps seq1544_filter and keeps ITR4 nodes
		/// whose first ScheduleCFL has a LossCFFromPrev2ndYearFromAY child.
		/// </summary>
		private class seq1543_filter :
			System.Collections.IEnumerable
		{
			public seq1543_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1543_filter.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1543_filter closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					while (state_ != 0) {
						switch (state_) {
						case 1:
							state_ = 2;
							// seq1544_filter supplies the ITR4 nodes with a ScheduleCFL child, so
							// Mff.First in the test below always has a ScheduleCFL node to work
							// from.
							var2_filter_ = new MappingMapToExcel_file_4.seq1544_filter( closure_.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if ( !var2_filter_.MoveNext() ) {
								state_ = 3;
								break;
							}
							// As in the third-year filter, only the first ScheduleCFL is checked,
							// so the presence test and the later value lookups in seq1545_seq_
							// read the same element.
							if( Mff.Exists( Mff.FilterElements( Mff.CreateQName( "LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_.Current)))) )
							{
								current_ = var2_filter_.Current;
								pos_++;
								return true;
							}
							break;
						case 3:
							state_ = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_);
							var2_filter_ = null;
							return false;
						}
					}
					return false;
				}

				private int state_ = 1;
				private MappingMapToExcel_file_4.seq1543_filter closure_;
				private System.Collections.IEnumerator var2_filter_;

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_);
					var2_filter_ = null;
				}
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Has the same logic as seq1541_filter: it takes the first input node and yields its ITR4
		/// children that have a ScheduleCFL child. It is a separate class so that seq1543_filter
		/// has its own inner type.
		/// </summary>
		private class seq1544_filter :
			System.Collections.IEnumerable
		{
			public seq1544_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1544_filter.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1544_filter closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					while (state_ != 0) {
						switch (state_) {
						case 1:
							state_ = 2;
							// Only the first node of the closure sequence is searched for ITR4
							// children.
							var2_filter_elements_qname_ = Mff.FilterElements( Mff.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Mff.First( closure_.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if ( !var2_filter_elements_qname_.MoveNext() ) {
								state_ = 3;
								break;
							}
							if( Mff.Exists( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname_.Current)) )
							{
								current_ = var2_filter_elements_qname_.Current;
								pos_++;
								return true;
							}
							break;
						case 3:
							state_ = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname_);
							var2_filter_elements_qname_ = null;
							return false;
						}
					}
					return false;
				}
				
				private int state_ = 1;
				private MappingMapToExcel_file_4.seq1544_filter closure_;
				private System.Collections.IEnumerator var2_filter_elements_qname_;
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname_);
					var2_filter_elements_qname_ = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Yields four values for a date cell: the two supplied attribute nodes, a newly created
		/// attribute, and the filing date of the second-year carry-forward entry as spreadsheet
		/// date text.
		/// </summary>
		private class seq1545_seq_ :
			System.Collections.IEnumerable
		{
			public seq1545_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1545_seq_.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1545_seq_ closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					while (state_ != 0) switch (state_) {
						case 1:
							state_ = 2;
							current_ = closure_.var1_create_attribute_qname;
							pos_++;
							return true;
						case 2:
							state_ = 3;
							current_ = closure_.var2_create_attribute_qname;
							pos_++;
							return true;
						case 3:
							state_ = 4;
							// Builds a new attribute named f with an empty namespace and the boxed
							// string value d on each pass through this state, so every enumeration
							// gets its own node.
							current_ = Mff.CreateAttribute( Mff.CreateQName( "f", ""), Mff.Box( "d"));
							pos_++;
							return true;
						case 4:
							state_ = 0;
							// Reads DateOfFiling through the first ScheduleCFL,
							// LossCFFromPrev2ndYearFromAY and CarryFwdLossDetail of var3_current.
							// It parses the text as a date, converts it with DateToXLSX and then
							// formats the resulting double as a string.
							current_ = Aux.DoubleToString( _xlf.DateToXLSX( Aux.ParseDate( Aux.NodeToString( (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure_.var3_current))))))))))));
							pos_++;
							return true;
					}

					return false;
				}

				private int state_ = 1;

				private MappingMapToExcel_file_4.seq1545_seq_ closure_;

				public void Dispose() {
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outermost filter of a three-level chain: seq1548_filter finds ITR4 nodes with
		/// ScheduleCFL, seq1547_filter keeps those with a second-year loss entry, and this level
		/// keeps those whose entry has an HPLossCF value.
		/// </summary>
		private class seq1546_filter :
			System.Collections.IEnumerable
		{
			public seq1546_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1546_filter.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1546_filter closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					while (state_ != 0) {
						switch (state_) {
						case 1:
							state_ = 2;
							// Candidates from seq1547_filter already have
							// LossCFFromPrev2ndYearFromAY under their first ScheduleCFL, so the
							// Mff.First calls in the test below always find a node at each level
							// down to CarryFwdLossDetail.
							var2_filter_ = new MappingMapToExcel_file_4.seq1547_filter( closure_.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if ( !var2_filter_.MoveNext() ) {
								state_ = 3;
								break;
							}
							// Follows the same first-element path that seq1549_seq_ reads, so an
							// ITR4 node passes here only when HPLossCF is present under its first
							// CarryFwdLossDetail.
							if( Mff.Exists( Mff.FilterElements( Mff.CreateQName( "HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_.Current)))))))) )
							{
								current_ = var2_filter_.Current;
								pos_++;
								return true;
							}
							break;
						case 3:
							state_ = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_);
							var2_filter_ = null;
							return false;
						}
					}
					return false;
				}
			
				private int state_ = 1;
				private MappingMapToExcel_file_4.seq1546_filter closure_;
				private System.Collections.IEnumerator var2_filter_;
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_);
					var2_filter_ = null;
				}
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Middle link of the HPLossCF chain. Its logic matches seq1543_filter, but it wraps
		/// seq1548_filter so that each chain has its own inner types.
		/// </summary>
		private class seq1547_filter :
			System.Collections.IEnumerable
		{
			public seq1547_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1547_filter.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1547_filter closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					while (state_ != 0) {
						switch (state_) {
						case 1:
							state_ = 2;
							// Each enumerator creates its own seq1548_filter enumerator, so two
							// enumerations of this filter never share position in the ITR4 child
							// list.
							var2_filter_ = new MappingMapToExcel_file_4.seq1548_filter( closure_.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if ( !var2_filter_.MoveNext() ) {
								state_ = 3;
								break;
							}
							// Checks LossCFFromPrev2ndYearFromAY under the first ScheduleCFL only.
							// Nodes with an empty ScheduleCFL are dropped here, before the deeper
							// HPLossCF test runs.
							if( Mff.Exists( Mff.FilterElements( Mff.CreateQName( "LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_.Current)))) )
							{
								current_ = var2_filter_.Current;
								pos_++;
								return true;
							}
							break;
						case 3:
							state_ = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_);
							var2_filter_ = null;
							return false;
						}
					}
					return false;
				}
			
				private int state_ = 1;
				private MappingMapToExcel_file_4.seq1547_filter closure_;
				private System.Collections.IEnumerator var2_filter_;
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_);
					var2_filter_ = null;
				}
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Innermost link of the HPLossCF chain. It takes the first input node and yields its ITR4
		/// children that have a ScheduleCFL child.
		/// </summary>
		private class seq1548_filter :
			System.Collections.IEnumerable
		{
			public seq1548_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1548_filter.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1548_filter closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					while (state_ != 0) {
						switch (state_) {
						case 1:
							state_ = 2;
							// If the closure sequence is empty, the behaviour of Mff.First decides
							// what FilterElements receives. This class does no check of its own
							// before casting to IMFNode.
							var2_filter_elements_qname_ = Mff.FilterElements( Mff.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Mff.First( closure_.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if ( !var2_filter_elements_qname_.MoveNext() ) {
								state_ = 3;
								break;
							}
							if( Mff.Exists( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname_.Current)) )
							{
								current_ = var2_filter_elements_qname_.Current;
								pos_++;
								return true;
							}
							break;
						case 3:
							state_ = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname_);
							var2_filter_elements_qname_ = null;
							return false;
						}
					}
					return false;
				}
			
				private int state_ = 1;
				private MappingMapToExcel_file_4.seq1548_filter closure_;
				private System.Collections.IEnumerator var2_filter_elements_qname_;
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname_);
					var2_filter_elements_qname_ = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Yields three values: the two supplied attribute nodes and then the HPLossCF amount from
		/// the second-year carry-forward entry of var3_current.
		/// </summary>
		private class seq1549_seq_ :
			System.Collections.IEnumerable
		{
			public seq1549_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1549_seq_.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1549_seq_ closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					while (state_ != 0) switch (state_) {
						case 1:
							state_ = 2;
							current_ = closure_.var1_create_attribute_qname;
							pos_++;
							return true;
						case 2:
							state_ = 3;
							current_ = closure_.var2_create_attribute_qname;
							pos_++;
							return true;
						case 3:
							state_ = 0;
							// Follows the same first-element path as the test in seq1546_filter,
							// down to HPLossCF. The text goes through the same decimal, integer,
							// unsigned long, decimal and double conversion chain as the third-year
							// value before it is turned back into a string.
							current_ = Aux.DoubleToString( Aux.DecimalToDouble( Aux.ULongToDecimal( Aux.DecimalToULong( Aux.DecimalToInteger( Aux.ParseDecimal( Aux.NodeToString( (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure_.var3_current)))))))))))))));
							pos_++;
							return true;
					}

					return false;
				}

				private int state_ = 1;

				private MappingMapToExcel_file_4.seq1549_seq_ closure_;

				public void Dispose() {
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Filter for rows with a BusLossOthThanSpecLossCF value. It keeps ITR4 nodes from
		/// seq1551_filter whose first ScheduleCFL, LossCFFromPrev2ndYearFromAY and
		/// CarryFwdLossDetail chain contains that element.
		/// </summary>
		private class seq1550_filter :
			System.Collections.IEnumerable
		{
			public seq1550_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1550_filter.Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1550_filter closure1) {
					closure_ = closure1;
				}

				public void Reset() {
					state_ = 0;
					pos_ = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos_; }
				}
				
				object current_;
				private int pos_;
				public object Current
				{
					get { return current_; }
				}

				public bool MoveNext() {
					while (state_ != 0) {
						switch (state_) {
						case 1:
							state_ = 2;
							// The input sequence is passed unchanged to seq1551_filter, which is
							// built fresh for each enumerator of this filter.
							var2_filter_ = new MappingMapToExcel_file_4.seq1551_filter( closure_.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if ( !var2_filter_.MoveNext() ) {
								state_ = 3;
								break;
							}
							// The first-element lookups return nodes only if the second-year entry
							// and its CarryFwdLossDetail exist for each candidate from
							// seq1551_filter.
							if( Mff.Exists( Mff.FilterElements( Mff.CreateQName( "BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Mff.First( Mff.FilterElements( Mff.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_.Current)))))))) )
							{
								current_ = var2_filter_.Current;
								pos_++;
								return true;
							}
							break;
						case 3:
							state_ = 0;
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_);
							var2_filter_ = null;
							return false;
						}
					}
					return false;
				}
			
				private int state_ = 1;
				private MappingMapToExcel_file_4.seq1550_filter closure_;
				private System.Collections.IEnumerator var2_filter_;
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_);
					var2_filter_ = null;
				}
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		private partial class seq1551_filter :
			System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the source sequence as given. No enumeration happens until GetEnumerator is
			/// called and MoveNext runs.
			/// </summary>
			public seq1551_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator on each call, so several loops over the same filter each
			/// start from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1551_filter.Enumerator( this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator( MappingMapToExcel_file_4.seq1551_filter closure1) {
					closure = closure1;
				}

				/// <summary>
				/// Moves the enumerator to state 0, the finished state used throughout this file,
				/// and sets the position counter back to zero.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Gets the position of the enumerator over the enumerated collection.  
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				object current;
				private int pos;
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Starts at 1 so the first MoveNext call does the setup work, following the same
				/// state numbering as the other enumerators here.
				/// </summary>
				private int state = 1;
				private MappingMapToExcel_file_4.seq1551_filter closure;
				/// <summary>
				/// Holds the inner enumerator between MoveNext calls, in the same way as
				/// var2_filter in seq1540_filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}

			/// <summary>
			/// The sequence whose first node is searched by the inner filters of this chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
