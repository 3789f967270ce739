/*
 * Builds lazy node sequences that pick capital-gains figures out of an ITR6 return. The filter
 * classes take the first node of an input sequence, walk its ITR6 children and pass on the ones
 * whose ScheduleCG tree holds a given element. Several filters wrap one another so that each layer
 * adds one more required element, for example seq2446_filter over seq2447_filter over
 * seq2448_filter. The seq_ classes yield a fixed triple: a node passed in, a new attribute set to
 * "n", and a number written as text, read from one DateRange element under ScheduleCG. Each
 * enumerator is a hand-built state machine whose state field records where MoveNext resumes, so
 * nothing is read until MoveNext is called.
 */
using System.Collections;
using System.Xml.XPath;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using Altova.Types;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2441_filter : IEnumerable
		{
			/// <summary>
			/// Stores the source sequence without reading it; the enumerator built by GetEnumerator
			/// takes the first node of this sequence each time it starts, so each new enumeration
			/// begins again from that node.
			/// </summary>
			public seq2441_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call creates a separate enumerator with its own state and position, so
				// several enumerations of the same filter can run side by side.
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Holds the last node accepted by MoveNext; Current returns it as is, and it keeps
				/// that value after MoveNext has returned false.
				/// </summary>
				private object current;
					/// <summary>
					/// Counts how many nodes this enumerator has yielded so far; Position exposes
					/// it and Reset sets it back to zero.
					/// </summary>
					private int pos;
				private seq2441_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Resume point for MoveNext: 1 means not started, 2 means the inner ITR6
				/// enumerator is open and being scanned, 3 means it has run out, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2441_filter closure)
				{
					this.closure= closure;
				}
				/// <summary>
				/// Setting state to 0 ends the sequence rather than restarting it: a later MoveNext
				/// skips its outer loop and returns false, so a fresh pass needs a new enumerator
				/// from GetEnumerator.
				/// </summary>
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
				/// Each call resumes at the step that state names: state 1 opens the source, state
				/// 2 jumps back into the scan loop at L0, and state 3 jumps to the cleanup at L1.
				/// Take ITR6 children A, which has no ScheduleCG, and B, which has one: the first
				/// call opens the enumerator, skips A and yields B with pos at 1; the second call
				/// resumes at L0, finds no more children, disposes and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						// State is set to scanning before the inner enumerator is opened, so later
						// calls go straight to L0 instead of opening it again.
						state = 2;
						// Core.First takes just the first node of the source sequence; the ITR6
						// children of any later nodes are not visited.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A node passes when it has at least one ScheduleCG child in the
							// Corpmaster namespace; otherwise the loop moves on to the next ITR6
							// element.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						// State stays at 2, so the next call continues from the element after this
						// one.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Reached when the ITR6 children are used up; the inner enumerator is
						// released here as soon as the scan ends, rather than waiting for Dispose.
						L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops early, for example after
				/// taking just the first match.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items in a fixed order and computes each one only when MoveNext
		/// reaches it.
		/// </summary>
		private class seq2442_seq_ : IEnumerable
		{
		/// <summary>
		/// First item yielded, handed on as given.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item, whose value is the text "n".
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the third item's path starts; the path begins with its ScheduleCG
			/// child.
			/// </summary>
			private IMFNode var3_current;
			public seq2442_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2442_seq_ closure;
				private int state = 1;
				public Enumerator(seq2442_seq_ closure)
				{
					this.closure= closure;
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
				/// No inner enumerator is kept, so the states simply step through 1, 2 and 3 and
				/// then 0; a fourth call finds state 0 and returns false, with pos left at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// The first item is the node that was given to the constructor.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// Core.CreateAttribute is called again on each enumeration that
							// reaches this state, not once per instance.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Follows the first ScheduleCG, AccruOrRecOfCG,
							// Long-Term-112_1_Applicable, DateRange and Up16Of9To15Of12 elements
							// in turn. It takes the text of the last one, parses it as a decimal,
							// and passes it through integer, unsigned long, decimal and double
							// conversions before turning it back into text. For example, the text
							// 2500 is read as 2500 and ends as the string form of the double 2500.
							// The path is read only here, when the third item is requested.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Up16Of9To15Of12", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Wraps seq2444_filter, so its input is the ITR6 elements that already have ScheduleCG,
		/// and narrows them further.
		/// </summary>
		private class seq2443_filter : IEnumerable
		{
		private IEnumerable var1_filter_elements_qname;
			public seq2443_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2443_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2443_filter closure)
				{
					this.closure= closure;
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
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// The inner filter is built and started here, on the first MoveNext, so
						// the source is not touched until enumeration begins.
						var2_filter = new seq2444_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// This test keeps only returns whose capital-gains schedule has
							// Up16Of12To15Of3 under the Long-Term-112_1_Applicable DateRange, the
							// path seq2445 reads.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Up16Of12To15Of3", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))))) break;
							state = 2;
						}
						// Yields the ITR6 element itself, not the matched date-range node, so a
						// caller can walk down from it again.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Applies the same ITR6 and ScheduleCG test as seq2441_filter and serves as the first
		/// stage under seq2443_filter.
		/// </summary>
		private class seq2444_filter : IEnumerable
		{
		private IEnumerable var1_filter_elements_qname;
			public seq2444_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2444_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2444_filter closure)
				{
					this.closure= closure;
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
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// As in the other ITR6 stages, only the first node of the source sequence
						// is searched, and each of its ITR6 children is tested in turn.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Has the same three-item shape as seq2442_seq_; the third item is read from
		/// Up16Of12To15Of3 instead of Up16Of9To15Of12.
		/// </summary>
		private class seq2445_seq_ : IEnumerable
		{
		private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2445_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2445_seq_ closure;
				private int state = 1;
				public Enumerator(seq2445_seq_ closure)
				{
					this.closure= closure;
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
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Uses Core.First at every level, so if ScheduleCG or any step below
							// it repeats, only the first occurrence is followed. The numeric chain
							// is the same as in seq2442_seq_, so a value such as 750 comes out as
							// the text of the double 750.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Up16Of12To15Of3", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outermost of three nested filters: seq2448_filter keeps ITR6 elements with ScheduleCG,
		/// seq2447_filter keeps those that also have Long-Term under AccruOrRecOfCG, and this class
		/// keeps those with Upto15Of6 under the DateRange of Long-Term.
		/// </summary>
		private class seq2446_filter : IEnumerable
		{
		private IEnumerable var1_filter_elements_qname;
			public seq2446_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2446_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2446_filter closure)
				{
					this.closure= closure;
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
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// Builds both inner stages at once; neither reads the source until this
						// enumerator first calls MoveNext on them.
						var2_filter = new seq2447_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Unlike seq2443_filter, this path goes through Long-Term rather than
							// Long-Term-112_1_Applicable and tests for Upto15Of6.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Upto15Of6", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))))) break;
							state = 2;
						}
						// Elements that fail the test are dropped, so a return that has ScheduleCG
						// but no Upto15Of6 adds nothing to this sequence, not even an empty entry.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Middle stage for seq2446_filter; it checks only that Long-Term exists and leaves the
		/// DateRange test to the outer stage.
		/// </summary>
		private class seq2447_filter : IEnumerable
		{
		private IEnumerable var1_filter_elements_qname;
			public seq2447_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2447_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2447_filter closure)
				{
					this.closure= closure;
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
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						var2_filter = new seq2448_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test takes the first ScheduleCG and the first AccruOrRecOfCG, so
							// a Long-Term under a second AccruOrRecOfCG is not seen.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost stage under seq2447_filter; its test matches those in seq2441_filter and
		/// seq2444_filter.
		/// </summary>
		private class seq2448_filter : IEnumerable
		{
		private IEnumerable var1_filter_elements_qname;
			public seq2448_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2448_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2448_filter closure)
				{
					this.closure= closure;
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
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// If the source sequence has several nodes, the ones after the first are
						// ignored here.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Three-item sequence whose third item is the Upto15Of6 value, along the same element path
		/// that seq2446_filter tests for.
		/// </summary>
		private class seq2449_seq_ : IEnumerable
		{
		private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2449_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2449_seq_ closure;
				private int state = 1;
				public Enumerator(seq2449_seq_ closure)
				{
					this.closure= closure;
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
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Reads Long-Term rather than Long-Term-112_1_Applicable, then
							// DateRange and Upto15Of6, and runs the same chain of decimal,
							// integer, unsigned long, double and string conversions as the other
							// seq_ classes.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Upto15Of6", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Keeps the ITR6 elements from seq2451_filter that have Long-Term under their first
		/// ScheduleCG and AccruOrRecOfCG, which is the same condition that seq2447_filter tests.
		/// </summary>
		private class seq2450_filter : IEnumerable
		{
		private IEnumerable var1_filter_elements_qname;
			public seq2450_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
					private int pos;
				private seq2450_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2450_filter closure)
				{
					this.closure= closure;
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
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// seq2451_filter receives the same source sequence that this class was
						// given, unchanged.
						var2_filter = new seq2451_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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

		private partial class seq2451_filter : IEnumerable
		{
		/// <summary>
		/// Source sequence handed on from seq2450_filter, stored as given and not read by the
		/// constructor.
		/// </summary>
		private IEnumerable var1_filter_elements_qname;
			public seq2451_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Follows the layout of the other filter enumerators: current holds the last node
				/// yielded, pos the count yielded, and state the resume point, starting at 1.
				/// </summary>
				private object current;
					private int pos;
				private seq2451_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2451_filter closure)
				{
					this.closure= closure;
				}
				/// <summary>
				/// As in the sibling enumerators, Reset sets state to 0 and pos to zero rather than
				/// restoring the starting state 1.
				/// </summary>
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
			}
		}
	}
}
