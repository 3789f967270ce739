/*
 * Lazily walks an income-tax return XML tree and produces the items for XLSX output. Filters are
 * chained. The bottom filter takes the first input node and selects its ITR3 children that hold a
 * ScheduleCFL element. The filter above it keeps only those nodes where a deeper element under
 * ScheduleCFL exists. Sequence types yield a fixed run of items: an attribute node passed in,
 * attributes built from stored names and literal values, and last a value read from a loss amount
 * or a filing date and converted to text. Every enumerator starts in state 1 and builds any inner
 * enumerator only on its first MoveNext.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Xml.Schema;

using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: Altova.TraceProvider
	{
		private partial class seq1407_filter: System.Collections.IEnumerable
		{
			private partial class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				/// <summary>
				/// Runs a three-state machine. State 1 builds the inner enumerator over the ITR3
				/// nodes chosen by seq1408_filter. State 2 pulls from it until a node passes the
				/// test. State 3 releases it and reports the end. The while loop lets state 1, and
				/// each node rejected in state 2, go round again without returning. State 0 means
				/// finished, so the loop is skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner sequence is built here, on the first MoveNext, from
								// the input the enumerable captured. Each GetEnumerator call
								// starts a fresh enumerator, so every enumeration reads the tree
								// again.
								var2_filter = new MappingMapToExcel_file_3.seq1408_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								// When the inner sequence runs out, switching to state 3 lets the
								// next loop pass dispose it and return false.
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps a node only when its first ScheduleCFL child has at least
								// one LossCFFromPrev5thYearFromAY child. Only the first
								// ScheduleCFL is checked, so a later ScheduleCFL holding that
								// element does not count. A rejected node falls to the break, and
								// the loop asks for the next one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))) {
									current = (System.Object)var2_filter.Current;
									// pos counts accepted nodes, so Position is 1 after the first
									// true and always equals the number of items yielded.
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner enumerator is released and cleared as soon as the end
								// is reached, so a later Dispose finds the field already null.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached only when state is already 0, that is, after the end was reported or
					// after Reset.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end. State is not
				/// changed here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Selects, from the first node of the input sequence, the ITR3 children that contain a
		/// ScheduleCFL element. seq1412_filter and seq1415_filter repeat the same selection, and
		/// seq1407_filter narrows its output.
		/// </summary>
		private class seq1408_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Captured input sequence. Only its first item is used, as the parent whose ITR3
			/// children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1408_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator in state 1 that reads the captured input
				// through this instance.
				return new MappingMapToExcel_file_3.seq1408_filter.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				/// <summary>
				/// Last accepted node, returned by Current. It is null before the first MoveNext
				/// and keeps its value after MoveNext returns false.
				/// </summary>
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1408_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children. It is null until the first MoveNext and null
				/// again after the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means cleanup is pending, and 0 means
				/// done.
				/// </summary>
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1408_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Setting state to 0 does not restart the scan: a later MoveNext returns false
					// at once. Only the position count goes back to zero.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of nodes yielded so far, starting from 0.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// ITR3 is matched in its own namespace, while the ScheduleCFL test
								// below uses the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Accepts an ITR3 node if it has any ScheduleCFL child at all.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) {
									current = (System.Object)var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releasing here, and not only in Dispose, frees the inner
								// enumerator as soon as the scan completes.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields three items in a fixed order. First comes the attribute node passed in, then a
		/// new attribute named by var2_create_qname with the value "n". Last comes text converted
		/// from the LTCGLossCF amount under the first ScheduleCFL, LossCFFromPrev5thYearFromAY and
		/// CarryFwdLossDetail elements of var3_current.
		/// </summary>
		private class seq1409_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node where the four-level path to the loss amount starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1409_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1409_seq_.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1409_seq_ closure;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1409_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each state yields exactly one item and moves on, so no pass falls through the
				/// loop and the sequence always has three items. After the third item, state 0
				/// makes further calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = (System.Object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is created inside MoveNext, so each enumeration
								// produces a new attribute object.
								current = (System.Object)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The element text is parsed as a decimal, converted to an
								// integer, then to an unsigned long and back to decimal, then to
								// double and to a string. For text 2500 the value goes 2500
								// decimal, 2500 integer, 2500 unsigned, then 2500.0 double before
								// formatting. Only the first element at each of the four levels is
								// read.
								current = (System.Object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Keeps the nodes from seq1411_filter whose first ScheduleCFL, first
		/// LossCFFromPrev5thYearFromAY and first CarryFwdLossDetail lead to at least one
		/// OthSrcLossRaceHorseCF element. It is the top of a chain of three filters over the same
		/// input.
		/// </summary>
		private class seq1410_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq1411_filter, which forwards it to seq1412_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1410_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1410_filter.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1410_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1410_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Both lower filters are built here, on the first call, and not
								// when this enumerable is constructed.
								var2_filter = new MappingMapToExcel_file_3.seq1411_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Every level but the last uses First, so only the first element
								// at each level is tested. The node is kept when the innermost
								// selection is not empty.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))) {
									current = (System.Object)var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Disposing the top of the chain is the only release done here.
								// The lower filters' enumerators are owned by that inner
								// enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Keeps the nodes from seq1412_filter whose first ScheduleCFL has a
		/// LossCFFromPrev5thYearFromAY child. The test matches seq1407_filter but runs over its own
		/// inner filter.
		/// </summary>
		private class seq1411_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1411_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1411_filter.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1411_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1411_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The candidates are the ITR3 nodes chosen by seq1412_filter from
								// the same captured input.
								var2_filter = new MappingMapToExcel_file_3.seq1412_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only the first ScheduleCFL of each candidate is checked.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))) {
									current = (System.Object)var2_filter.Current;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same selection as seq1408_filter: ITR3 children of the first input node that have a
		/// ScheduleCFL child. It is the bottom of the chain under seq1410_filter.
		/// </summary>
		private class seq1412_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1412_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1412_filter.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1412_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1412_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the captured input is used as the parent
								// node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An ITR3 node with no ScheduleCFL child is skipped, and the loop
								// continues.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) {
									current = (System.Object)var2_filter_elements_qname.Current;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields three items like seq1409_seq_, but the third is read from OthSrcLossRaceHorseCF
		/// instead of LTCGLossCF along the same path.
		/// </summary>
		private class seq1413_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1413_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1413_seq_.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1413_seq_ closure;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1413_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The attribute passed to the constructor always comes first.
								current = (System.Object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = (System.Object)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same decimal, integer, unsigned, double and string
								// conversion as the LTCGLossCF amount, so the double step receives
								// a whole number.
								current = (System.Object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Keeps the nodes from seq1415_filter whose first ScheduleCFL has a
		/// LossCFFromPrev4thYearFromAY child. It is the LossCFFromPrev4thYearFromAY counterpart of
		/// seq1407_filter.
		/// </summary>
		private class seq1414_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1414_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1414_filter.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1414_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1414_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The candidates come from seq1415_filter, which gets the same
								// captured input.
								var2_filter = new MappingMapToExcel_file_3.seq1415_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only the first ScheduleCFL of each candidate is checked for a
								// LossCFFromPrev4thYearFromAY child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))) {
									current = (System.Object)var2_filter.Current;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Repeats the ITR3 selection of seq1408_filter and feeds seq1414_filter.
		/// </summary>
		private class seq1415_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1415_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1415_filter.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1415_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1415_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The ITR3 children are scanned under the first node of the
								// captured input.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) {
									current = (System.Object)var2_filter_elements_qname.Current;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields four items. First comes the attribute passed in, then an attribute named by
		/// var2_create_qname with the value "n", then an attribute named f with the value "d". Last
		/// comes the DateOfFiling of the LossCFFromPrev4thYearFromAY entry as a spreadsheet date
		/// number in text form.
		/// </summary>
		private class seq1416_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node where the four-level path to DateOfFiling starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1416_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1416_seq_.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1416_seq_ closure;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1416_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Four states each yield one item, so the sequence always has four items before
				/// false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = (System.Object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = (System.Object)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 4;
								// This extra state makes the date sequence one item longer than
								// the amount sequences.
								current = (System.Object)Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								state = 0;
								// The DateOfFiling text is parsed as a date, turned by DateToXLSX
								// into a double day number, and then formatted as a string. Only
								// the first element at each of the four levels under var3_current
								// is read.
								current = (System.Object)Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Keeps the nodes from seq1418_filter whose first ScheduleCFL, first
		/// LossCFFromPrev4thYearFromAY and first CarryFwdLossDetail lead to at least one HPLossCF
		/// element.
		/// </summary>
		private class seq1417_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1417_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1417_filter.Enumerator(this);
			}

			private class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				private MappingMapToExcel_file_3.seq1417_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1417_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// seq1418_filter supplies the candidates and receives the same
								// captured input.
								var2_filter = new MappingMapToExcel_file_3.seq1418_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Every level but HPLossCF uses First, so only the first element
								// at each level is tested.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))) {
									current = (System.Object)var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as the candidates run
								// out.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq1418_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Captured input, read by the enumerator through its closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1418_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator in state 1 that shares this instance's input.
				return new MappingMapToExcel_file_3.seq1418_filter.Enumerator(this);
			}

			private partial class Enumerator:
				Altova.Mapforce.IMFEnumerator,
				System.Collections.IEnumerator,
				System.IDisposable
			{
				private object current;
				private int pos= 0;
				/// <summary>
				/// Reference back to the enumerable, used to read its captured input.
				/// </summary>
				private MappingMapToExcel_file_3.seq1418_filter closure;
				/// <summary>
				/// Inner enumerator, null until the first MoveNext builds it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				/// <summary>
				/// Starts at 1 so the first MoveNext performs setup before any item is produced.
				/// </summary>
				private int state= 1;

				public Enumerator(MappingMapToExcel_file_3.seq1418_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Setting state to 0 means a later MoveNext returns false without restarting
					// the scan.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of nodes yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}

}
