/*
 * Builds lazy XML sequences as hand-written enumerator state machines over Altova Mapforce node
 * functions. The filter classes take the first item of a supplied sequence, walk its ITR5 child
 * elements in the ITR5 namespace, and yield only those that have an ITRScheduleAMT child in the
 * Corpmaster namespace. The seq classes yield three items per pass: a supplied attribute node, a
 * new attribute named by a supplied QName with the text n, and one Corpmaster element value
 * converted to a string. Outer forwards every item of a main sequence built from its stored node.
 * In every MoveNext, continue moves to the next state within the same call, return true hands out
 * one item and resumes at the saved state next time, and state 0 ends the sequence.
 */
#pragma warning disable 612, 618, 1591, 1573
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3469_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Advances the filter. The first call builds the child-element enumerator, later
				/// calls resume the scan after the last match, and the final call releases that
				/// enumerator and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished. The loop lets a state hand control to the next one
					// through continue without returning to the caller.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// Set before the enumerator is built, so the next pass of the loop
							// goes straight to scanning.
							state = 2;
							// The closure's sequence is read only here, on the first MoveNext.
							// Only its first item is used, as the parent whose ITR5 children in
							// the ITR5 namespace are enumerated.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 2:
							// Skips ITR5 elements that do not match. The state stays 2, so the
							// next MoveNext continues after the element just returned rather than
							// restarting the scan.
							while (var2_filter_elements_qname.MoveNext())
							{
								// An element passes only if it has at least one ITRScheduleAMT
								// child in the Corpmaster namespace. The ITR5 element itself is
								// yielded, not that child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// Counts matches handed out, so Position is 1 after the first
									// match and 2 after the second.
									pos++;
									return true;
								}
							}
							// Reached when the children are exhausted, including when the first
							// input item has no ITR5 children at all. In that case the first
							// MoveNext already returns false.
							state = 3;
							continue;
						case 3:
							state = 0;
							// The inner enumerator is released and the field cleared before the
							// end is reported, so the field no longer refers to it.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached only once state is 0, meaning the sequence has already ended.
					return false;
				}
				/// <summary>
				/// Lets a caller stop early. It releases the child-element enumerator even when the
				/// scan stopped midway in state 2.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields three items: the stored attribute node, a new attribute with the text n, and the
		/// TotalIncItem11 value under the ITRScheduleAMT child of the stored node, as a string.
		/// </summary>
		private class seq3470_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built in state 2.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element whose children are searched in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the arguments. Nothing is read from the node until the third MoveNext.
			/// </summary>
			public seq3470_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call returns a separate enumerator starting at state 1, so the sequence can
				// be walked more than once.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3470_seq_ closure;
				/// <summary>
				/// 1 means the next item is the stored attribute, 2 the new attribute, 3 the
				/// number, and 0 done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3470_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Marks the enumerator finished instead of rewinding it. After Reset, MoveNext
				/// returns false, and a new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items returned so far. It is 3 after a full pass.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns true exactly three times, then false. Each case stores its item in
				/// current and moves the state forward before returning.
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
							// Built from the stored QName with the fixed text n, on the second
							// MoveNext.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							// State is set to 0 first, so this is the last item and the next
							// MoveNext returns false at once.
							state = 0;
							// Takes the first ITRScheduleAMT child of the stored node, then below
							// the first TotalIncItem11 child inside it. Both lookups use the
							// Corpmaster namespace.
							Altova.Mapforce.IMFNode var4_schedule = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
							Altova.Mapforce.IMFNode var5_item = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncItem11", "http://incometaxindiaefiling.gov.in/Corpmaster"), var4_schedule));
							// The element text is parsed as a decimal and converted to an integer,
							// then to an unsigned long, back to decimal, then to double, and
							// finally formatted as a string. For text 2500, every step keeps the
							// value 2500. Text that is not a number, or a negative value, is left
							// to those conversion steps because no test is made here first.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(var5_item)))))));
							pos++;
							return true;
						}
					}
					// Reached only after state becomes 0.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same test as the other filter classes: yields each ITR5 child of the first input item
		/// that has an ITRScheduleAMT child.
		/// </summary>
		private class seq3471_filter : IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is the parent searched for ITR5 elements. It is not read
			/// until the first MoveNext.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3471_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3471_filter closure;
				/// <summary>
				/// Set between the first MoveNext and either the end of the scan or Dispose, and
				/// null outside that span.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means build the child enumerator, 2 scanning, 3 release it and end, and 0
				/// done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3471_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0 rather than 1, so after Reset MoveNext returns false without
				/// scanning again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns true once per matching ITR5 element, in document order of the children,
				/// then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Construction reads nothing, so the input sequence is first consulted
							// here.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 2:
							// Each call to MoveNext can skip any number of non-matching elements
							// before returning one.
							while (var2_filter_elements_qname.MoveNext())
							{
								// The ITRScheduleAMT child is only tested for presence. Its
								// content plays no part in the decision.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							continue;
						case 3:
							state = 0;
							// Runs once when matches run out. The field is nulled so Dispose
							// afterwards does not refer to the released enumerator.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Also reachable after the scan ended, when the field is already null.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the DeductClaimSec6A child read directly under
		/// the stored node, not through ITRScheduleAMT.
		/// </summary>
		private class seq3472_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Parent of the DeductClaimSec6A element read in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3472_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3472_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first item returned is the stored attribute node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3472_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After this, MoveNext returns false, because state 0 ends the loop at once.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The first two items are the same as in the other seq classes. Only the element
				/// read in state 3 differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item: the supplied attribute node.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute with the text n.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// One lookup only: the first DeductClaimSec6A child in the Corpmaster
							// namespace directly under the stored node.
							Altova.Mapforce.IMFNode var4_item = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductClaimSec6A", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
							// Same conversion chain as the other seq classes. Callers receive
							// text, not a number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(var4_item)))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because there is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Filter with the same logic as seq3471_filter: first input item, its ITR5 children, and
		/// the ITRScheduleAMT presence test.
		/// </summary>
		private class seq3473_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3473_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3473_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR5 children. It is created lazily in state 1.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3473_filter closure)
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
				/// Three states run in order, 1 then 2 then 3, with state 2 possibly returning many
				/// times before 3 is reached.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the input is used; any further items are
							// ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Matches are returned as they are found, so a caller can stop
								// after the first without scanning the rest.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							continue;
						case 3:
							state = 0;
							// Ends the sequence and frees the child-element enumerator in the same
							// call.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Safe point for early termination while state is 2.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the DeductClaimSec10AA child read directly under
		/// the stored node.
		/// </summary>
		private class seq3474_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3474_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3474_seq_ closure;
				/// <summary>
				/// Advances 1, 2, 3, 0 across four MoveNext calls. The fourth returns false.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3474_seq_ closure)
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
				/// Yields the stored attribute, a new attribute with the text n, then the converted
				/// DeductClaimSec10AA value.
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
							// A new attribute object is built here on each pass through state 2.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The first DeductClaimSec10AA child of the stored node in the
							// Corpmaster namespace. Other children with that name are ignored.
							Altova.Mapforce.IMFNode var4_item = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductClaimSec10AA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
							// Parses, converts to integer and unsigned long, then returns to
							// decimal and double before formatting as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(var4_item)))))));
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
		/// Filter with the same logic as the other filter classes, yielding ITR5 elements that
		/// contain ITRScheduleAMT.
		/// </summary>
		private class seq3475_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3475_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3475_filter closure;
				/// <summary>
				/// Holds the scan position across MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3475_filter closure)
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
				/// Lazily scans ITR5 children of the first input item and returns each one that has
				/// an ITRScheduleAMT child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Built only on the first MoveNext. If MoveNext is never called,
							// nothing is read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// The element is kept only if the ITRScheduleAMT lookup under it
								// is non-empty.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							continue;
						case 3:
							state = 0;
							// Release happens here on normal completion, and in Dispose otherwise.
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
		/// Three-item sequence whose third item is the Total child read directly under the stored
		/// node.
		/// </summary>
		private class seq3476_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3476_seq_ closure;
				private int state = 1;
				public Enumerator(seq3476_seq_ closure)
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
				/// Always three items in the same order, then false on every later call.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The first Total child in the Corpmaster namespace directly under the
							// stored node.
							Altova.Mapforce.IMFNode var4_item = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Total", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
							// For text 7000, the result is the double 7000 formatted as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(var4_item)))))));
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
		/// Filter with the same logic as the other filter classes over its supplied sequence.
		/// </summary>
		private class seq3477_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3477_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3477_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3477_filter closure)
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
				/// States: 1 builds the ITR5 child enumerator, 2 scans and returns matches, 3
				/// releases it and ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the supplied sequence becomes the parent of
							// the search.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Tests each ITR5 child for an ITRScheduleAMT child in the
								// Corpmaster namespace.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							continue;
						case 3:
							state = 0;
							// Frees the inner enumerator once no more ITR5 children remain.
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
		/// Three-item sequence whose third item is AdjustedUnderSec115JC under the ITRScheduleAMT
		/// child of the stored node.
		/// </summary>
		private class seq3478_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3478_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3478_seq_ closure;
				private int state = 1;
				public Enumerator(seq3478_seq_ closure)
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
				/// Returns the stored attribute, a new attribute with the text n, then the
				/// converted AdjustedUnderSec115JC value.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The first ITRScheduleAMT child of the stored node is the parent of
							// the next lookup.
							Altova.Mapforce.IMFNode var4_schedule = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
							// The first AdjustedUnderSec115JC child inside that schedule element,
							// in the Corpmaster namespace.
							Altova.Mapforce.IMFNode var5_item = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjustedUnderSec115JC", "http://incometaxindiaefiling.gov.in/Corpmaster"), var4_schedule));
							// Same chain as elsewhere: decimal, integer, unsigned long, decimal,
							// double, then string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(var5_item)))))));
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
		/// Filter with the same logic as the other filter classes: ITR5 children of the first input
		/// item that contain ITRScheduleAMT.
		/// </summary>
		private class seq3479_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3479_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3479_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3479_filter closure)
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
				/// Resumes scanning after the last returned element on each call, until the
				/// children are exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Input is read at this point, not when the filter is constructed.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							continue;
						case 3:
							state = 0;
							// Release on normal completion. Dispose covers early termination.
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
		/// Three-item sequence whose third item is TaxPayableUnderSec115JC under the ITRScheduleAMT
		/// child of the stored node.
		/// </summary>
		private class seq3480_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int pos = 0;
				private seq3480_seq_ closure;
				private int state = 1;
				public Enumerator(seq3480_seq_ closure)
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
				/// Three calls return the stored attribute, a new attribute with the text n, and
				/// the converted TaxPayableUnderSec115JC value.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The first ITRScheduleAMT child of the stored node in the Corpmaster
							// namespace.
							Altova.Mapforce.IMFNode var4_schedule = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
							// The first TaxPayableUnderSec115JC child inside that schedule
							// element.
							Altova.Mapforce.IMFNode var5_item = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableUnderSec115JC", "http://incometaxindiaefiling.gov.in/Corpmaster"), var4_schedule));
							// Converted through integer and unsigned long before being formatted
							// from a double as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(var5_item)))))));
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

		private partial class Outer : IEnumerable
		{
			/// <summary>
			/// Node passed to main when the first MoveNext runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_instance_CorpITRMain12;
			public Outer(Altova.Mapforce.IMFNode var1_instance_CorpITRMain12)
			{
				this.var1_instance_CorpITRMain12 = var1_instance_CorpITRMain12;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call gives a new enumerator, which builds its own main sequence.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private Object current = null;
				private int  pos = 0;
				private Outer closure;
				/// <summary>
				/// Enumerator of the main sequence, live from state 1 until state 3 releases it.
				/// </summary>
				private IEnumerator var2_box;
				private int state = 1;
				public Enumerator(Outer closure)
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
				/// Forwards items one at a time from a main sequence built from the stored node.
				/// State 1 creates it, state 2 passes each item on, and state 3 releases it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: 
							state = 2;
							// main is constructed here, on the first MoveNext, not in
							// GetEnumerator.
							var2_box = new main(closure.var1_instance_CorpITRMain12).GetEnumerator();
							continue;
						case 2: 
							// An if rather than a loop is enough, because every item is passed on
							// without a test and each one returns.
							if (var2_box.MoveNext())
							{
								current = var2_box.Current;
								pos++;
								return true;
							}
							state = 3;
							continue;
						case 3: 
							state = 0;
							// Runs once main's items run out. At that point pos equals the number
							// of items forwarded.
							MFEnumerator.Dispose(var2_box);
							var2_box = null;
							return false;
						}
					}
					return false;
				}
			}
		}
	}
}
