/*
 * Builds lazy sequences that pick values out of an XML document by element path and emit them as
 * attribute-and-text items. seq1611_filter, seq1614_filter and seq1617_filter take the first input
 * item, list its ITR6 children and keep those that hold a ScheduleDPM element. seq1610, seq1613,
 * seq1616 and seq1619 each wrap the next-numbered filter over the same input and keep only
 * candidates whose ScheduleDPM/PlantMachinery path reaches a Rate80 element. Each _seq_ class
 * yields three items from its fields: a given node, a new attribute with the boxed value "n", and
 * the text of one DepreciationDetail child passed through numeric conversions and back to a
 * string. Every enumerator is a state machine in which state 1 means not started and 0 means
 * finished, and no lookup runs before the first MoveNext.
 */
using System;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq1609_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns an independent enumerator starting at state 1; all of them read
			/// the same closure members, and none of them changes those members.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State 1 yields the node, 2 the attribute, 3 the converted text, and 0 means done;
			/// pos counts the items handed out so far.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext and keeps that value after the
				/// sequence has ended.
				/// </summary>
				private object current;
				private int pos;
				private seq1609_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; once it reaches 0,
				/// every later MoveNext returns false.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1609_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state 0, not 1, so MoveNext returns false after Reset; a new
				/// pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far: 1 after the first successful MoveNext, 3 once all
				/// three items are out.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// First item: the captured node, emitted unchanged.
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							// Second item: a new attribute named by var2_create_qname that carries
							// the boxed string "n".
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							break;
						case 3:
							// The state is set to 0 before the value is computed, so if the
							// conversion below throws, the enumerator is already finished.
							state = 0;
							// Takes the first match at each step of the path ScheduleDPM,
							// PlantMachinery, Rate80, DepreciationDetail, AdditionsGrThan180Days.
							// It parses that element's text as a decimal, then passes it through
							// integer and unsigned long before going back through decimal and
							// double to a string. For example, text 250 stays 250 at every step.
							// The value must fit the unsigned long range to survive the round
							// trip.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdditionsGrThan180Days", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate80", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							break;
						default:
							return false;
					}
					// Reached only by the three yielding cases, because the default case returns
					// before counting.
					pos++;
					return true;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps those items of seq1611_filter, over the same input, whose first ScheduleDPM child
		/// has a first PlantMachinery child that contains at least one Rate80 element.
		/// </summary>
		private class seq1610_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq1611_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1610_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1610_filter closure;
				/// <summary>
				/// Inner enumerator over seq1611_filter; it is kept across MoveNext calls so that
				/// scanning resumes after the last match instead of starting over.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1610_filter closure)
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
					get { return current; }
				}

				/// <summary>
				/// Moves through the states in order within one call where needed: 1 creates the
				/// inner enumerator, 2 scans for the next match, and 3 releases the inner
				/// enumerator once it is exhausted and ends at 0.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The candidate sequence is built here on the first MoveNext, not when the
						// enumerator is constructed.
						var2_filter = new seq1611_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// First is applied at the ScheduleDPM and PlantMachinery steps, so
							// only the first of each is checked for Rate80. A candidate whose
							// Rate80 sits only under a second PlantMachinery is skipped.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate80", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
							{
								// Yields the candidate element from seq1611_filter itself, not the
								// nested Rate80 element it was tested on.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The inner sequence has run out, so control falls straight into state 3
						// in the same call to clean up.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// The inner enumerator is released as soon as the scan ends rather than
						// waiting for Dispose; nulling it marks that it is gone.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops iterating before the scan is exhausted, while the
				/// inner enumerator is still open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Takes only the first item of its input, lists that node's ITR6 child elements and keeps
		/// those with at least one ScheduleDPM child; later input items are never examined.
		/// </summary>
		private class seq1611_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1611_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1611_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children; it stays open across calls while matches are
				/// being handed out.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1611_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// ITR6 is looked up in a different namespace from the one used for
						// ScheduleDPM and every deeper element in this file, so both namespaces
						// must match the document for any item to pass.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Only checks that a ScheduleDPM child exists; the deeper Rate80 test
							// is made by seq1610_filter.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
							{
								// Yields the ITR6 element itself; pos counts the matches yielded.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the ITR6 enumerator when iteration is abandoned early.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1609_seq_, but the third item is read from
		/// RealizationTotalPeriod under DepreciationDetail.
		/// </summary>
		private class seq1612_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleDPM path for the third item starts.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the arguments; the element lookup waits until the third MoveNext of an
			/// enumerator.
			/// </summary>
			public seq1612_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1612_seq_ closure;
				private int state = 1;

				public Enumerator(seq1612_seq_ closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							break;
						case 3:
							// Setting 0 first makes this the last item, even if the conversion
							// throws.
							state = 0;
							// Same conversion chain as the other _seq_ classes, applied to
							// RealizationTotalPeriod. For example, text 1200 parses to decimal
							// 1200, stays 1200 through the integer and unsigned long steps, and is
							// turned into a string from the double 1200.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("RealizationTotalPeriod", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate80", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				/// <summary>
				/// Nothing is held open by this enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same Rate80 test as seq1610_filter, with candidates drawn from seq1614_filter.
		/// </summary>
		private class seq1613_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1613_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1613_filter closure;
				/// <summary>
				/// Inner seq1614_filter enumerator, kept between calls so the scan resumes where it
				/// stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1613_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Created on the first MoveNext from the stored input.
						var2_filter = new seq1614_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleDPM and the first PlantMachinery under it are
							// searched for Rate80.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate80", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						// State 0 makes later calls return false without touching the released
						// enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					// Handles early abandonment, when the inner enumerator is still open.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Works the same way as seq1611_filter: first input item, its ITR6 children, each kept
		/// only when a ScheduleDPM child exists.
		/// </summary>
		private class seq1614_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1614_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1614_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1614_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input sequence is searched for ITR6 children.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// An ITR6 element without ScheduleDPM is skipped, and the loop moves
							// to the next sibling within the same call.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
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
		/// Same three-item shape as seq1609_seq_; the third item comes from FullRateDeprAmt under
		/// DepreciationDetail.
		/// </summary>
		private class seq1615_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Stores the node, the attribute name and the context node for later use by the
			/// enumerator.
			/// </summary>
			public seq1615_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1615_seq_ closure;
				private int state = 1;

				public Enumerator(seq1615_seq_ closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Reads FullRateDeprAmt through the same first-match path and numeric
							// round trip, so text 90 becomes 90 in each intermediate type before
							// the string is formed.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FullRateDeprAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate80", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Rate80 filter over the candidates of seq1617_filter.
		/// </summary>
		private class seq1616_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1616_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1616_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1616_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The candidate filter is built on the first MoveNext from the stored
						// input.
						var2_filter = new seq1617_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Passes a candidate only if Rate80 exists under its first
							// ScheduleDPM's first PlantMachinery.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate80", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Released once the scan ends; Dispose covers the case where iteration
						// stops earlier.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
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
		/// First input item, its ITR6 children, each kept when it has a ScheduleDPM child, as in
		/// seq1611_filter.
		/// </summary>
		private class seq1617_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1617_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1617_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1617_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input is used as the parent for the ITR6
						// search.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// An existence test only; deeper elements are checked by
							// seq1616_filter.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the ITR6 enumerator if the caller stops before it is exhausted.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1609_seq_; the third item comes from
		/// AdditionsLessThan180Days under DepreciationDetail.
		/// </summary>
		private class seq1618_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Keeps the references for the enumerator; nothing is evaluated here.
			/// </summary>
			public seq1618_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1618_seq_ closure;
				private int state = 1;

				public Enumerator(seq1618_seq_ closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							break;
						case 3:
							// Finished state set before the lookup, so a throwing conversion
							// leaves the enumerator done.
							state = 0;
							// Reads AdditionsLessThan180Days through the same first-match path and
							// numeric round trip. For example, text 75 comes out as the string
							// form of the double 75.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdditionsLessThan180Days", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate80", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Rate80 filter whose candidates come from seq1620_filter over the same input.
		/// </summary>
		private class seq1619_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1619_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1619_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1619_filter closure)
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
					get { return current; }
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// seq1620_filter is created from the stored input on the first MoveNext.
						var2_filter = new seq1620_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleDPM and its first PlantMachinery are checked
							// for a Rate80 element.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate80", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
							{
								// Yields the candidate itself; pos counts how many passed.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						// Nulling the field marks the inner enumerator as released.
						var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the seq1620_filter enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
	}
}
