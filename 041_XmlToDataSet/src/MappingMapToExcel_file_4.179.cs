/*
 * Provides lazy sequences over an XML tree: each class stores its constructor arguments in fields
 * that its nested Enumerator reads, and that Enumerator is a state machine that MoveNext resumes
 * one step at a time. The filter classes take an element sequence, scan the ITR4 children of its
 * first item, and yield only those ITR4 elements whose first PARTA_BS child contains a
 * NoBooksOfAccBS element. The seq_ classes yield exactly three items: two attribute nodes given to
 * the constructor, then one amount read from PARTA_BS/NoBooksOfAccBS under a given node, turned
 * into a whole number and returned as text. The shown GetEnumerator methods build a new Enumerator
 * on each call, so separate passes share the stored inputs but not the position. A filter
 * enumerator holds an inner enumerator from its first MoveNext until it reaches the end or is
 * disposed.
 */
using System.Collections;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath; // required for the XsltLibrary or ExsltFunctionNamespace functions
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		partial class seq2010_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence so MoveNext can read the element sequence it was built
				/// with; no work is done until the first MoveNext.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq2010_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 1 means not started, 2 means scanning inner items, 3 means the end has
				/// been reached, and 0 means finished. Starting at 1 makes the first MoveNext build
				/// the inner enumerator.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Setting state to 0 makes a later MoveNext skip its loop and return false, so
				/// this does not restart the scan. pos goes back to 0, and the inner enumerator is
				/// left for Dispose to release.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}


				/// <summary>
				/// Counts the items returned so far: 0 before the first successful MoveNext, then
				/// 1, 2 and so on.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get	{ return current; }
				}

				/// <summary>
				/// Each call runs until it finds the next matching ITR4 element (returns true) or
				/// runs out (returns false). The state field records where to resume, so calls must
				/// come in order on one enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state) {
					case 1:
						state = 2;
						// Only the first item of the stored sequence is used, and its ITR4
						// children in the given namespace are the candidates. This runs once per
						// enumerator, because state is moved to 2 before it.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						// Falls straight into scanning, so the first call can already return a
						// match.
						goto case 2;
						case 2:
						while (true)
						{
							// Keeps state at 2 so that, after a match is returned, the next call
							// resumes with the next candidate instead of rebuilding the inner
							// enumerator.
							state = 2;
							// When the candidates are used up, control moves to case 3, which
							// releases the inner enumerator and ends the sequence.
							if ((var2_filter_elements_qname.MoveNext() == false)) { state = 3; goto case 3; }
							// A candidate matches when its first PARTA_BS child has at least one
							// NoBooksOfAccBS child. Later PARTA_BS children are not checked, so an
							// ITR4 whose NoBooksOfAccBS sits only under its second PARTA_BS is
							// skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))))) break;
							state = 2;
						}
						// Yields the ITR4 element itself, not the nested elements used in the
						// test. After the second match, for example, Position is 2.
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
						case 3:
						// Marks the sequence finished before releasing, so any further MoveNext
						// returns false at once.
						state = 0;
						// The inner enumerator is released and cleared as soon as it runs out, so
						// nothing stays held after a full pass.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}

					}
					// Reached only when MoveNext is called with state already 0, after the end or
					// after Reset.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end. It is cleared
				/// so a second release does not touch it again.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Yields a three-item sequence: the two stored attribute nodes in order, then the
		/// TotSundryDbtAmt amount of the stored node as text.
		/// </summary>
		class seq2011_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Returned unchanged as the first item; the same object passed to the constructor is
			/// handed out.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Returned unchanged as the second item.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Node whose PARTA_BS/NoBooksOfAccBS/TotSundryDbtAmt element supplies the third item.
			/// It is read only when the third item is requested.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2011_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_attribute_qname = var2_create_attribute_qname;

				this.var3_current = var3_current;
			}

			/// <summary>
			/// A new Enumerator per call, so every pass starts again at the first attribute node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2011_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq2011_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// 1 yields the first attribute, 2 the second, 3 the computed amount, and 0 means
				/// done. Each return moves to the next state.
				/// </summary>
				int state = 1;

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
					get	{ return current; }
				}

				/// <summary>
				/// The sequence always has three items when read from the start, and MoveNext
				/// returns false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state) {
					case 1:
						state = 2;
						// Stepping to state 2 before returning makes the next call yield the
						// second attribute.
						current = closure.var1_create_attribute_qname;
						pos = pos + 1;
						return true;
						case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos = pos + 1;
						return true;
						case 3:
						state = 0;
						// Takes the text of the first TotSundryDbtAmt under the first
						// NoBooksOfAccBS under the first PARTA_BS and parses it as a decimal. It
						// then passes the value through integer, unsigned long, decimal and double
						// before formatting, so the output is always a whole number: text "1500"
						// becomes the double 1500 and its string form, and fractional digits such
						// as in "1500.75" do not reach the output.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotSundryDbtAmt", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
						// Position is 3 after this item.
						pos = pos + 1;
						return true;
					}

					}
					// Reached only once state is 0, after all three items or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Applies the same ITR4 filter as seq2010_filter, yielding ITR4 children of the first
		/// stored item whose first PARTA_BS contains NoBooksOfAccBS.
		/// </summary>
		class seq2012_filter : System.Collections.IEnumerable
		{

			/// <summary>
			/// Element sequence whose first item is the parent of the ITR4 candidates.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2012_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2012_filter closure;

				public Enumerator(MappingMapToExcel_file_4.seq2012_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over the ITR4 candidates. It is created on the first MoveNext and
				/// cleared when the scan ends or Dispose runs.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
			
				int state = 1;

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
					get	{ return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state) {
					case 1:
						state = 2;
						// Built once, on the first call; later calls resume the while loop under
						// case 2.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2;
						case 2:
						while (true)
						{
							state = 2;
							if ((var2_filter_elements_qname.MoveNext() == false)) { state = 3; goto case 3; }
							// Same test as in seq2010_filter: only the first PARTA_BS child of
							// each candidate is searched for NoBooksOfAccBS.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
						case 3:
						state = 0;
						// Releases the candidates as soon as none are left.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}

					}
					return false;
				}

				public void Dispose()
				{
					// Covers a caller that stops before the end of the sequence.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Same three-item shape as seq2011_seq_, but the third item comes from TotSundryCrdAmt.
		/// </summary>
		class seq2013_seq_ : System.Collections.IEnumerable
		{

			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Node under which PARTA_BS/NoBooksOfAccBS/TotSundryCrdAmt is read for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2013_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_attribute_qname = var2_create_attribute_qname;

				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2013_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq2013_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get	{ return current; }
				}

				/// <summary>
				/// Yields the first attribute, the second attribute, then the amount, each call
				/// moving state one step toward 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state) {
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos = pos + 1;
						return true;
						case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos = pos + 1;
						return true;
						case 3:
						state = 0;
						// Same conversion chain as in seq2011_seq_, applied to TotSundryCrdAmt.
						// For text "200" the result is the string form of the double 200.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotSundryCrdAmt", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
						pos = pos + 1;
						return true;
					}

					}
					return false;
				}

				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Another copy of the ITR4 filter. Only the first item of the stored sequence is searched.
		/// </summary>
		class seq2014_filter : System.Collections.IEnumerable
		{

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2014_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2014_filter closure;

				public Enumerator(MappingMapToExcel_file_4.seq2014_filter closure)
				{
					this.closure = closure;
				}

				System.Collections.IEnumerator var2_filter_elements_qname;
			
				int state = 1;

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
					get	{ return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state) {
					case 1:
						state = 2;
						// Candidates are the ITR4 children of the first stored item in the given
						// namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2;
						case 2:
						while (true)
						{
							state = 2;
							if ((var2_filter_elements_qname.MoveNext() == false)) { state = 3; goto case 3; }
							// Keeps an ITR4 element only if its first PARTA_BS child has a
							// NoBooksOfAccBS child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
						case 3:
						state = 0;
						// Releases the candidates once they are used up.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Same three-item shape, with the third item from TotStkInTradAmt.
		/// </summary>
		class seq2015_seq_ : System.Collections.IEnumerable
		{

			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Node under which PARTA_BS/NoBooksOfAccBS/TotStkInTradAmt is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2015_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_attribute_qname = var2_create_attribute_qname;

				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2015_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq2015_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get	{ return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state) {
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos = pos + 1;
						return true;
						case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos = pos + 1;
						return true;
						case 3:
						state = 0;
						// Reads TotStkInTradAmt and runs it through the same decimal, integer,
						// unsigned long and double chain, so only a whole number is written as
						// text.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotStkInTradAmt", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
						pos = pos + 1;
						return true;
					}

					}
					return false;
				}

				/// <summary>
				/// Nothing held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Another copy of the ITR4 filter with the same PARTA_BS/NoBooksOfAccBS test.
		/// </summary>
		class seq2016_filter : System.Collections.IEnumerable
		{

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2016_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2016_filter closure;

				public Enumerator(MappingMapToExcel_file_4.seq2016_filter closure)
				{
					this.closure = closure;
				}

				System.Collections.IEnumerator var2_filter_elements_qname;
			
				int state = 1;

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
					get	{ return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state) {
					case 1:
						state = 2;
						// Built on the first MoveNext only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2;
						case 2:
						while (true)
						{
							state = 2;
							if ((var2_filter_elements_qname.MoveNext() == false)) { state = 3; goto case 3; }
							// A candidate without a PARTA_BS child, or whose first PARTA_BS lacks
							// NoBooksOfAccBS, is skipped and the loop moves on.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
						case 3:
						state = 0;
						// Ends the sequence and releases the candidates.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Same three-item shape, with the third item from CashBalAmt.
		/// </summary>
		class seq2017_seq_ : System.Collections.IEnumerable
		{

			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Node under which PARTA_BS/NoBooksOfAccBS/CashBalAmt is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2017_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_attribute_qname = var2_create_attribute_qname;

				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				MappingMapToExcel_file_4.seq2017_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq2017_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get	{ return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state) {
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos = pos + 1;
						return true;
						case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos = pos + 1;
						return true;
						case 3:
						state = 0;
						// Reads CashBalAmt through the same conversion chain. For text "75" the
						// output is the string form of the double 75, and any fraction is dropped
						// at the integer step.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CashBalAmt", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
						pos = pos + 1;
						return true;
					}

					}
					return false;
				}

				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		partial class seq2018_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// These fields hold the values this sequence works with: three QNames, one element
			/// node, a long run of attribute nodes and one element sequence.
			/// </summary>
			Altova.Types.QName var1_create_qname;

			Altova.Mapforce.IMFNode var2_create_element_qname;

			Altova.Types.QName var3_create_qname;

			Altova.Types.QName var4_create_qname;

			Altova.Mapforce.IMFNode var5_create_attribute_qname;

			Altova.Mapforce.IMFNode var6_create_attribute_qname;

			Altova.Mapforce.IMFNode var7_create_attribute_qname;

			Altova.Mapforce.IMFNode var8_create_attribute_qname;

			Altova.Mapforce.IMFNode var9_create_attribute_qname;

			Altova.Mapforce.IMFNode var10_create_attribute_qname;

			Altova.Mapforce.IMFNode var11_create_attribute_qname;

			Altova.Mapforce.IMFNode var12_create_attribute_qname;

			Altova.Mapforce.IMFNode var13_create_attribute_qname;

			Altova.Mapforce.IMFNode var14_create_attribute_qname;

			Altova.Mapforce.IMFNode var15_create_attribute_qname;

			Altova.Mapforce.IMFNode var16_create_attribute_qname;

			Altova.Mapforce.IMFNode var17_create_attribute_qname;

			Altova.Mapforce.IMFNode var18_create_attribute_qname;

			Altova.Mapforce.IMFNode var19_create_attribute_qname;

			Altova.Mapforce.IMFNode var20_create_attribute_qname;

			Altova.Mapforce.IMFNode var21_create_attribute_qname;

			Altova.Mapforce.IMFNode var22_create_attribute_qname;

			Altova.Mapforce.IMFNode var23_create_attribute_qname;

			Altova.Mapforce.IMFNode var24_create_attribute_qname;

			Altova.Mapforce.IMFNode var25_create_attribute_qname;

			Altova.Mapforce.IMFNode var26_create_attribute_qname;

			Altova.Mapforce.IMFNode var27_create_attribute_qname;

			Altova.Mapforce.IMFNode var28_create_attribute_qname;

			Altova.Mapforce.IMFNode var29_create_attribute_qname;

			Altova.Mapforce.IMFNode var30_create_attribute_qname;

			Altova.Mapforce.IMFNode var31_create_attribute_qname;

			Altova.Mapforce.IMFNode var32_create_attribute_qname;

			Altova.Mapforce.IMFNode var33_create_attribute_qname;

			Altova.Mapforce.IMFNode var34_create_attribute_qname;

			Altova.Mapforce.IMFNode var35_create_attribute_qname;

			Altova.Mapforce.IMFNode var36_create_attribute_qname;

			Altova.Mapforce.IMFNode var37_create_attribute_qname;

			Altova.Mapforce.IMFNode var38_create_attribute_qname;

			Altova.Mapforce.IMFNode var39_create_attribute_qname;

			Altova.Mapforce.IMFNode var40_create_attribute_qname;

			Altova.Mapforce.IMFNode var41_create_attribute_qname;

			Altova.Mapforce.IMFNode var42_create_attribute_qname;

			Altova.Mapforce.IMFNode var43_create_attribute_qname;

			Altova.Mapforce.IMFNode var44_create_attribute_qname;

			Altova.Mapforce.IMFNode var45_create_attribute_qname;

			Altova.Mapforce.IMFNode var46_create_attribute_qname;

			Altova.Mapforce.IMFNode var47_create_attribute_qname;

			Altova.Mapforce.IMFNode var48_create_attribute_qname;

			Altova.Mapforce.IMFNode var49_create_attribute_qname;

			Altova.Mapforce.IMFNode var50_create_attribute_qname;

			Altova.Mapforce.IMFNode var51_create_attribute_qname;

			Altova.Mapforce.IMFNode var52_create_attribute_qname;

			Altova.Mapforce.IMFNode var53_create_attribute_qname;

			Altova.Mapforce.IMFNode var54_create_attribute_qname;

			Altova.Mapforce.IMFNode var55_create_attribute_qname;

			Altova.Mapforce.IMFNode var56_create_attribute_qname;

			Altova.Mapforce.IMFNode var57_create_attribute_qname;

			Altova.Mapforce.IMFNode var58_create_attribute_qname;

			Altova.Mapforce.IMFNode var59_create_attribute_qname;

			Altova.Mapforce.IMFNode var60_create_attribute_qname;

			Altova.Mapforce.IMFNode var61_create_attribute_qname;

			Altova.Mapforce.IMFNode var62_create_attribute_qname;

			Altova.Mapforce.IMFNode var63_create_attribute_qname;

			Altova.Mapforce.IMFNode var64_create_attribute_qname;

			Altova.Mapforce.IMFNode var65_create_attribute_qname;

			Altova.Mapforce.IMFNode var66_create_attribute_qname;

			Altova.Mapforce.IMFNode var67_create_attribute_qname;

			Altova.Mapforce.IMFNode var68_create_attribute_qname;

			Altova.Mapforce.IMFNode var69_create_attribute_qname;

			Altova.Mapforce.IMFNode var70_create_attribute_qname;

			Altova.Mapforce.IMFNode var71_create_attribute_qname;

			Altova.Mapforce.IMFNode var72_create_attribute_qname;

			Altova.Mapforce.IMFNode var73_create_attribute_qname;

			Altova.Mapforce.IMFNode var74_create_attribute_qname;

			Altova.Mapforce.IMFNode var75_create_attribute_qname;

			Altova.Mapforce.IMFNode var76_create_attribute_qname;

			Altova.Mapforce.IMFNode var77_create_attribute_qname;

			Altova.Mapforce.IMFNode var78_create_attribute_qname;

			Altova.Mapforce.IMFNode var79_create_attribute_qname;

			Altova.Mapforce.IMFNode var80_create_attribute_qname;

			Altova.Mapforce.IMFNode var81_create_attribute_qname;

			Altova.Mapforce.IMFNode var82_create_attribute_qname;

			Altova.Mapforce.IMFNode var83_create_attribute_qname;

			Altova.Mapforce.IMFNode var84_create_attribute_qname;

			Altova.Mapforce.IMFNode var85_create_attribute_qname;

			Altova.Mapforce.IMFNode var86_create_attribute_qname;

			Altova.Mapforce.IMFNode var87_create_attribute_qname;

			Altova.Mapforce.IMFNode var88_create_attribute_qname;

			Altova.Mapforce.IMFNode var89_create_attribute_qname;

			Altova.Mapforce.IMFNode var90_create_attribute_qname;

			Altova.Mapforce.IMFNode var91_create_attribute_qname;

			Altova.Mapforce.IMFNode var92_create_attribute_qname;

			Altova.Mapforce.IMFNode var93_create_attribute_qname;

			Altova.Mapforce.IMFNode var94_create_attribute_qname;

			Altova.Mapforce.IMFNode var95_create_attribute_qname;

			Altova.Mapforce.IMFNode var96_create_attribute_qname;

			Altova.Mapforce.IMFNode var97_create_attribute_qname;

			Altova.Mapforce.IMFNode var98_create_attribute_qname;

			Altova.Mapforce.IMFNode var99_create_attribute_qname;

			Altova.Mapforce.IMFNode var100_create_attribute_qname;

			/// <summary>
			/// Element sequence stored in the same way as the one given to the filter classes
			/// above.
			/// </summary>
			System.Collections.IEnumerable var101_filter_elements_qname;

			/// <summary>
			/// One more attribute node, stored after the element sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var102_create_attribute_qname;

		}
	}
}
