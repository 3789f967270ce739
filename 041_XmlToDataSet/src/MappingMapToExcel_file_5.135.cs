/*
 * Lazily filters and builds XML node sequences whose values end up as spreadsheet cell content.
 * The filter classes start from the first item of an input sequence and look at its ITR5 child
 * elements. They keep the ones whose ScheduleCFL subtree holds a given carry-forward loss element.
 * The seq_ classes each emit a fixed run of items for one cell: an attribute node passed in, one
 * or more created attributes, and a text value read from the ScheduleCFL subtree of a given node.
 * Filters stack on each other: seq1449 pulls from seq1450, seq1452 from seq1453, seq1455 from
 * seq1456 (which pulls from seq1457), and seq1459 from seq1460. Every enumerator is a state
 * machine advanced by MoveNext, where state 0 means finished, and Current is only meaningful after
 * MoveNext has returned true.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using Altova.Mapforce;
using System.Linq;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
	{
		#region Mapping
		
		private partial class seq1449_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances to the next node from seq1450_filter whose first ScheduleCFL child
				/// contains a LossCFFromPrev3rdYearFromAY child. Rejected nodes are skipped inside
				/// the loop, so one call can consume many inner items before it returns true. It
				/// returns false only once the inner sequence runs dry.
				/// </summary>
				public bool MoveNext()
				{
					// States: 1 builds the inner enumerator, 2 pulls and tests one item, 3
					// releases the enumerator, and 0 ends. Cases that only break come back round
					// this loop instead of returning to the caller.
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The inner sequence is created on the first call, from the same
								// input this filter was given, so nothing is read from the
								// document until enumeration begins.
								this.var2_filter = new MappingMapToExcel_file_5.seq1450_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Running out of inner items goes to state 3 for cleanup rather
								// than returning at once.
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									break;
								}
								// Only the first ScheduleCFL child is tested, so if a node has
								// several, a match inside a later one does not count. The node
								// itself becomes Current, not the matched child. pos counts only
								// accepted nodes, so Position is the 1-based index among matches.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// Releasing the inner enumerator here and then clearing the field
								// means a later MoveNext sees state 0 and returns false without
								// touching it again.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. After a normal run
				/// to the end, the field is already null.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields each ITR5 child element of the first item of the given input that has at least
		/// one ScheduleCFL child. It is the source for seq1449_filter.
		/// </summary>
		private class seq1450_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last accepted node, set just before MoveNext returns true.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of nodes returned so far, exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence, read for its stored input on the first MoveNext.
				/// </summary>
				private MappingMapToExcel_file_5.seq1450_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR5 children. It is null before the first MoveNext and
				/// again after completion or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starting at 1 makes the first MoveNext build the ITR5 enumerator.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1450_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator into state 0 and sets Position back to zero.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// 1-based count of the items handed out so far; it is 0 before the first
				/// successful MoveNext.
				/// </summary>
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				/// <summary>
				/// Returns true once for each ITR5 child that passes the ScheduleCFL test, in
				/// document order, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Only the first item of the stored input is searched, and any
								// further items in it are ignored.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									break;
								}
								// Exists is true for a non-empty result, so a single ScheduleCFL
								// child is enough to keep the ITR5 node.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;
									return true;
								}
								break;
							// Reached once the ITR5 children are exhausted; it frees their
							// enumerator before reporting the end.
							case 3:
								this.state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the ITR5 enumerator if enumeration is abandoned midway.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			/// <summary>
			/// Sequence whose first item is the parent searched for ITR5 children. It is read when
			/// each enumeration starts, not at construction.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1450_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so several passes over the same
			/// sequence run independently of each other.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Produces exactly three items for one output element. They are the attribute node passed
		/// in, a new attribute named var2_create_qname with value "n", and a number taken from the
		/// OthSrcLossRaceHorseCF text in the ScheduleCFL subtree of var3_current.
		/// </summary>
		private class seq1451_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1451_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1451_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				/// <summary>
				/// Each call returns one item and moves the state 1→2→3→0. The fourth call finds
				/// state 0, skips the loop and returns false. Each item is computed only when its
				/// call is reached.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The first item is the given attribute node itself, passed
								// through as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								// A new attribute node is created on every pass, so two
								// enumerations yield two separate attribute objects.
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								this.state = 0;
								// The path takes the first element at each level: ScheduleCFL,
								// LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail, then
								// OthSrcLossRaceHorseCF. The text is parsed as a decimal, narrowed
								// to an integer and then to an unsigned long, and widened back
								// through decimal to double before formatting. An unsigned long
								// cannot hold a fraction, so the string always shows a whole
								// number; for example, a text of 2500 comes out as the text of the
								// double 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL subtree supplies the value for the last item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three arguments; no value is read until an enumerator reaches the
			/// third item.
			/// </summary>
			public seq1451_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same shape as seq1449_filter, but it keeps nodes from seq1453_filter whose first
		/// ScheduleCFL child has a LossCFFromPrev2ndYearFromAY child.
		/// </summary>
		private class seq1452_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1452_filter closure;
				
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1452_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Built on the first MoveNext from the input stored in the owning
								// sequence.
								this.var2_filter = new MappingMapToExcel_file_5.seq1453_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									break;
								}
								// Only the first ScheduleCFL child is checked, and the ITR5 node
								// itself is returned, not the matched child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// Cleanup happens once, on the call that finds the inner sequence
								// empty.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq1452_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same logic as seq1450_filter: it yields the ITR5 children of the first input item that
		/// hold a ScheduleCFL child. It feeds seq1452_filter.
		/// </summary>
		private class seq1453_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1453_filter closure;
				
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1453_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// As in the other ITR5 filters, only the first item of the input
								// is searched.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									break;
								}
								// One ScheduleCFL child of any content is enough to keep the node.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq1453_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Produces four items. They are the given attribute node, an attribute named
		/// var2_create_qname with value "n", an attribute named f with value "d", and a date from
		/// the 2nd-year loss detail turned into a spreadsheet date number as text.
		/// </summary>
		private class seq1454_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1454_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1454_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				/// <summary>
				/// The state runs 1→2→3→4→0 with one item per call, so the fifth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								this.state = 4;
								// The QName uses an empty namespace string, so the created
								// attribute has no namespace.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								this.state = 0;
								// The DateOfFiling text under
								// ScheduleCFL/LossCFFromPrev2ndYearFromAY/CarryFwdLossDetail is
								// parsed as a date, converted by DateToXLSX into a double and then
								// formatted as a string. The whole chain runs only when this
								// fourth item is reached.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the arguments; the date lookup runs later, inside MoveNext.
			/// </summary>
			public seq1454_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Keeps nodes from seq1456_filter whose
		/// ScheduleCFL/LossCFFromPrev2ndYearFromAY/CarryFwdLossDetail path, taking the first
		/// element at each step, contains an HPLossCF child. The source already requires
		/// LossCFFromPrev2ndYearFromAY, so this test adds the CarryFwdLossDetail and HPLossCF
		/// levels.
		/// </summary>
		private class seq1455_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1455_filter closure;
				
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1455_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The source is itself a filter stacked on seq1457_filter, which
								// gives three nested enumerators during one pass.
								this.var2_filter = new MappingMapToExcel_file_5.seq1456_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									break;
								}
								// Each level is reached only through its first matching child, so
								// an HPLossCF under a second CarryFwdLossDetail is not considered.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// Disposing this enumerator's source lets that source release its
								// own inner enumerator down the chain.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq1455_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Keeps nodes from seq1457_filter whose first ScheduleCFL child has a
		/// LossCFFromPrev2ndYearFromAY child. Its output feeds seq1455_filter.
		/// </summary>
		private class seq1456_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1456_filter closure;
				
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1456_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Created on the first MoveNext; Dispose releases it if iteration
								// stops early.
								this.var2_filter = new MappingMapToExcel_file_5.seq1457_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									break;
								}
								// Same 2nd-year test as seq1452_filter, applied to the output of
								// seq1457_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq1456_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Another ITR5 filter: it yields the ITR5 children of the first input item that hold a
		/// ScheduleCFL child, and it feeds seq1456_filter.
		/// </summary>
		private class seq1457_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1457_filter closure;
				
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1457_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The search starts from the first input item only.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq1457_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Produces three items like seq1451_seq_, with the value taken from HPLossCF under
		/// ScheduleCFL/LossCFFromPrev2ndYearFromAY/CarryFwdLossDetail of var3_current.
		/// </summary>
		private class seq1458_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1458_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1458_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								// The attribute value is the fixed boxed string "n"; only its name
								// comes from the constructor.
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Uses the same decimal-to-unsigned-long round trip as
								// seq1451_seq_. For example, a text of 1200 gives the string of
								// the double 1200, and any fractional part is gone before
								// formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the arguments; the HPLossCF value is read when the third item is
			/// requested.
			/// </summary>
			public seq1458_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Keeps nodes from seq1460_filter whose first-child path
		/// ScheduleCFL/LossCFFromPrev2ndYearFromAY/CarryFwdLossDetail contains a
		/// BusLossOthThanSpecLossCF child.
		/// </summary>
		private class seq1459_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1459_filter closure;
				
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1459_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The source sequence is built from the input stored in this
								// filter when the first MoveNext runs.
								this.var2_filter = new MappingMapToExcel_file_5.seq1460_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									break;
								}
								// The accepted node is the one from the source, not the
								// BusLossOthThanSpecLossCF element found under it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the source enumerator when iteration is abandoned before the end.
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq1459_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq1460_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last accepted node, returned through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of accepted nodes, returned through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence, holding the input for this enumeration.
				/// </summary>
				private MappingMapToExcel_file_5.seq1460_filter closure;
				
				/// <summary>
				/// Inner enumerator kept between MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1; 0 is the finished state.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1460_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the state to 0 and Position back to zero.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get	{ return this.pos; }
				}
				
				public object Current
				{
					get	{ return this.current; }
				}
			}

			/// <summary>
			/// Input sequence stored for this filter's enumerators.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1460_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator bound to this sequence, so each pass keeps its own state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

	}
}
