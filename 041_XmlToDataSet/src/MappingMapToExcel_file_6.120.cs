/*
 * Lazy sequences pull depreciation figures out of an XML document and pair them with attribute
 * nodes. Filter pairs take the first node of their input, walk its ITR6 child elements, and keep
 * only those that have a ScheduleDPM child with a PlantMachinery child that has a Rate40 child.
 * The outer filter of each pair wraps the inner one and pulls from it one element at a time. Each
 * sequence class yields three items: a given attribute node, a new attribute whose value is the
 * text "n", and a number read from ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail under a
 * given node, turned into a string. Each enumerator keeps a state number so that every MoveNext
 * call resumes where the last one stopped.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1477_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Setting state to 0 stops the sequence: the loop in MoveNext runs only while
				/// state is non-zero, so every later MoveNext returns false at once.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far. It is 0 before the first MoveNext and 1 after
				/// the first item.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly three items in a fixed order, one per call, by stepping state
				/// through 1, 2 and 3. Setting state to 0 on the third call makes the fourth call
				/// return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First item: the attribute node passed to the constructor, handed
								// on unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a fresh attribute named by the stored QName, with
								// the boxed text "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: descends ScheduleDPM, PlantMachinery, Rate40,
								// DepreciationDetail and AdditionsLessThan180Days from the stored
								// node, taking the first match at each level. It then reads the
								// leaf's text and parses it as a decimal. The value goes through
								// integer and unsigned-long conversions and back through decimal
								// to double, and the double is formatted as a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, either after the third item or after
					// Reset.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter: keeps only those ITR6 elements from the inner filter (seq1479_filter)
		/// whose ScheduleDPM/PlantMachinery path has a Rate40 child. Only the first ScheduleDPM and
		/// the first PlantMachinery are checked at each step.
		/// </summary>
		private class seq1478_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence. Only its first node is used, by the inner filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1478_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call builds a new enumerator that shares this object's input, so the
				// sequence can be walked more than once from the start.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1478_filter closure;
				/// <summary>
				/// The inner filter's enumerator. It is created on the first MoveNext and released
				/// when the input runs out or on Dispose.
				/// </summary>
				IEnumerator var2_filter;

				public Enumerator(seq1478_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Sets state to 0, so MoveNext returns false from then on instead of starting
					// over.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// State 1 means not yet started, 2 means inside the scan loop, 3 means input
				/// exhausted, and 0 means finished.
				/// </summary>
				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Works as a resumable scan. State 1 sets up the inner enumerator. State 2 jumps
				/// back into the loop to look past the item last returned. State 3 jumps straight
				/// to cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								// Breaking out of the switch on the first call falls through to
								// the setup lines below the switch.
								break;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								continue;
						}
						state = 2;
						// Setup runs once per enumerator. State is set to 2 before this line, so a
						// later call never builds a second inner enumerator.
						var2_filter = new seq1479_filter(closure.var1_filter_elements_qname).GetEnumerator();
					// The goto for state 2 lands here, so each call continues pulling from the
					// same inner enumerator.
					state_2:
						while (true) {
							state = 2;
							// When the inner sequence ends, control moves to state 3, which
							// releases the inner enumerator and ends this sequence.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps the candidate only if a Rate40 element exists under its first
							// ScheduleDPM's first PlantMachinery. Any other candidate is skipped
							// and the loop pulls the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) { break; }
							state = 2;
						}
						// A matching element is yielded as is. State stays 2, so the next call
						// resumes the scan after it.
						current = var2_filter.Current;
						pos++;
						return true;
					// Exhaustion path: state 0 makes any later call return false without touching
					// the released enumerator.
					state_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// Reached only once state is 0.
					return false;
				}

				public void Dispose()
				{
					// Releases the inner enumerator early if the caller stops before the end. The
					// field is cleared so the enumerator is not kept alive.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter: takes the first node of its input, enumerates that node's ITR6 children in
		/// the ITR6 namespace, and yields only those that have at least one ScheduleDPM child.
		/// </summary>
		private class seq1479_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1479_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1479_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1479_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the input sequence is searched. Any further input
						// nodes are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state_2:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps an ITR6 element only if it has a ScheduleDPM child. Deeper
							// structure is checked by the outer filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) { break; }
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					state_3:
						state = 0;
						// The child enumerator is released as soon as it runs out, not only on
						// Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the child enumerator if enumeration is abandoned before the end.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence of the same shape as seq1477_seq_. Here the number comes from
		/// RealizationPeriodDuringYear.
		/// </summary>
		private class seq1480_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name of the attribute built as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// The node under which the ScheduleDPM path for the third item is searched.
			/// </summary>
			private IMFNode var3_current;

			public seq1480_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1480_seq_ closure;

				public Enumerator(seq1480_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path and conversion chain as the other three-item
								// sequences. Only the last element name,
								// RealizationPeriodDuringYear, differs.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodDuringYear", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer filter with the same Rate40 test as seq1478_filter, built over seq1482_filter.
		/// </summary>
		private class seq1481_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1481_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1481_filter closure;
				IEnumerator var2_filter;

				public Enumerator(seq1481_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								continue;
						}
						state = 2;
						// The inner enumerator is built lazily on the first MoveNext, from the
						// same input given to this filter.
						var2_filter = new seq1482_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// The same Rate40 test as in seq1478_filter. A candidate without that
							// path is skipped rather than ending the scan.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) { break; }
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					state_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter with the same ITR6/ScheduleDPM test as seq1479_filter.
		/// </summary>
		private class seq1482_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1482_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1482_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1482_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								continue;
						}
						state = 2;
						// Searches the ITR6 children of the first input node only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state_2:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto state_3;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) { break; }
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					state_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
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
		/// Three-item sequence like the others, reading HalfRateDeprAmt as the third item.
		/// </summary>
		private class seq1483_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq1483_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1483_seq_ closure;

				public Enumerator(seq1483_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Yields the stored attribute node first.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item follows the same ScheduleDPM, PlantMachinery,
								// Rate40, DepreciationDetail path, ending at HalfRateDeprAmt, with
								// the same decimal to integer to unsigned long to decimal to
								// double to string chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer filter with the same Rate40 test, built over seq1485_filter.
		/// </summary>
		private class seq1484_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1484_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1484_filter closure;
				IEnumerator var2_filter;

				public Enumerator(seq1484_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								continue;
						}
						state = 2;
						// Setup runs only when state is 1. Later calls jump to the loop label and
						// reuse this enumerator.
						var2_filter = new seq1485_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) { break; }
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					state_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter with the same ITR6/ScheduleDPM test as seq1479_filter.
		/// </summary>
		private class seq1485_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1485_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1485_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1485_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the input is searched for ITR6 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state_2:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto state_3;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) { break; }
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					state_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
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
		/// Three-item sequence like the others, reading DepreciationAtFullRate as the third item.
		/// </summary>
		private class seq1486_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq1486_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1486_seq_ closure;

				public Enumerator(seq1486_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a new attribute with the stored name and the boxed
								// value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item reads DepreciationAtFullRate under the same
								// Rate40 DepreciationDetail path and formats it through the same
								// chain of numeric conversions.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtFullRate", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer filter with the same Rate40 test, built over seq1488_filter.
		/// </summary>
		private class seq1487_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1487_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				System.Int32 pos;

				seq1487_filter closure;
				IEnumerator var2_filter;

				public Enumerator(seq1487_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								continue;
						}
						state = 2;
						// The inner filter is built from this filter's input, so both levels see
						// the same source sequence.
						var2_filter = new seq1488_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// The same Rate40 existence test as the other outer filters.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) { break; }
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					state_3:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		private partial class seq1488_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence handed over by seq1487_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the input only. No elements are read until an enumerator's MoveNext runs.
			/// </summary>
			public seq1488_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
