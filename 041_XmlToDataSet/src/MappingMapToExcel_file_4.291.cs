/*
 * Builds lazy node sequences that read values from an ITR4 XML document; each class here is a
 * hand-written enumerator state machine, and nothing is evaluated until MoveNext runs. The filter
 * classes nest in threes: seq3283 wraps seq3284, which wraps seq3285; seq3287 wraps seq3288, which
 * wraps seq3289; seq3291 wraps seq3292, which wraps seq3293. The innermost shown steps take the
 * first input node and pick its ITR4 children that hold a ScheduleDOA child. The outer steps then
 * narrow those to the ones that reach IntangibleAssets and then Rate25. The three seq_ classes
 * each yield two caller-supplied nodes followed by one string read from
 * ScheduleDOA/IntangibleAssets/Rate25/DepreciationDetail under a given node:
 * RealizationTotalPeriod, FullRateDeprAmt or AdditionsLessThan180Days.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		/// <summary>
		/// Lazy three-item sequence: the two stored nodes as given, then a string computed from
		/// var3_current. The path under var3_current is only walked when a consumer asks for the
		/// third item, so a caller that stops after two items never reads it.
		/// </summary>
		class seq3282_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item; the constructor does not check it, so a null
			/// here is yielded as a null item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the ScheduleDOA path starts on the third MoveNext; it is
			/// read then, not when the sequence is built.
			/// </summary>
			IMFNode var3_current;

			public seq3282_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Resumable state machine: state names the item to produce next (1, 2 or 3), and 0
			/// means finished. Each MoveNext runs one case, sets the following state and returns.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first stored node; state 0 is
				/// terminal and makes every further MoveNext return false.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Last yielded item; it is null before the first MoveNext and is not cleared when
				/// the sequence ends.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far: 1 after the first MoveNext, 3 after the last.
				/// </summary>
				int pos;
				seq3282_seq_ closure;

				public Enumerator(seq3282_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Equal to pos, so it is one-based while an item is current and 0 before any item
				/// has been yielded.
				/// </summary>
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
					// The loop only ends by a return; every case sets the next state before it
					// yields, so the following call resumes at the right item.
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							
							// Second item, also passed through without evaluation.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// State is set to 0 before the value below is computed, so if that
							// computation throws, later MoveNext calls return false instead of
							// retrying.
							state = 0;
							
							// Takes the first ScheduleDOA, its first IntangibleAssets, first
							// Rate25, first DepreciationDetail and first RealizationTotalPeriod,
							// reads its text, and converts it through decimal, integer, unsigned
							// long, decimal and double back to a string. Example: text 5000
							// becomes decimal 5000, integer 5000, then double 5000 before
							// formatting; any fractional part is gone after the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release here: this sequence owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outermost step of its chain: yields the items of seq3284_filter, in their order, whose
		/// first ScheduleDOA's first IntangibleAssets has a Rate25 child.
		/// </summary>
		class seq3283_filter : IEnumerable
		{
			/// <summary>
			/// Passed unchanged down to seq3284_filter and then to seq3285_filter, where only its
			/// first node is used.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq3283_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3283_filter closure;

				public Enumerator(seq3283_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator of the inner filter; it is created on the first MoveNext and released
				/// when exhausted or by Dispose.
				/// </summary>
				IEnumerator var2_filter;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					// Case 1 only breaks out of the switch, so the outer while runs case 2 in the
					// same call and the first item is found at once.
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							var2_filter = new seq3284_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// Pulls inner items until one passes the test. State stays 2 when an
							// item is yielded, so the next call continues with the item after it.
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									// Inner source exhausted: this break leaves the inner loop,
									// the switch break returns to the outer loop, and case 3 runs
									// in the same call.
									state = 3;
									break;
								}
								
								// Only the first ScheduleDOA and its first IntangibleAssets are
								// tested. An item whose first IntangibleAssets lacks Rate25 is
								// skipped even if a later IntangibleAssets has one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							
							// Disposed and nulled so the enumerator chain below is released as
							// soon as scanning ends, not only when the consumer disposes.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}

				/// <summary>
				/// Lets a consumer that stops early release the chain; each level disposes the
				/// enumerator of the level below it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle step: keeps the items of seq3285_filter whose first ScheduleDOA child has at
		/// least one IntangibleAssets child.
		/// </summary>
		class seq3284_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3284_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3284_filter closure;

				public Enumerator(seq3284_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over seq3285_filter; it is owned here and disposed in case 3 or in
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							// Built lazily on the first MoveNext, so constructing this filter does
							// no XML work.
							var2_filter = new seq3285_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								
								// Exists needs one match, so an item with two IntangibleAssets
								// under its first ScheduleDOA is still yielded once.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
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
		/// Innermost step of its chain: starts from the first node of the source and yields those
		/// of its ITR4 children that have a ScheduleDOA child.
		/// </summary>
		class seq3285_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3285_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3285_filter closure;

				public Enumerator(seq3285_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over the ITR4 children of the first source node, created in case 1.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							// First means a source holding several nodes contributes only its
							// first; the ITR4 element is looked up in the ITR4 namespace, while
							// every later step uses the master namespace.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								
								// True when at least one ScheduleDOA child exists; an ITR4 element
								// without one is passed over, and the loop moves on to the next
								// sibling.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							// Returning false here ends the sequence; state 0 keeps later calls
							// returning false.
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
		/// Same three-item shape as seq3282_seq_, but the third item is read from FullRateDeprAmt.
		/// </summary>
		class seq3286_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the FullRateDeprAmt path; it is read only on the third MoveNext.
			/// </summary>
			IMFNode var3_current;

			public seq3286_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3286_seq_ closure;

				public Enumerator(seq3286_seq_ closure)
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
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							// The fixed order 1, 2, 3 is what makes the two stored nodes always
							// come before the computed value.
							state = 3;
							
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							
							// Same first-of-each-step path and conversion chain as in
							// seq3282_seq_, ending at FullRateDeprAmt. Example: text 1250 gives
							// decimal 1250, integer 1250 and double 1250, which is then formatted
							// as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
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
		/// Same Rate25 test as seq3283_filter, applied to the items of seq3288_filter; it yields
		/// the passing ITR4 elements in order.
		/// </summary>
		class seq3287_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3287_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3287_filter closure;

				public Enumerator(seq3287_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Owned enumerator of seq3288_filter, released in case 3 or by Dispose.
				/// </summary>
				IEnumerator var2_filter;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							var2_filter = new seq3288_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								
								// Tests ScheduleDOA, then IntangibleAssets, then Rate25, taking
								// only the first node at the first two steps.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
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
		/// Middle step over seq3289_filter: keeps items whose first ScheduleDOA contains
		/// IntangibleAssets.
		/// </summary>
		class seq3288_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3288_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3288_filter closure;

				public Enumerator(seq3288_filter closure)
				{
					this.closure = closure;
				}

				IEnumerator var2_filter;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							// Each MoveNext of this enumerator may advance the inner one several
							// times before it yields.
							var2_filter = new seq3289_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								
								// An item failing this test is dropped without being yielded, and
								// scanning continues in the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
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
		/// Innermost step of the second chain; it has the same logic as seq3285_filter.
		/// </summary>
		class seq3289_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3289_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3289_filter closure;

				public Enumerator(seq3289_filter closure)
				{
					this.closure = closure;
				}

				IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							// Only the first source node is examined; its ITR4 children in the
							// ITR4 namespace are enumerated lazily.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								
								// Keeps ITR4 children that have at least one ScheduleDOA child in
								// the master namespace.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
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
		/// Three-item sequence like seq3282_seq_, with the third item read from
		/// AdditionsLessThan180Days.
		/// </summary>
		class seq3290_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the AdditionsLessThan180Days path, walked lazily on the third
			/// MoveNext.
			/// </summary>
			IMFNode var3_current;

			public seq3290_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3290_seq_ closure;

				public Enumerator(seq3290_seq_ closure)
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
					while(state != 0) switch(state) {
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
							// Set before the computation, so a throwing conversion still leaves
							// the enumerator finished.
							state = 0;
							
							// Reads the first AdditionsLessThan180Days under the first
							// DepreciationDetail of the first Rate25, and converts it like the
							// other two sequences. Example: text 300 becomes integer 300 and
							// double 300 before it is turned back into a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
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
		/// Outermost step of the third chain: keeps the items of seq3292_filter that reach Rate25
		/// through their first ScheduleDOA and first IntangibleAssets.
		/// </summary>
		class seq3291_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3291_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3291_filter closure;

				public Enumerator(seq3291_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator of seq3292_filter, created on first use and disposed when scanning
				/// ends or on Dispose.
				/// </summary>
				IEnumerator var2_filter;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							var2_filter = new seq3292_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								
								// Same three-level existence test as in seq3283_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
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
		/// Middle step of the third chain, filtering the items of seq3293_filter on
		/// IntangibleAssets under their first ScheduleDOA.
		/// </summary>
		class seq3292_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3292_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq3292_filter closure;

				public Enumerator(seq3292_filter closure)
				{
					this.closure = closure;
				}

				IEnumerator var2_filter;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							
							// The source is passed down unchanged; this level adds only its own
							// test.
							var2_filter = new seq3293_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								
								// Requires an IntangibleAssets child under the first ScheduleDOA;
								// items that lack one are skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							
							// This releases the seq3293_filter enumerator once the middle step is
							// exhausted.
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

		partial class seq3293_filter : IEnumerable
		{
			/// <summary>
			/// Source handed down through seq3291_filter and seq3292_filter without change.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq3293_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator, so the sequence can be scanned more than once,
			/// each scan with its own state and position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Initial state 1, with the same meaning as in the other enumerators here;
				/// seq3292_filter disposes this enumerator through MFEnumerator.Dispose.
				/// </summary>
				int state = 1;
				object current;
				/// <summary>
				/// Count of items yielded so far, reported through Position.
				/// </summary>
				int pos;
				seq3293_filter closure;

				public Enumerator(seq3293_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Inner enumerator field with the same name and role as the one in seq3285_filter
				/// and seq3289_filter.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Returns pos, so it is 0 before any item has been yielded.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Returns the last yielded item, or null before the first MoveNext.
				/// </summary>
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
