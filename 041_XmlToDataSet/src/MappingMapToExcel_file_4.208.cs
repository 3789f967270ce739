/*
 * Builds lazily evaluated sequences that the Altova Mapforce runtime walks one item at a time
 * through MoveNext and Current. Each filter class takes the first node of its input, goes through
 * that node's ITR4 child elements, and yields only those that have a PARTA_OI child in the master
 * namespace. Each seq class yields exactly three items per pass: the two attribute nodes given to
 * its constructor, then a string built from one amount element under PARTA_OI/AmtDisallUs37 of a
 * third node. Every enumerator is a small state machine whose state field fixes the order of these
 * yields, and state 0 ends the sequence.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2373_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three values in a fixed order, one per call: state 1 returns the first
				/// attribute node, state 2 the second, and state 3 the converted LawVoilatPenalExp
				/// amount. Each step sets the next state before it returns, so the following call
				/// resumes at the next item. pos counts the items handed out, so it reads 3 after
				/// the last one.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos; // [1]
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos; // [2]
							return true;
						case 3:
							// State is set to 0 before the amount is computed, so the fourth call
							// falls through the switch and returns false. This holds even if the
							// conversion below throws partway through.
							state = 0;
							// Takes the first PARTA_OI child of var3_current, then its first
							// AmtDisallUs37 child, then that child's first LawVoilatPenalExp
							// element. It parses the element's text as a decimal and passes it
							// through integer, unsigned long, decimal and double conversions
							// before formatting it as a string. Text such as 1500.75 is therefore
							// reduced to a whole-number value before it is emitted again as text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LawVoilatPenalExp", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos; // [3]
							return true;
						}
						// Reached only when state is 0, that is, after the third item has been
						// yielded.
						return false;
					}
				}
				/// <summary>
				/// MoveNext opens no inner enumerator here, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Selects, from the first node of the input sequence, the ITR4 child elements that have at
		/// least one PARTA_OI child. The constructor only stores the input; no work happens until
		/// an enumerator is advanced.
		/// </summary>
		private class seq2374_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence. Only its first item is used, and it is cast to IMFNode each
			/// time an enumerator starts.
			/// </summary>
			IEnumerable var1_filter_elements_qname; // [node]

			public seq2374_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator with its own state and position, so the same
			/// filter can be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2374_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is created on the first MoveNext and
				/// released and set to null when the children run out or on Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname; // [node]
				/// <summary>
				/// 1 means not started, 2 means scanning the ITR4 children, 3 means finishing, and
				/// 0 means finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq2374_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which no case handles, so later MoveNext calls return false
				/// instead of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, which for a filter is the 1-based index of
				/// Current among the matching children.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Filters the children of the first source node by the qualified name
							// ITR4 in the ITR4 namespace. For example, a source node with three
							// ITR4 children gives an enumerator over those three.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							// The jump lets the first call both open the children and return the
							// first match.
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// Children without a PARTA_OI element in the master namespace are
							// skipped by looping back to case 2. For example, if only the second
							// of three ITR4 children has PARTA_OI, the first call returns that
							// second child, and the next call skips the third and ends the
							// sequence.
							if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; // [1]
							return true;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as the scan completes, not
							// only when Dispose is called. Setting it to null records that nothing
							// is held any longer.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
				}
				/// <summary>
				/// Covers enumeration that is abandoned before the end, when case 3 has not yet
				/// released the inner enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence: the two attribute nodes, then the OthPenalFineExp amount taken from
		/// PARTA_OI/AmtDisallUs37 under var3_current.
		/// </summary>
		private class seq2375_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose PARTA_OI path supplies the third item. It is read only when the third
			/// item is requested.
			/// </summary>
			IMFNode var3_current;

			public seq2375_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2375_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute node; 0 means
				/// finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq2375_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the filter enumerators, Reset moves to state 0, which ends the sequence
				/// for any later MoveNext.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos; // [1]
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos; // [2]
							return true;
						case 3:
							state = 0;
							// Uses the same conversion chain as the other amount items. Each First
							// picks only the first match at its level, so any further PARTA_OI or
							// AmtDisallUs37 elements are not looked at.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthPenalFineExp", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos; // [3]
							return true;
						}
						// Reached once state is 0, either after the third item or after Reset.
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same ITR4/PARTA_OI selection as seq2374_filter, in a separate class with its own
		/// enumerator.
		/// </summary>
		private class seq2376_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname; // [node]

			public seq2376_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				seq2376_filter closure;
				IEnumerator var2_filter_elements_qname; // [node]
				int state = 1;

				public Enumerator(seq2376_filter closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first source item counts; further items in
							// var1_filter_elements_qname are never visited.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// Exists only checks that a PARTA_OI element is present, so an empty
							// PARTA_OI element still lets its ITR4 parent through.
							if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; // [1]
							return true;
						case 3:
							state = 0;
							// After this step state is 0, so further calls return false without
							// touching the released enumerator.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
				}
				public void Dispose()
				{
					// Releases the ITR4 child enumerator if the walk was stopped early.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with the OffenceExp amount from PARTA_OI/AmtDisallUs37 under
		/// var3_current.
		/// </summary>
		private class seq2377_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;

			public seq2377_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2377_seq_ closure;
				/// <summary>
				/// Moves 1 → 2 → 3 → 0, yielding one item per step.
				/// </summary>
				int state = 1;

				public Enumerator(seq2377_seq_ closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos; // [1]
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos; // [2]
							return true;
						case 3:
							state = 0;
							// Reads the first OffenceExp under the first AmtDisallUs37 of the
							// first PARTA_OI. The text is parsed as a decimal and becomes a string
							// holding a whole-number value after the integer, unsigned long and
							// double conversions.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OffenceExp", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos; // [3]
							return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Another ITR4 filter that keeps only the children with a PARTA_OI element.
		/// </summary>
		private class seq2378_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname; // [node]

			public seq2378_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				seq2378_filter closure;
				IEnumerator var2_filter_elements_qname; // [node]
				int state = 1;

				public Enumerator(seq2378_filter closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner enumerator is built from the first source node when the
							// first MoveNext runs, not when the constructor runs.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// A non-matching child loops back within the same call, so a single
							// MoveNext may consume several children before it returns.
							if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; // [1]
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with the ContigentLiability amount from
		/// PARTA_OI/AmtDisallUs37 under var3_current.
		/// </summary>
		private class seq2379_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;

			public seq2379_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2379_seq_ closure;
				int state = 1;

				public Enumerator(seq2379_seq_ closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos; // [1]
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos; // [2]
							return true;
						case 3:
							state = 0;
							// Same path and conversions as the other seq classes, with
							// ContigentLiability in the master namespace as the last element name.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ContigentLiability", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos; // [3]
							return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// ITR4 filter with the same PARTA_OI presence test as the classes above.
		/// </summary>
		private class seq2380_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname; // [node]

			public seq2380_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				seq2380_filter closure;
				IEnumerator var2_filter_elements_qname; // [node]
				int state = 1;

				public Enumerator(seq2380_filter closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// A child is yielded only if its PARTA_OI lookup gives a non-empty
							// sequence; otherwise scanning continues with the next ITR4 child.
							if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; // [1]
							return true;
						case 3:
							state = 0;
							// This is the only normal end of the scan; state 0 then makes every
							// later call return false.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with the AmtNotPartTotInc amount from PARTA_OI/AmtDisallUs37
		/// under var3_current.
		/// </summary>
		private class seq2381_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;

			public seq2381_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2381_seq_ closure;
				int state = 1;

				public Enumerator(seq2381_seq_ closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos; // [1]
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos; // [2]
							return true;
						case 3:
							state = 0;
							// Picks AmtNotPartTotInc at the deepest level. The text is parsed,
							// reduced to an integer value and formatted from a double.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtNotPartTotInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos; // [3]
							return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// ITR4 filter that yields the children of the first source node that have a PARTA_OI
		/// element.
		/// </summary>
		private class seq2382_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname; // [node]

			public seq2382_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				seq2382_filter closure;
				IEnumerator var2_filter_elements_qname; // [node]
				int state = 1;

				public Enumerator(seq2382_filter closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Both names are qualified: ITR4 is matched in its own namespace,
							// while PARTA_OI is matched in the master namespace.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// The current ITR4 child is returned as is; only the presence of
							// PARTA_OI is checked, not its content.
							if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; // [1]
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with the OthAmtNotAllowUs37 amount from
		/// PARTA_OI/AmtDisallUs37 under var3_current.
		/// </summary>
		private class seq2383_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;

			public seq2383_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2383_seq_ closure;
				int state = 1;

				public Enumerator(seq2383_seq_ closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos; // [1]
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos; // [2]
							return true;
						case 3:
							state = 0;
							// Reads OthAmtNotAllowUs37 through the same PARTA_OI and AmtDisallUs37
							// steps and the same chain of numeric conversions.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthAmtNotAllowUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos; // [3]
							return true;
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Another ITR4 filter with the PARTA_OI presence test.
		/// </summary>
		private class seq2384_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname; // [node]

			public seq2384_filter(IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				seq2384_filter closure;
				IEnumerator var2_filter_elements_qname; // [node]
				int state = 1;

				public Enumerator(seq2384_filter closure)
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
					while (true)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// As in the other filters, each yielded ITR4 child has at least one
							// PARTA_OI child in the master namespace.
							if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								goto case 2;
							current = var2_filter_elements_qname.Current;
							++pos; // [1]
							return true;
						case 3:
							state = 0;
							// Releases the ITR4 child enumerator once no children remain.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq2385_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes yielded as the first and second items, followed by
			/// var3_current, the node whose PARTA_OI path supplies the third item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		}
	}
}
