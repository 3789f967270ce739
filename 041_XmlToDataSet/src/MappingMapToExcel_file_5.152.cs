/*
 * Selects ITR5 child elements under the first node of an input sequence and emits three-item
 * sequences built from one ScheduleEI child value. Each selection is a pair of chained filters: an
 * inner filter yields the ITR5 elements that have a ScheduleEI (or, for seq1656, ScheduleSI)
 * child, and an outer filter further keeps those whose first ScheduleEI contains a particular
 * child element. Each seq_ class yields an attribute node it was given, a new attribute with value
 * "n", and the named ScheduleEI child's text turned into a whole-number string. Every enumerator
 * is a small state machine that does no work until the first MoveNext and counts yielded items in
 * its position field. seq1657_join only holds captured names and nodes here.
 */
namespace XmlToDataSet {using System.Globalization;
using XmlToDataSet;
using Altova.Types;
using Altova;
using Altova.Mapforce;
using System.Collections;
using System.Xml;
using MapForce = Altova.Mapforce;

		 public partial class MappingMapToExcel_file_5 : TraceProvider
		{

			#region seq1645_filter helper class

			private partial class seq1645_filter : IEnumerable
			{
				/// <summary>
				/// Each call returns a fresh enumerator over the same closure, so two passes run
				/// the inner filter twice rather than sharing results.
				/// </summary>
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				/// <summary>
				/// Outer stage of the Others selection: it pulls from a seq1646_filter built on the
				/// same input and yields only items whose first ScheduleEI child has an Others
				/// child.
				/// </summary>
				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					/// <summary>
					/// State 1 builds the inner enumerator, 2 pulls and tests items, 3 disposes and
					/// ends, and 0 means finished so the while loop in MoveNext exits with false.
					/// </summary>
					private int state = 1;
					private seq1645_filter closure;
					/// <summary>
					/// Created lazily in state 1 and set to null once disposed, so it holds a live
					/// enumerator only while iteration is in progress.
					/// </summary>
					private IEnumerator var2_filter;

					public Enumerator(seq1645_filter closure)
					{
						this.closure = closure;
					}

					/// <summary>
					/// Setting state to 0 rather than 1 leaves the enumerator finished, so a later
					/// MoveNext returns false at once without re-reading the input.
					/// </summary>
					public void Reset()
					{
						state = 0;
						pos = 0;
					}

					/// <summary>
					/// Counts items yielded so far; it is 1 after the first true MoveNext, and
					/// Reset sets it back to 0.
					/// </summary>
					public int Position
					{
						get
						{
							return pos;
						}
					}

					/// <summary>
					/// Holds null before the first successful MoveNext, and still holds the last
					/// yielded item after the sequence ends, because state 3 does not clear it.
					/// </summary>
					public object Current
					{
						get
						{
							return current;
						}
					}

					/// <summary>
					/// The loop lets states that only set up or reject an item fall through to the
					/// next state without returning, so one call can skip any number of
					/// non-matching items before yielding.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									// The state advances before the inner enumerator is created,
									// so the setup in this case runs only once per enumerator.
									state = 2;
									var2_filter = (new seq1646_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								case 2:
									// When the inner filter is exhausted, control moves to state 3
									// on the next loop pass so the inner enumerator is released
									// before false is returned.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first ScheduleEI child is searched for Others; an
									// item whose first ScheduleEI lacks Others is dropped even if
									// a later ScheduleEI has one. For example, an ITR5 holding
									// ScheduleEI with children DividendInc and Others is yielded,
									// while one whose ScheduleEI holds only DividendInc is
									// skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Others", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									break;
								// Ending in state 0 makes every later MoveNext return false from
								// the fall-through after the loop.
								case 3:
									state = 0;
									MapForce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
							}
						}
						return false;
					}

