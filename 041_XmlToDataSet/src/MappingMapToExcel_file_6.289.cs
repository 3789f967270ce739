/*
 * Builds lazy chained filters that walk an XML tree and keep only the ITR6 elements carrying a
 * given carried-forward loss entry, plus short sequences that turn one such element into output
 * items. Each loss kind (STCGLossCF, LTCGLossCF, OthSrcLossRaceHorseCF) gets three stacked
 * filters. The innermost takes the ITR6 children of the first input node that have a ScheduleCFL
 * child. The middle one keeps those whose first ScheduleCFL has a LossCFFromPrev2ndYearFromAY
 * child, and the outer one keeps those where CarryFwdLossDetail leads on to the loss element. Each
 * enumerator runs a state machine in MoveNext, owns the enumerator of the stage below and disposes
 * it when that stage runs out or when it is disposed itself.
 */
using System.Collections;
using System.Xml.Xsl;
using Altova;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq3211_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Outer stage of the STCGLossCF chain: pulls candidates from seq3212_filter one at
				/// a time and returns the first one that passes the path test, or false once the
				/// inner stage is exhausted.
				/// </summary>
				public bool MoveNext()
				{
				  // State 1 means not started, 2 means an item was just returned and scanning
				  // resumes at l0, 3 means the source ran out and cleanup at l1 is pending, 0
				  // means finished; with state 0 the loop is skipped and false is returned.
				  while (state != 0)
				  {
				    switch (state)
				    {
				    case 1:
				      // Fresh enumerator: leave the switch so the inner source gets created below.
				      break;
				    case 2:
				      // Resume inside the scan loop without rebuilding the source, so the search
				      // continues after the item returned last time.
				      goto l0;
				    case 3:
				      // Source already exhausted: go straight to cleanup.
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // The inner chain is only built on the first MoveNext, so creating the
				    // sequence does no XML work until it is iterated.
				    var2_filter = new seq3212_filter(closure.var1_filter_elements_qname).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      // When the inner stage has nothing left, jump to l1 so it is disposed before
				      // false is returned.
				      if (!var2_filter.MoveNext()) { state = 3; goto l1; }
				      // Core.First takes only the first ScheduleCFL, first
				      // LossCFFromPrev2ndYearFromAY and first CarryFwdLossDetail, so an STCGLossCF
				      // under a later sibling is not seen; a node that fails is skipped and the
				      // loop pulls the next.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) break;
				      state = 2;
				    }
				    // State is still 2 here, so the next call re-enters at l0 and looks at the
				    // item after this one.
				    current = var2_filter.Current;
				    // pos counts returned items, so after the first match Position is 1.
				    pos++;
				    return true;
				    l1:;
				    state = 0;
				    // Releases the whole chain below, since each stage disposes its own inner
				    // enumerator.
				    MFEnumerator.Dispose(var2_filter);
				    // Clearing the field keeps a later Dispose from handing the finished
				    // enumerator to MFEnumerator.Dispose again.
				    var2_filter = null;
				    return false;
				  }
				  // Reached when MoveNext is called after finishing; it keeps returning false.
				  return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner chain while it is still open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage shared by the STCGLossCF chain: passes on seq3213_filter results whose
		/// first ScheduleCFL has a LossCFFromPrev2ndYearFromAY child.
		/// </summary>
		private class seq3212_filter : IEnumerable
		{
			/// <summary>
			/// Handed down unchanged to seq3213_filter, where only its first item is used.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq3212_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Every call returns a new enumerator over the same captured input, so the
				// sequence can be walked more than once and each walk re-reads the tree.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the captured input sequence.
				/// </summary>
				private seq3212_filter closure;
				/// <summary>
				/// Enumerator of seq3213_filter, null until the first MoveNext and again after
				/// cleanup.
				/// </summary>
				IEnumerator var2_filter;

				/// <summary>
				/// Starting at 1 makes the first MoveNext build the inner source.
				/// </summary>
				int state = 1;
				public Enumerator(seq3212_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, the finished state, so MoveNext returns false after this call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far by this enumerator.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same four-state machine as the outer stage, one level less deep.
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
				      goto l0;
				    case 3:
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // Built lazily here, so the innermost stage only starts when this one is first
				    // advanced.
				    var2_filter = new seq3213_filter(closure.var1_filter_elements_qname).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      // Inner stage empty: clean up and report the end.
				      if (!var2_filter.MoveNext()) { state = 3; goto l1; }
				      // Exists only needs one LossCFFromPrev2ndYearFromAY child, and only the
				      // first ScheduleCFL is checked.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
				      state = 2;
				    }
				    // Returns the same ITR6 element it received, not the matched child, so outer
				    // stages can start their paths from ITR6 again.
				    current = var2_filter.Current;
				    pos++;
				    return true;
				    l1:;
				    state = 0;
				    // Disposes the innermost enumerator once this stage is done with it.
				    MFEnumerator.Dispose(var2_filter);
				    var2_filter = null;
				    return false;
				  }
				  return false;
				}

				/// <summary>
				/// Safe point for early stop: frees the innermost enumerator if enumeration did not
				/// reach its end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost stage and source of the STCGLossCF chain: reads ITR6 elements straight from
		/// the tree.
		/// </summary>
		private class seq3213_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read; other items are ignored.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq3213_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3213_filter closure;
				IEnumerator var2_filter_elements_qname;

				int state = 1;
				/// <summary>
				/// Keeps the owning sequence so MoveNext can read its input.
				/// </summary>
				public Enumerator(seq3213_filter closure)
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
				/// Walks the ITR6 children of the first input node and returns those that have a
				/// ScheduleCFL child.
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
				      goto l0;
				    case 3:
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // For example, if the first input node has a single ITR6 child, that child is
				    // the only candidate; no ITR6 child means the loop ends on its first pass.
				    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto l1; }
				      // ScheduleCFL is looked up in a different namespace from ITR6, so both names
				      // must match exactly; any number of ScheduleCFL children passes.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
				      state = 2;
				    }
				    // Current of the child enumerator is copied so it stays valid after the next
				    // advance.
				    current = var2_filter_elements_qname.Current;
				    pos++;
				    return true;
				    l1:;
				    state = 0;
				    // Releases the child enumerator from Core.FilterElements when it runs out.
				    MFEnumerator.Dispose(var2_filter_elements_qname);
				    var2_filter_elements_qname = null;
				    return false;
				  }
				  return false;
				}

				public void Dispose()
				{
					// Disposing early releases the child enumerator as well.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for one node in the STCGLossCF chain: a given attribute, a new
		/// attribute and the loss amount as text.
		/// </summary>
		private class seq3214_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned as-is as the first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created in the second step.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL path is read in the third step.
			/// </summary>
			IMFNode var3_current;

			public seq3214_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
				private seq3214_seq_ closure;

				/// <summary>
				/// States 1, 2 and 3 each pick the next item; 0 means all three have been returned.
				/// </summary>
				int state = 1;
				public Enumerator(seq3214_seq_ closure)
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
				/// No loop is needed because every state yields exactly one item; after the third,
				/// state is 0 and false follows.
				/// </summary>
				public bool MoveNext()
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
						// A new attribute with the value n is built on every enumeration, not once
						// per sequence.
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// The first STCGLossCF text is parsed as decimal, turned to an integer,
						// sent through ulong and back to decimal, then to double and to text; for
						// example text 1500 becomes 1500 at each step before being written as text
						// again. Any parse or conversion error arises here, during the third
						// MoveNext, not when the sequence is built.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer stage of the LTCGLossCF chain, built on seq3216_filter.
		/// </summary>
		private class seq3215_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3215_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3215_filter closure;
				/// <summary>
				/// Enumerator of seq3216_filter, created on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq3215_filter closure)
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
				/// Returns the next candidate that reaches an LTCGLossCF element, scanning with the
				/// same state machine as the STCGLossCF outer stage.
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
				      goto l0;
				    case 3:
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // Starts the LTCGLossCF chain's middle stage on the same captured input.
				    var2_filter = new seq3216_filter(closure.var1_filter_elements_qname).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      if (!var2_filter.MoveNext()) { state = 3; goto l1; }
				      // As with STCGLossCF, every step follows only the first matching child, so
				      // the test depends on document order.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) break;
				      state = 2;
				    }
				    // The ITR6 element itself is returned, ready for a seq3218_seq_ to read the
				    // amount from.
				    current = var2_filter.Current;
				    pos++;
				    return true;
				    l1:;
				    state = 0;
				    // Disposal cascades down to seq3217_filter through the middle stage.
				    MFEnumerator.Dispose(var2_filter);
				    var2_filter = null;
				    return false;
				  }
				  return false;
				}

				/// <summary>
				/// Early release of the middle and inner stages.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the LTCGLossCF chain; its test matches the STCGLossCF middle stage.
		/// </summary>
		private class seq3216_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3216_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3216_filter closure;
				/// <summary>
				/// Holds the seq3217_filter enumerator between calls.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq3216_filter closure)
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
				/// Keeps seq3217_filter results whose first ScheduleCFL has a
				/// LossCFFromPrev2ndYearFromAY child.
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
				      goto l0;
				    case 3:
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // Lazy creation, so nothing under ITR6 is read before the first advance.
				    var2_filter = new seq3217_filter(closure.var1_filter_elements_qname).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      if (!var2_filter.MoveNext()) { state = 3; goto l1; }
				      // Fails when ScheduleCFL lacks LossCFFromPrev2ndYearFromAY; such nodes are
				      // dropped without ending the scan.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
				      state = 2;
				    }
				    current = var2_filter.Current;
				    pos++;
				    return true;
				    l1:;
				    state = 0;
				    // End of input: free the inner enumerator before returning false.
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
		/// Innermost stage of the LTCGLossCF chain, reading ITR6 children of the first input node.
		/// </summary>
		private class seq3217_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3217_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3217_filter closure;
				/// <summary>
				/// Child enumerator over ITR6 elements, null before the first call and after
				/// cleanup.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq3217_filter closure)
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
				/// Yields ITR6 children that have at least one ScheduleCFL child.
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
				      goto l0;
				    case 3:
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // An empty input sequence gives Core.First nothing to return, so the ITR6
				    // lookup depends on what Core.FilterElements does with that result.
				    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto l1; }
				      // Checks only for the presence of ScheduleCFL, not for anything beneath it;
				      // deeper tests are left to the outer stages.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
				      state = 2;
				    }
				    current = var2_filter_elements_qname.Current;
				    pos++;
				    return true;
				    l1:;
				    state = 0;
				    // Runs once, when the ITR6 children run out.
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
		/// Three-item sequence for one node in the LTCGLossCF chain, laid out like seq3214_seq_.
		/// </summary>
		private class seq3218_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Source node for the LTCGLossCF amount read in the last step.
			/// </summary>
			IMFNode var3_current;

			public seq3218_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
				private seq3218_seq_ closure;

				int state = 1;
				public Enumerator(seq3218_seq_ closure)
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
				/// Each call advances one state and returns true until the three items are used up.
				/// </summary>
				public bool MoveNext()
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
						// Second item: a fresh attribute named by the stored QName with value n.
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Same conversion chain as the STCGLossCF sequence, but reading the first
						// LTCGLossCF under the first CarryFwdLossDetail.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Outer stage of the OthSrcLossRaceHorseCF chain, built on seq3220_filter.
		/// </summary>
		private class seq3219_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3219_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3219_filter closure;
				IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq3219_filter closure)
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
				/// Scans seq3220_filter results for ones that reach an OthSrcLossRaceHorseCF
				/// element.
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
				      goto l0;
				    case 3:
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // Middle stage created on demand from the captured input.
				    var2_filter = new seq3220_filter(closure.var1_filter_elements_qname).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      if (!var2_filter.MoveNext()) { state = 3; goto l1; }
				      // Same descent through ScheduleCFL, LossCFFromPrev2ndYearFromAY and
				      // CarryFwdLossDetail, ending at OthSrcLossRaceHorseCF.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) break;
				      state = 2;
				    }
				    // Match found: keep state 2 so the next call resumes scanning after this node.
				    current = var2_filter.Current;
				    pos++;
				    return true;
				    l1:;
				    // State 0 before disposing, so any later call returns false at once.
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
		/// Middle stage of the OthSrcLossRaceHorseCF chain.
		/// </summary>
		private class seq3220_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3220_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3220_filter closure;
				IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq3220_filter closure)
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
				/// Filters seq3221_filter output on the LossCFFromPrev2ndYearFromAY child of the
				/// first ScheduleCFL.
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
				      goto l0;
				    case 3:
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // Innermost stage for this chain, started only when this enumerator is first
				    // advanced.
				    var2_filter = new seq3221_filter(closure.var1_filter_elements_qname).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      if (!var2_filter.MoveNext()) { state = 3; goto l1; }
				      // Only presence is tested; the value under LossCFFromPrev2ndYearFromAY is
				      // not read here.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
				      state = 2;
				    }
				    current = var2_filter.Current;
				    pos++;
				    return true;
				    l1:;
				    state = 0;
				    MFEnumerator.Dispose(var2_filter);
				    var2_filter = null;
				    return false;
				  }
				  return false;
				}

				/// <summary>
				/// Frees seq3221_filter's enumerator when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost stage of the OthSrcLossRaceHorseCF chain.
		/// </summary>
		private class seq3221_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq3221_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3221_filter closure;
				IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq3221_filter closure)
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
				/// Yields ITR6 children of the first input node that have a ScheduleCFL child.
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
				      goto l0;
				    case 3:
				      goto l1;
				    default:
				      continue;
				    }
				    state = 2;
				    // The element enumerator is taken here and held across calls, so each ITR6
				    // child is visited once per enumeration.
				    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				    l0:;
				    while (true)
				    {
				      state = 2;
				      if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto l1; }
				      // Nodes without ScheduleCFL are passed over and the loop moves on to the
				      // next ITR6 child.
				      if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
				      state = 2;
				    }
				    current = var2_filter_elements_qname.Current;
				    pos++;
				    return true;
				    l1:;
				    state = 0;
				    // Last step of the scan: the element enumerator is released and cleared.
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

		private partial class seq3222_seq_ : IEnumerable
		{
			/// <summary>
			/// Stored by the constructor for the enumerator to use.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;

			/// <summary>
			/// Only captures the three values; nothing is read from the tree until enumeration.
			/// </summary>
			public seq3222_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Link back to the owning sequence for its stored values.
				/// </summary>
				private seq3222_seq_ closure;

				/// <summary>
				/// Enumeration begins in state 1.
				/// </summary>
				int state = 1;
				public Enumerator(seq3222_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts state and pos to 0, which ends enumeration rather than restarting it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Items returned so far by this enumerator.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
