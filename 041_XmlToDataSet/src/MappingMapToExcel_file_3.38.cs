/*
 * Lazy, pull-based sequences that pick ITR3 elements out of an XML tree and produce values from
 * its ScheduleVIA deduction section. Each nested Enumerator is a small state machine: state 1
 * opens its input on the first MoveNext, state 2 yields matching items, state 3 disposes the
 * input, and state 0 ends the walk. The filter classes chain, so seq360_filter pulls from
 * seq361_filter, which pulls from seq362_filter, and each stage keeps only items having one more
 * level of the path ScheduleVIA, DeductUndChapVIA, Section80 element. seq364 to seq366 and seq368
 * to seq369 repeat the pattern for Section80IC and Section80ID, while seq358_filter stands alone.
 * Each seq_ class yields three items: a given attribute node, a new attribute whose value is "n",
 * and the numeric text of one Section80 element.
 */
using Altova;
using Altova.Mapforce;
using Altova.Types;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Xml.Xsl;
using XmlToDataSet;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		/// <summary>
		/// Yields the ITR3 children of the first node in the stored sequence, keeping only those
		/// with at least one ScheduleVIA child; nothing is read until enumeration starts.
		/// </summary>
		private class seq358_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the parent whose ITR3 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq358_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator starting in state 1, so the sequence can be
				// walked more than once and each walk re-reads the input.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Count of items yielded so far; Position reports it, so it is 1 right after the
				/// first item.
				/// </summary>
				private int pos;
				private seq358_filter closure;
				public Enumerator(seq358_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Inner enumerator over the ITR3 children; null until the first MoveNext and again
				/// after cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 scanning, 3 input exhausted and cleanup due, 0 finished.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					// The if blocks are not joined with else, so the first call opens the input
					// and falls straight into the scan within the same call.
					if (this.state == 1)
					{
						this.state = 2;
						// The qualified name pairs a local name with a namespace, so an ITR3
						// element with the same local name in another namespace is not matched.
						this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR3",@"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						// The loop resumes where the previous yielding call stopped, because the
						// inner enumerator keeps its place between calls.
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Exists only tests whether any ScheduleVIA child is found; the item
							// yielded is the ITR3 element itself, not that child.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						// Reached once the inner sequence runs out; execution falls through to the
						// cleanup block in the same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						// State 0 matches no branch, so every later call returns false without
						// touching the nulled inner enumerator.
						this.state = 0;
						MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose()
				{
					// Lets a caller that stops early release the inner enumerator before the scan
					// reaches its end.
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence: a ready attribute node, a new attribute, then the
		/// Section80IAB amount read below the given node.
		/// </summary>
		private class seq359_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built for the second item, whose value is always the text n.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node below which the ScheduleVIA, DeductUndChapVIA, Section80IAB path is followed
			/// for the third item.
			/// </summary>
			private IMFNode var3_current;
			public seq359_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq359_seq_ closure;
				public Enumerator(seq359_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					// Each case yields one item and advances to the next; once case 3 sets state
					// 0, no case matches and the switch falls out to return false.
					switch (this.state)
					{
					case 1:
						this.state = 2;
						this.current = this.closure.var1_create_attribute_qname;
						this.pos++;
						return true;
					case 2:
						this.state = 3;
						// The attribute is built each time this step runs, so a second walk yields
						// a new attribute node rather than the earlier one.
						this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box(@"n"));
						this.pos++;
						return true;
					case 3:
						this.state = 0;
						// Takes the first ScheduleVIA child, its first DeductUndChapVIA, then its
						// first Section80IAB, parses that element's text as a decimal and passes
						// it through integer, unsigned long, decimal and double before turning it
						// back into a string; the unsigned long step means the output is a whole
						// number, so text 2500 ends as the string form of 2500 as a double.
						this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section80IAB",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
						this.pos++;
						return true;
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner sequence and evaluates the
				/// third item's path only when that item is requested.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Last stage of a three-stage chain: keeps ITR3 elements whose first ScheduleVIA's first
		/// DeductUndChapVIA has a Section80IB child, the same path seq363_seq_ reads its amount
		/// from.
		/// </summary>
		private class seq360_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq360_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq360_filter closure;
				public Enumerator(seq360_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Enumerator over seq361_filter, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Building the inner stage here, not in the constructor, keeps the whole
						// chain lazy: no XML is read until this call.
						this.var2_filter = new seq361_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Only the first ScheduleVIA and the first DeductUndChapVIA are
							// checked, so a Section80IB below a later sibling does not make the
							// element match.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section80IB",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// Input exhausted; drops into the cleanup below during this same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// Disposing the inner stage also lets it release its own inner enumerator
						// in turn.
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage: keeps ITR3 elements from seq362_filter whose first ScheduleVIA child
		/// contains a DeductUndChapVIA.
		/// </summary>
		private class seq361_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq361_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq361_filter closure;
				public Enumerator(seq361_filter closure)
				{
					this.closure = closure;
				}
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Opens the innermost stage on first use; each walk of this stage creates
						// a new one.
						this.var2_filter = new seq362_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Every candidate arriving here already has a ScheduleVIA child,
							// checked by seq362_filter, so this test only adds the
							// DeductUndChapVIA level.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// Marks the end of input so the block below releases the inner enumerator.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage, with the same logic as seq358_filter: ITR3 children of the first input
		/// node that contain ScheduleVIA.
		/// </summary>
		private class seq362_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq362_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq362_filter closure;
				public Enumerator(seq362_filter closure)
				{
					this.closure = closure;
				}
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first item of the source sequence is searched for ITR3
						// children; any later items are ignored.
						this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR3",@"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// The test looks only at direct children named ScheduleVIA in its
							// namespace, not at deeper descendants.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						// No more ITR3 children; cleanup follows in the same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq359_seq_, but its third item is the Section80IB amount.
		/// </summary>
		private class seq363_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq363_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq363_seq_ closure;
				public Enumerator(seq363_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					switch (this.state)
					{
					case 1:
						this.state = 2;
						// First item is the stored attribute node, passed through as is.
						this.current = this.closure.var1_create_attribute_qname;
						this.pos++;
						return true;
					case 2:
						this.state = 3;
						// Second item is a new attribute with the stored name and the text n.
						this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box(@"n"));
						this.pos++;
						return true;
					case 3:
						this.state = 0;
						// Same path and conversion chain as for Section80IAB, with Section80IB as
						// the last element; text 1200 ends as the string form of 1200 as a double.
						this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section80IB",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
						this.pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Last stage of the Section80IC chain: keeps ITR3 elements whose first ScheduleVIA's first
		/// DeductUndChapVIA has a Section80IC child.
		/// </summary>
		private class seq364_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq364_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq364_filter closure;
				public Enumerator(seq364_filter closure)
				{
					this.closure = closure;
				}
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Opens seq365_filter, which itself opens seq366_filter, on the first call
						// only.
						this.var2_filter = new seq365_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Checks the same first-ScheduleVIA, first-DeductUndChapVIA path that
							// seq367_seq_ later reads, so matched elements have the Section80IC
							// element it needs.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section80IC",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// Releases the middle stage once this stage has drained it.
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the Section80IC chain: keeps elements from seq366_filter whose first
		/// ScheduleVIA contains DeductUndChapVIA.
		/// </summary>
		private class seq365_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq365_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq365_filter closure;
				public Enumerator(seq365_filter closure)
				{
					this.closure = closure;
				}
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						this.var2_filter = new seq366_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Earlier stage guarantees a ScheduleVIA child, so only the
							// DeductUndChapVIA level is new here.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// After this, state 0 makes every further MoveNext return false.
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the Section80IC chain: ITR3 children of the first input node that
		/// contain ScheduleVIA.
		/// </summary>
		private class seq366_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq366_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq366_filter closure;
				public Enumerator(seq366_filter closure)
				{
					this.closure = closure;
				}
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The ITR3 filter is created once per walk and then consumed step by step
						// by the loop below.
						this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR3",@"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// A match yields the ITR3 element; the ScheduleVIA child is only
							// tested here and is located again by the outer stages.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner enumerator when the caller stops before the scan is
					// finished.
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq359_seq_, but its third item is the Section80IC amount.
		/// </summary>
		private class seq367_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq367_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq367_seq_ closure;
				public Enumerator(seq367_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					// Items come out in a fixed order: stored attribute, new attribute, then the
					// amount.
					switch (this.state)
					{
					case 1:
						this.state = 2;
						this.current = this.closure.var1_create_attribute_qname;
						this.pos++;
						return true;
					case 2:
						this.state = 3;
						this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box(@"n"));
						this.pos++;
						return true;
					case 3:
						this.state = 0;
						// Same conversion chain with Section80IC as the last element; because of
						// the unsigned long step the result is a whole number, so text 800 becomes
						// the string form of 800 as a double.
						this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section80IC",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
						this.pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Last stage of the Section80ID chain: keeps ITR3 elements whose first ScheduleVIA's first
		/// DeductUndChapVIA has a Section80ID child.
		/// </summary>
		private class seq368_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq368_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq368_filter closure;
				public Enumerator(seq368_filter closure)
				{
					this.closure = closure;
				}
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Pulls from seq369_filter, which pulls from seq370_filter, so the chain
						// for Section80ID has one more stage than the others.
						this.var2_filter = new seq369_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Only the first element at each level is followed; a Section80ID
							// below a later ScheduleVIA or DeductUndChapVIA is not found.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section80ID",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// Releases seq369_filter's enumerator once its items are used up.
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		private partial class seq369_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, handed on unchanged to seq370_filter when enumeration starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq369_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq369_filter closure;
				public Enumerator(seq369_filter closure)
				{
					this.closure = closure;
				}
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Opens seq370_filter's enumerator on the first call; this stage then
						// keeps only items whose first ScheduleVIA has a DeductUndChapVIA child.
						this.var2_filter = new seq370_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// A failed test skips the item and the loop pulls the next one, so one
							// call may read many items before it returns.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// Input exhausted; falls through to cleanup in the same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// Releases the inner stage and clears the field, so the finished state
						// never uses it again.
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}
			}
		}
	}
}