					/// <summary>
					/// Releases the inner enumerator when the caller stops early, before state 3
					/// has run.
					/// </summary>
					public void Dispose()
					{
						MapForce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
				}
			}

			/// <summary>
			/// Inner stage shared in shape by seq1646, seq1649, seq1652 and seq1654: it takes only
			/// the first node of the given sequence and yields its ITR5 children that have at least
			/// one ScheduleEI child.
			/// </summary>
			private class seq1646_filter : IEnumerable
			{
				/// <summary>
				/// Sequence whose first item is used as the parent node; later items in it are
				/// never read.
				/// </summary>
				private IEnumerable var1_filter_elements_qname = null;
				public seq1646_filter(IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1646_filter closure;
					private IEnumerator var2_filter_elements_qname;

					public Enumerator(seq1646_filter closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
					}

					/// <summary>
					/// Same state scheme as the outer filter, but the source is the ITR5 children
					/// of one node instead of another filter.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									// First consumes only the head of the captured sequence, and
									// the cast to IMFNode assumes that head is a node.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Exists is true when at least one ScheduleEI element is found
									// among the current ITR5 element's children in that namespace;
									// ITR5 elements without one are skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									break;
								// Disposing here means a caller that reads to the end needs no
								// separate Dispose call to free the child enumerator.
								case 3:
									state = 0;
									MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
							}
						}
						return false;
					}

					public void Dispose()
					{
						MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
				}
			}

			#endregion

			#region seq1647_seq_ helper class

			/// <summary>
			/// Yields exactly three items in fixed order: the passed-in attribute node, a new
			/// attribute named by var2_create_qname with value "n", and the Others amount of
			/// var3_current as a whole-number string.
			/// </summary>
			private class seq1647_seq_ : IEnumerable
			{
				/// <summary>
				/// Attribute node yielded unchanged as the first item.
				/// </summary>
				private MapForce.IMFNode var1_create_attribute_qname = null;
				/// <summary>
				/// Name given to the attribute created in the second step.
				/// </summary>
				private QName var2_create_qname = null;
				/// <summary>
				/// Element whose first ScheduleEI child supplies the Others value read in the third
				/// step.
				/// </summary>
				private MapForce.IMFNode var3_current = null;
				public seq1647_seq_(MapForce.IMFNode var1_create_attribute_qname, QName var2_create_qname, MapForce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1647_seq_ closure;
					public Enumerator(seq1647_seq_ closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
					}

					/// <summary>
					/// No loop iteration falls through here: every case returns true, so after
					/// three calls state is 0 and the next call returns false.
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
									// A new attribute node is created on each pass through this
									// state, so enumerating the sequence twice yields two distinct
									// attribute objects.
									current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box("n"))));
									pos++;
									return true;
								case 3:
									state = 0;
									// Read innermost first: take the first ScheduleEI child, then
									// its first Others child, convert the node to text, parse it
									// as a decimal, convert to integer, then to unsigned long,
									// back to decimal, to double and finally to string. The value
									// therefore reaches the string step as a whole number, so text
									// such as "2500" becomes the string form of the double 2500.
									// If Others is absent, First yields nothing to convert, so
									// this step relies on the caller having filtered with
									// seq1645_filter.
									current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Others", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))));
									pos++;
									return true;
							}
						}
						return false;
					}

					/// <summary>
					/// Nothing to release, since this enumerator creates no inner enumerator.
					/// </summary>
					public void Dispose()
					{
					}
				}
			}

			#endregion

			#region seq1648_filter helper class

			/// <summary>
			/// Outer stage of the DividendInc selection; it mirrors seq1645_filter but keeps ITR5
			/// items whose first ScheduleEI child contains DividendInc.
			/// </summary>
			private class seq1648_filter : IEnumerable
			{
				private IEnumerable var1_filter_elements_qname = null;
				public seq1648_filter(IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1648_filter closure;
					private IEnumerator var2_filter;

					public Enumerator(seq1648_filter closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
					}

					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									// Wraps a seq1649_filter over the same captured sequence, so
									// only ITR5 elements already known to have ScheduleEI reach
									// the DividendInc test.
									var2_filter = (new seq1649_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								case 2:
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first ScheduleEI is inspected, matching the path
									// that seq1650_seq_ later reads the amount from.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DividendInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									break;
								case 3:
									state = 0;
									MapForce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
							}
						}
						return false;
					}

					public void Dispose()
					{
						MapForce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
				}
			}

			/// <summary>
			/// Inner stage for the DividendInc selection, identical in behaviour to seq1646_filter.
			/// </summary>
			private class seq1649_filter : IEnumerable
			{
				private IEnumerable var1_filter_elements_qname = null;
				public seq1649_filter(IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1649_filter closure;
					private IEnumerator var2_filter_elements_qname;

					public Enumerator(seq1649_filter closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
					}

					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									// Uses the first node of the captured sequence as the only
									// parent; an empty sequence leaves First with nothing to
									// return before FilterElements runs.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Keeps an ITR5 element when it has any ScheduleEI child;
									// which schedule children it holds is left to the outer
									// filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									break;
								case 3:
									state = 0;
									MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
							}
						}
						return false;
					}

					public void Dispose()
					{
						MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
				}
			}

			#endregion

			#region seq1650_seq_ helper class

			/// <summary>
			/// Three-item sequence like seq1647_seq_, but the third item comes from the DividendInc
			/// child of the first ScheduleEI.
			/// </summary>
			private class seq1650_seq_ : IEnumerable
			{
				private MapForce.IMFNode var1_create_attribute_qname = null;
				private QName var2_create_qname = null;
				private MapForce.IMFNode var3_current = null;
				public seq1650_seq_(MapForce.IMFNode var1_create_attribute_qname, QName var2_create_qname, MapForce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1650_seq_ closure;
					public Enumerator(seq1650_seq_ closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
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
									// Second item: a fresh attribute whose name comes from the
									// closure and whose value is the boxed string "n".
									current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box("n"))));
									pos++;
									return true;
								case 3:
									state = 0;
									// Same conversion chain as the Others case, applied to
									// DividendInc: text to decimal, to integer, to unsigned long,
									// to decimal, to double, to string. The value DividendInc must
									// be present, which seq1648_filter checks before an item
									// reaches this class.
									current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DividendInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))));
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

			#endregion

			#region seq1651_filter helper class

			/// <summary>
			/// Outer stage of the NetAgriIncOrOthrIncRule7 selection, built on a seq1652_filter
			/// over the captured sequence.
			/// </summary>
			private class seq1651_filter : IEnumerable
			{
				private IEnumerable var1_filter_elements_qname = null;
				public seq1651_filter(IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1651_filter closure;
					private IEnumerator var2_filter;

					public Enumerator(seq1651_filter closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
					}

					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									// The inner filter is created on the first MoveNext, not in
									// the constructor, so building this object reads nothing from
									// the input.
									var2_filter = (new seq1652_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								case 2:
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Yields the ITR5 element itself, not the
									// NetAgriIncOrOthrIncRule7 node; consumers walk down to that
									// child again.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgriIncOrOthrIncRule7", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									break;
								case 3:
									state = 0;
									MapForce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
							}
						}
						return false;
					}

					public void Dispose()
					{
						MapForce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
				}
			}

			/// <summary>
			/// Inner stage for the NetAgriIncOrOthrIncRule7 selection, identical in behaviour to
			/// seq1646_filter.
			/// </summary>
			private class seq1652_filter : IEnumerable
			{
				private IEnumerable var1_filter_elements_qname = null;
				public seq1652_filter(IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1652_filter closure;
					private IEnumerator var2_filter_elements_qname;

					public Enumerator(seq1652_filter closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
					}

					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									// Only ITR5 elements in their own namespace match; the
									// ScheduleEI test below uses a different namespace.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									break;
								case 3:
									state = 0;
									MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
							}
						}
						return false;
					}

					public void Dispose()
					{
						MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
				}
			}

			#endregion

			#region seq1653_seq_ helper class

			/// <summary>
			/// Three-item sequence whose third item is the NetAgriIncOrOthrIncRule7 value under the
			/// first ScheduleEI child of var3_current.
			/// </summary>
			private class seq1653_seq_ : IEnumerable
			{
				private MapForce.IMFNode var1_create_attribute_qname = null;
				private QName var2_create_qname = null;
				private MapForce.IMFNode var3_current = null;
				public seq1653_seq_(MapForce.IMFNode var1_create_attribute_qname, QName var2_create_qname, MapForce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1653_seq_ closure;
					public Enumerator(seq1653_seq_ closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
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
									current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box("n"))));
									pos++;
									return true;
								case 3:
									state = 0;
									// The unsigned long step means the converted value has no sign
									// by the time it is turned back into a decimal, then a double,
									// then a string.
									current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgriIncOrOthrIncRule7", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))));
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

			#endregion

			#region seq1654_filter helper class

			/// <summary>
			/// Single-stage filter for the TotalExemptInc output: unlike the other selections, it
			/// has no outer stage, so it yields every ITR5 child that has a ScheduleEI, whether or
			/// not that schedule holds TotalExemptInc.
			/// </summary>
			private class seq1654_filter : IEnumerable
			{
				private IEnumerable var1_filter_elements_qname = null;
				public seq1654_filter(IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1654_filter closure;
					private IEnumerator var2_filter_elements_qname;

					public Enumerator(seq1654_filter closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
					}

					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									// Same source as the other inner filters: the ITR5 children of
									// the first node of the captured sequence.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// The presence of a ScheduleEI child is the only condition
									// tested for this selection.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									break;
								case 3:
									state = 0;
									MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
							}
						}
						return false;
					}

					public void Dispose()
					{
						MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
				}
			}

			#endregion

			#region seq1655_seq_ helper class

			/// <summary>
			/// Three-item sequence whose third item is the TotalExemptInc value under the first
			/// ScheduleEI child of var3_current.
			/// </summary>
			private class seq1655_seq_ : IEnumerable
			{
				private MapForce.IMFNode var1_create_attribute_qname = null;
				private QName var2_create_qname = null;
				private MapForce.IMFNode var3_current = null;
				public seq1655_seq_(MapForce.IMFNode var1_create_attribute_qname, QName var2_create_qname, MapForce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1655_seq_ closure;
					public Enumerator(seq1655_seq_ closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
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
									current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box("n"))));
									pos++;
									return true;
								case 3:
									state = 0;
									// Because seq1654_filter does not check for TotalExemptInc, an
									// element passed in here may lack that child, and the
									// conversion then starts from an empty First result.
									current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalExemptInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))));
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

			#endregion

			#region seq1656_filter helper class

			/// <summary>
			/// Single-stage filter yielding ITR5 children of the first captured node that have a
			/// ScheduleSI child, the only selection here keyed on ScheduleSI rather than
			/// ScheduleEI.
			/// </summary>
			private class seq1656_filter : IEnumerable
			{
				private IEnumerable var1_filter_elements_qname = null;
				public seq1656_filter(IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : MapForce.IMFEnumerator
				{
					private object current = null;
					private int pos = 0;
					private int state = 1;
					private seq1656_filter closure;
					private IEnumerator var2_filter_elements_qname;

					public Enumerator(seq1656_filter closure)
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
						get
						{
							return pos;
						}
					}

					public object Current
					{
						get
						{
							return current;
						}
					}

					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// ScheduleSI is looked up in the same namespace as ScheduleEI,
									// and only its existence is tested.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									break;
								case 3:
									state = 0;
									MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
							}
						}
						return false;
					}

					public void Dispose()
					{
						MapForce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
				}
			}

			#endregion

			#region seq1657_join helper class

			private partial class seq1657_join : IEnumerable
			{
				/// <summary>
				/// Names, created element and attribute nodes, and a current node captured for a
				/// join; nothing here reads or enumerates them.
				/// </summary>
				private QName var1_create_qname = null;
				private MapForce.IMFNode var2_create_element_qname = null;
				private QName var3_create_qname = null;
				private QName var4_create_qname = null;
				private MapForce.IMFNode var5_create_attribute_qname = null;
				private MapForce.IMFNode var6_create_attribute_qname = null;
				private MapForce.IMFNode var7_create_attribute_qname = null;
				private MapForce.IMFNode var8_create_attribute_qname = null;
				private MapForce.IMFNode var9_create_attribute_qname = null;
				/// <summary>
				/// Node captured for the join.
				/// </summary>
				private MapForce.IMFNode var10_current = null;
				private QName var12_create_qname = null;
			}

			#endregion
		}
}
