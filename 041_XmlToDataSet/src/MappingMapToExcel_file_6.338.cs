/*
 * Builds, lazily, the nodes of a table-like output from a tax-return XML tree, as nested
 * enumerators that each yield the content of one element. seq3815_filter picks the ITR6 elements
 * that carry a ScheduleTDS2 child. seq3816_join then yields an attribute with value "TDS2", a row
 * of six fixed label cells, and one row per TDSonOthThanSal entry. Each entry's cells come from
 * seq3824_join. Every Enumerator is a state machine: MoveNext runs the case for the current state,
 * sets the next state first, stores the yielded node in current and bumps pos. State 0 ends the
 * sequence, and child sequences are only built when their parent's item is produced.
 */
using System;
using System.Web;
using System.Web.Hosting;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		private partial class seq3814_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields three items in turn: the attribute node held in the closure, an attribute
				/// named by var2_create_qname with value "n", and finally a text value derived from
				/// an Amt element; after that state is 0 and every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case that yields nothing fall through to the next state in
					// the same call; here every case returns, so at most one pass runs per call.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The next state is stored before returning, so the following MoveNext
							// resumes at the second item instead of repeating this one.
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Creates a new attribute node each time this state runs, so each
							// enumeration of the sequence gets its own node.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first Amt child of the closure's current node, reads its
							// text, parses it as a decimal and passes it through integer and
							// unsigned-long conversions before turning it into a double and then a
							// string. The result is therefore always a whole number: for text
							// "1500" the chain gives decimal 1500, integer 1500, then the string
							// form of the double 1500. Setting state to 0 first marks this as the
							// last item.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Amt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
						}
					}
					// Reached once the state is 0, either after the third item or after Reset.
					return false;
				}

				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Lazy filter over the ITR6 children of the first node in the given sequence, keeping only
		/// those that contain at least one ScheduleTDS2 element.
		/// </summary>
		private class seq3815_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the sequence is stored; nothing is read from it until an enumerator's first
			/// MoveNext.
			/// </summary>
			public seq3815_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator with its own state, so the sequence can
			/// be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Walks the ITR6 children one at a time and yields those that pass the ScheduleTDS2
			/// test, holding the child enumerator open between calls.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The last node yielded; it keeps its old value after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position; it is 1 after the
				/// first successful MoveNext.
				/// </summary>
				private int pos;
				private seq3815_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, opened in state 1 and released in state 3 or
				/// in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// States: 1 opens the child enumerator, 2 tests children one by one, 3 releases it
				/// and ends, 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3815_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting the state to 0 does not restart the walk: after Reset, MoveNext returns
				/// false, so a new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Returns true once per matching ITR6 element; non-matching children are skipped
				/// inside the loop without returning, so one call may read several children.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of the input sequence is searched; any further
							// nodes in it are never read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// When the children run out, control moves to state 3 in the same call
							// so the enumerator is released before false is returned.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A child passes if it has at least one ScheduleTDS2 element, whatever
							// that element contains. For children A (no ScheduleTDS2) and B (one
							// ScheduleTDS2), the first call skips A and returns B.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS2", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							// A failed test stays in state 2, so the loop reads the next child
							// right away.
							break;
						case 3:
							state = 0;
							// Releases the child enumerator at the natural end; clearing the field
							// keeps a later Dispose from releasing it a second time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Needed when a caller stops before the end, because state 3 then never runs and
				/// the child enumerator would otherwise stay open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Yields the content of one output element: an attribute with value "TDS2", a row of six
		/// label cells, and then one row for each TDSonOthThanSal element under the first
		/// ScheduleTDS2 of the given node.
		/// </summary>
		private class seq3816_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the element names for rows (var2) and cells (var3), the "TDS2" attribute name
			/// (var1), a shared cell attribute (var4), one attribute per column (var5 to var10),
			/// the source node (var11) and a name passed on to later data cells (var13).
			/// </summary>
			public seq3816_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_current, Altova.Types.QName var13_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_current = var11_current;
				this.var13_create_qname = var13_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// The source node whose first ScheduleTDS2 child supplies the TDSonOthThanSal entries.
			/// </summary>
			private Altova.Mapforce.IMFNode var11_current;
			private Altova.Types.QName var13_create_qname;

			/// <summary>
			/// State machine: 1 and 2 yield the fixed items, 3 opens the entry enumerator, 4 yields
			/// one row per entry, 5 releases it and ends.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3816_join closure;
				/// <summary>
				/// Enumerator over the TDSonOthThanSal entries, kept open across calls while state
				/// 4 is active.
				/// </summary>
				private System.Collections.IEnumerator var12_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3816_join closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Always yields at least two items, the attribute and the label row; the number of
				/// further rows equals the number of TDSonOthThanSal entries, so zero entries give
				/// exactly two items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The attribute is created on each pass rather than shared, so two
							// enumerations produce separate nodes.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("TDS2"));
							pos++;
							return true;
						case 2:
							state = 3;
							// The label row uses the same row and cell names as the data rows that
							// follow, with the shared attribute first and the column attribute
							// second in each cell.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq3817_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							// Searches only the first ScheduleTDS2 of the source node; if there is
							// none, the search runs on no node, and no data rows are expected to
							// be yielded.
							var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSonOthThanSal", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS2", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var11_current))).GetEnumerator();
							break;
						case 4:
							// When no entries remain, control moves to state 5 in the same call so
							// the enumerator is released before false is returned.
							if (!var12_filter_elements_qname.MoveNext())
							{
								state = 5;
								break;
							}
							// One row per entry. The column-1 attribute (var5) and the shared
							// attribute (var4) are passed in that order, matching seq3824_join's
							// parameters, where the column attribute comes before the shared one.
							// The state stays 4, so the next call reads the next entry.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq3824_join(closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var4_create_attribute_qname, (Altova.Mapforce.IMFNode) var12_filter_elements_qname.Current, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var13_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 0;
							// Releases the entry enumerator at the natural end; the field is
							// cleared so Dispose does not release it again.
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
							var12_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers the case where iteration stops early and state 5 never runs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Yields the six label cells, in column order, each built from the shared attribute, its
		/// column attribute and a fixed text.
		/// </summary>
		private class seq3817_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1 is the cell element name, var2 the attribute shared by all cells, and var3 to
			/// var8 the attributes of columns one to six.
			/// </summary>
			public seq3817_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3817_seq_ closure;
				private int state = 1;

				public Enumerator(seq3817_seq_ closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Yields exactly six cell elements, one per call, and then returns false; every
				/// cell is named by var1_create_qname.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Column 1: the cell content is built by seq3818_seq_, whose text is
							// "TAN".
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3818_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							// Column 2 pairs the shared attribute with the second column
							// attribute; each later state follows the same pattern with the next
							// column attribute and label sequence.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3819_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3820_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3821_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3822_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 0;
							// Column 6 is the last, so the state is set to 0 and the next call
							// returns false.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3823_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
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

		}

		/// <summary>
		/// Content of the first label cell: the two given attribute nodes, then the text "TAN".
		/// </summary>
		private class seq3818_seq_ : System.Collections.IEnumerable
		{
			public seq3818_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3818_seq_ closure;
				private int state = 1;

				public Enumerator(seq3818_seq_ closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Yields the two attributes before the text, three items in all.
				/// </summary>
				public bool MoveNext()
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
							// A plain string is yielded here, unlike the node items before it; it
							// becomes the cell's text.
							current = "TAN";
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

		}

		/// <summary>
		/// Content of the second label cell: the two attributes, then "DedName".
		/// </summary>
		private class seq3819_seq_ : System.Collections.IEnumerable
		{
			public seq3819_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3819_seq_ closure;
				private int state = 1;

				public Enumerator(seq3819_seq_ closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				public bool MoveNext()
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
							current = "DedName";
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

		}

		/// <summary>
		/// Content of the third label cell: the two attributes, then "UniqueTDSCerNo".
		/// </summary>
		private class seq3820_seq_ : System.Collections.IEnumerable
		{
			public seq3820_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3820_seq_ closure;
				private int state = 1;

				public Enumerator(seq3820_seq_ closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				public bool MoveNext()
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
							current = "UniqueTDSCerNo";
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

		}

		/// <summary>
		/// Content of the fourth label cell: the two attributes, then "DeductedYr".
		/// </summary>
		private class seq3821_seq_ : System.Collections.IEnumerable
		{
			public seq3821_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3821_seq_ closure;
				private int state = 1;

				public Enumerator(seq3821_seq_ closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				public bool MoveNext()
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
							current = "DeductedYr";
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

		}

		/// <summary>
		/// Content of the fifth label cell: the two attributes, then "TotTDSOnAmtPaid".
		/// </summary>
		private class seq3822_seq_ : System.Collections.IEnumerable
		{
			public seq3822_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3822_seq_ closure;
				private int state = 1;

				public Enumerator(seq3822_seq_ closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				public bool MoveNext()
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
							current = "TotTDSOnAmtPaid";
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

		}

		/// <summary>
		/// Content of the sixth label cell: the two attributes, then "TdsClaimed".
		/// </summary>
		private class seq3823_seq_ : System.Collections.IEnumerable
		{
			public seq3823_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3823_seq_ closure;
				private int state = 1;

				public Enumerator(seq3823_seq_ closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				public bool MoveNext()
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
							current = "TdsClaimed";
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

		}

		/// <summary>
		/// Yields the cells of one data row for a single TDSonOthThanSal entry (var4_current); two
		/// of the six cells appear only when their source element exists.
		/// </summary>
		private class seq3824_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// var2, var5, var6, var7, var9 and var10 are the per-column attributes for columns one
			/// to six; var3 is the shared attribute and var8 a name passed to the last three cells.
			/// </summary>
			public seq3824_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3824_join closure;
				private int state = 1;

				public Enumerator(seq3824_join closure)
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
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// The state goes 1, 2, 3, 6, 9, 10, 0. States 3 and 6 may yield nothing, and then
				/// the loop goes straight on, so a row has four, five or six cells.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Cell 1 is built from the column-1 attribute, the shared attribute
							// and the entry node; every cell element uses the same name,
							// var1_create_qname.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3825_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 3;
							// Cell 2 is always produced, with the column-2 attribute.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3826_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							// The next state is set before the test, so the row continues with
							// state 6 whether or not this cell is produced.
							state = 6;
							// Cell 3 is produced only if the entry's first
							// EmployerOrDeductorOrCollectDetl has a TDSCertificateNumber child.
							// When it is missing, the row simply has no cell there, and the cells
							// that follow move one place left compared with the six labels.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSCertificateNumber", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))))
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3827_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							// Leaves the switch without returning, so the while loop runs state 6
							// in this same call.
							break;
						case 6:
							state = 9;
							// Cell 4 depends the same way on a TDSFinYr child of the first
							// EmployerOrDeductorOrCollectDetl. With both optional parts missing,
							// the row has four cells: 1, 2, 5 and 6.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSFinYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))))
							{
								// From this cell on, var8_create_qname is passed where the first
								// three cells pass the shared attribute.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3828_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							}
							break;
						case 9:
							state = 10;
							// Cell 5 is always produced, with the column-5 attribute.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3829_seq_(closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
							pos++;
							return true;
						case 10:
							state = 0;
							// Cell 6 is always produced and is the last item of the row.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3830_seq_(closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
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

		}

		private partial class seq3825_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the column-1 attribute, the shared attribute and the entry node for the first
			/// data cell; the items it yields are decided in its enumerator's MoveNext.
			/// </summary>
			public seq3825_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The TDSonOthThanSal entry node from which the cell's value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The last item yielded, read by callers through Current.
				/// </summary>
				private object current;
				private int pos;
				private seq3825_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item; 0 means finished.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps the owning sequence so that each step can read the stored attributes and
				/// entry node.
				/// </summary>
				public Enumerator(seq3825_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the state to 0, which ends the sequence rather than restarting it; pos is
				/// cleared so Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get{return pos;}
				}
				public object Current
				{
					get{return current;}
				}
			}
		}
	}
}
