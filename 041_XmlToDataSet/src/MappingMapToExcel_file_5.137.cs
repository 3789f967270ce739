/*
 * Builds lazy XML node sequences that one spreadsheet mapping reads to emit cells from tax-return
 * data. Three filter chains each start from a source sequence, take its first item, keep the ITR5
 * children that hold a ScheduleCFL element, and then keep only those that also hold a deeper loss
 * element: seq1484 feeds seq1483, seq1488 feeds seq1487 feeds seq1486, and seq1492 feeds seq1491
 * feeds seq1490. The seq_ classes yield a fixed run of attribute nodes followed by one text value
 * read from a given node. Every enumerator is a small state machine: state 1 sets up, state 2
 * scans or yields, state 3 cleans up, and state 0 means finished.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;

	#region Mapping MapToExcel_file_5 class
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq1482_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call: the stored attribute node, then a new
				/// attribute named by var2_create_qname with value "n", then the text of the
				/// OthSrcLossRaceHorseCF amount. The state moves 1, 2, 3, 0, and once it is 0 the
				/// loop is skipped and every later call returns false.
				/// </summary>
				public bool MoveNext() {
	// Every case below returns, so this loop only decides between yielding the next item and
	// reporting the end.
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos ++;
						return true;
	case 2:
						state = 3;
						current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( "n" ) );
						pos ++;
						return true;
	case 3:
						state = 0;
						// Walks from var3_current down the first ScheduleCFL, then the first
						// LossCFFromPrev2ndYearFromAY, then the first CarryFwdLossDetail, then the
						// first OthSrcLossRaceHorseCF. The node's text is parsed as a decimal and
						// converted to an integer, then to an unsigned long and back to a decimal.
						// It is then converted to a double and formatted as a string, so the
						// output is a whole number in text form.
						current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						pos ++;
						return true;
	}
	}
	return false;
	
				}
	
				/// <summary>
				/// This enumerator opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
					// nothing to do
				}
			}

		}
		/// <summary>
		/// Middle stage of the first chain: passes on the items from seq1484_filter whose
		/// ScheduleCFL child contains LossCFFromPrevYrToAY.
		/// </summary>
		private class seq1483_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, kept only so that each new enumerator can hand it to
			/// seq1484_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1483_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator, so the sequence can be walked more than
			/// once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1483_filter closure;
				/// <summary>
				/// Inner enumerator over seq1484_filter's output. It is created on the first
				/// MoveNext and set back to null once it has been disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = inner enumerator not yet created, 2 = scanning, 3 = cleanup, 0 = finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq1483_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Pulls items from the inner filter until one passes the test, then returns true
				/// with it in Current. When the inner filter runs dry, MoveNext releases it and
				/// returns false.
				/// </summary>
				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						// The inner enumerator is created lazily on the first call. The continue
						// statement re-enters the switch, now in state 2, without returning.
						var2_filter = new seq1484_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue;
	case 2:
	while(true) {
							// The state is set back to 2 on every pass, so the next MoveNext call
							// resumes scanning right after the item just yielded.
							state = 2;
							// When the inner filter is exhausted, control jumps to cleanup instead
							// of yielding.
							if (var2_filter.MoveNext() == false ) { state = 3; goto case 3;}
							// Keeps the item only if its first ScheduleCFL child has at least one
							// LossCFFromPrevYrToAY child. Any other item is skipped and the scan
							// goes on.
							if (Core.Exists( Core.FilterElements( Core.CreateQName( "LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) break;
						};
						current = var2_filter.Current;
						pos ++;
						return true;
	case 3:
						// Setting the state to 0 first makes every later call return false without
						// touching the disposed enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						// Clearing the field means a later Dispose call has no live enumerator
						// left to release a second time.
						var2_filter = null;
						return false;
	}
	}
	return false;
	
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. After normal
				/// exhaustion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// First stage of the first chain: yields the ITR5 children of the source's first item that
		/// have a ScheduleCFL child.
		/// </summary>
		private class seq1484_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1484_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1484_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children, opened in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1484_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Same state scheme as the other filters, but it scans the ITR5 children directly
				/// rather than another filter.
				/// </summary>
				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						// Only the first item of the source sequence is used, cast to a node. Its
						// ITR5 children form the scanned sequence.
						var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (Altova.Mapforce.IMFNode)Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						continue;
	case 2:
	while(true) {
							state = 2;
							if (var2_filter_elements_qname.MoveNext() == false ) { state = 3; goto case 3;}
							// An ITR5 element passes only if it has at least one ScheduleCFL
							// child.
							if (Core.Exists( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) break;
						};
						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;
	case 3:
						state = 0;
						// The ITR5 enumerator is released as soon as it is exhausted, before false
						// is returned.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
	}
	}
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
		/// Four-item sequence for a date cell: a given attribute node, two new attributes, then a
		/// date value taken from the node that was passed in.
		/// </summary>
		private class seq1485_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Already-built attribute node, yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used to build the second attribute, whose value is always "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the date is read. It is queried only when the fourth item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1485_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1485_seq_ closure;
				int state = 1;

				public Enumerator(seq1485_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Yields the four items in fixed order, one per call, moving the state through 1,
				/// 2, 3, 4 and 0. After the fourth item every call returns false.
				/// </summary>
				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos ++;
						return true;
	case 2:
						state = 3;
						current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( "n" ) );
						pos ++;
						return true;
	case 3:
						state = 4;
						// Adds an attribute named "f" in no namespace with value "d". This
						// attribute appears only in this date sequence, not in the numeric ones.
						current = Core.CreateAttribute( Core.CreateQName( "f", "" ), Core.Box( "d" ) );
						pos ++;
						return true;
	case 4:
						state = 0;
						// Follows ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail and
						// DateOfFiling from var3_current, taking the first match at each step. The
						// node's text is parsed as a date, converted by Xlsx.DateToXLSX to a
						// number, and formatted as a string.
						current = CoreTypes.DoubleToString( Xlsx.DateToXLSX( CoreTypes.ParseDate( CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) );
						pos ++;
						return true;
	}
	}
	return false;
	
				}

				/// <summary>
				/// Only stored values are read here, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
					// nothing to do
				}
			}

		}
		/// <summary>
		/// Last stage of the second chain: keeps the items from seq1487_filter whose
		/// carried-forward detail has an HPLossCF element.
		/// </summary>
		private class seq1486_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1486_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1486_filter closure;
				/// <summary>
				/// Inner enumerator over seq1487_filter, created on the first call.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq1486_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						// The setup step builds the two earlier stages: seq1487_filter wraps
						// seq1488_filter, which reads the source.
						var2_filter = new seq1487_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue;
	case 2:
	while(true) {
							state = 2;
							if (var2_filter.MoveNext() == false ) { state = 3; goto case 3;}
							// Takes the first ScheduleCFL, then the first LossCFFromPrevYrToAY,
							// then the first CarryFwdLossDetail, and passes the item only if
							// HPLossCF exists beneath that detail.
							if (Core.Exists( Core.FilterElements( Core.CreateQName( "HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ) ) ) ) break;
						};
						current = var2_filter.Current;
						pos ++;
						return true;
	case 3:
						state = 0;
						// Releases the inner chain once it is exhausted, so the earlier stages are
						// released through it.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
	}
	}
	return false;
	
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the second chain, with the same LossCFFromPrevYrToAY test as
		/// seq1483_filter, applied to seq1488_filter's output.
		/// </summary>
		private class seq1487_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1487_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1487_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq1487_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						// Starts the first stage, which walks the source's ITR5 children.
						var2_filter = new seq1488_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue;
	case 2:
	while(true) {
							state = 2;
							if (var2_filter.MoveNext() == false ) { state = 3; goto case 3;}
							// An item passes if its first ScheduleCFL child has a
							// LossCFFromPrevYrToAY child. seq1486_filter later checks the deeper
							// HPLossCF element.
							if (Core.Exists( Core.FilterElements( Core.CreateQName( "LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) break;
						};
						current = var2_filter.Current;
						pos ++;
						return true;
	case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
	}
	}
	return false;
	
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// First stage of the second chain, with the same logic as seq1484_filter.
		/// </summary>
		private class seq1488_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1488_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1488_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1488_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						// Reads only the first item of the source and scans that node's ITR5
						// children.
						var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (Altova.Mapforce.IMFNode)Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						continue;
	case 2:
	while(true) {
							state = 2;
							if (var2_filter_elements_qname.MoveNext() == false ) { state = 3; goto case 3;}
							// Keeps ITR5 elements that contain a ScheduleCFL.
							if (Core.Exists( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) break;
						};
						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;
	case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
	}
	}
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
		/// Three-item numeric sequence that ends with the HPLossCF amount read from var3_current.
		/// </summary>
		private class seq1489_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the values only. No XML is read until MoveNext reaches the third item.
			/// </summary>
			public seq1489_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1489_seq_ closure;
				int state = 1;

				public Enumerator(seq1489_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Yields the stored attribute, an attribute named by var2_create_qname with value
				/// "n", and then the amount text. After that the state is 0 and calls return false.
				/// </summary>
				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos ++;
						return true;
	case 2:
						state = 3;
						current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( "n" ) );
						pos ++;
						return true;
	case 3:
						state = 0;
						// Follows ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail and
						// HPLossCF, taking the first match at each step. It then applies the same
						// decimal, integer, unsigned long, decimal, double and string conversion
						// as the other numeric sequences.
						current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						pos ++;
						return true;
	}
	}
	return false;
	
				}

				/// <summary>
				/// No inner enumerator is opened here, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
					// nothing to do
				}
			}

		}
		/// <summary>
		/// Last stage of the third chain: keeps the items whose carried-forward detail contains
		/// BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1490_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1490_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1490_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq1490_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						// Builds the inner chain: seq1491_filter on top of seq1492_filter.
						var2_filter = new seq1491_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue;
	case 2:
	while(true) {
							state = 2;
							if (var2_filter.MoveNext() == false ) { state = 3; goto case 3;}
							// Same path as the HPLossCF test, but the final element required is
							// BusLossOthThanSpecLossCF.
							if (Core.Exists( Core.FilterElements( Core.CreateQName( "BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ) ) ) ) break;
						};
						current = var2_filter.Current;
						pos ++;
						return true;
	case 3:
						state = 0;
						// Disposes the inner chain once it has no more items.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
	}
	}
	return false;
	
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the third chain: requires LossCFFromPrevYrToAY under the first
		/// ScheduleCFL.
		/// </summary>
		private class seq1491_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1491_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1491_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq1491_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						// Starts the first stage over the source sequence.
						var2_filter = new seq1492_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue;
	case 2:
	while(true) {
							state = 2;
							if (var2_filter.MoveNext() == false ) { state = 3; goto case 3;}
							// Items without LossCFFromPrevYrToAY are dropped here, before the
							// business-loss test in seq1490_filter runs.
							if (Core.Exists( Core.FilterElements( Core.CreateQName( "LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Core.First( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) break;
						};
						current = var2_filter.Current;
						pos ++;
						return true;
	case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
	}
	}
	return false;
	
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// First stage of the third chain: ITR5 children of the source's first item that have a
		/// ScheduleCFL child.
		/// </summary>
		private class seq1492_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1492_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1492_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1492_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext() {
	while (state != 0) {
	switch(state) {
	case 1:
						state = 2;
						// Opens an enumerator over the ITR5 children of the first source item.
						var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (Altova.Mapforce.IMFNode)Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						continue;
	case 2:
	while(true) {
							state = 2;
							if (var2_filter_elements_qname.MoveNext() == false ) { state = 3; goto case 3;}
							// ITR5 elements with no ScheduleCFL are skipped.
							if (Core.Exists( Core.FilterElements( Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) break;
						};
						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;
	case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
	}
	}
	return false;
	
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq1493_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item of this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used to build a further attribute node.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the cell value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three values. Nothing is read from the XML in the constructor.
			/// </summary>
			public seq1493_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each enumeration gets a fresh enumerator that starts in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1493_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first item produced is the first one in the sequence.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Keeps a reference to the owning sequence so that its stored values can be read
				/// when items are produced.
				/// </summary>
				public Enumerator(seq1493_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far, starting at zero.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

			}

		}
	}
	#endregion //Mapping MapToExcel_file_5 class 

}
