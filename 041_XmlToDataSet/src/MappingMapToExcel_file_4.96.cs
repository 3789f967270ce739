/*
 * Builds lazy, single-pass sequences over tax-return XML nodes: the filter classes pick ITR4
 * element nodes, and the seq classes turn a matched node into a three-item sequence. Each *_filter
 * class scans a set of candidates and yields only those whose ScheduleCYLA subtree contains a
 * given element. Its candidates are either the ITR4 children of the first item in its source, or
 * the output of another filter. Filters chain this way: seq1055 runs over seq1056, seq1058 over
 * seq1059 and seq1061 over seq1062, so a node must pass both tests. Each *_seq_ class yields two
 * given nodes, then a numeric text read from a path under ScheduleCYLA and passed through decimal,
 * integer and double conversions. Every enumerator is a state machine in which 1 means not
 * started, 2 means paused inside the scan, and 0 means finished.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
{
	private partial class seq1051_filter : System.Collections.IEnumerable
	{
		// ---------------------------------------------------------------------
		private partial class Enumerator
			: IMFEnumerator
		{
			/// <summary>
			/// Finds the next ITR4 node whose first ScheduleCYLA child has an STCG child, resuming
			/// where the previous call stopped. The switch maps the saved state to a resume point.
			/// State 0 skips the outer loop entirely, so a finished enumerator keeps returning
			/// false.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						// State 1, the first call, leaves the switch and falls into the setup step
						// below.
						case 1:
							break;
						case 2:
							// State 2 resumes the scan, so the inner enumerator moves past the
							// node that the last call returned.
							goto L0;
						case 3:
							// State 3 goes straight to cleanup; it is set only just before the
							// jump to L1, so later calls never see it.
							goto L1;
					}
					
					this.state = 2;
					// Only the first item of the source is used, and its ITR4 children become the
					// candidates. The inner enumerator is kept in a field rather than a local so
					// the next call can continue it. The cast throws InvalidCastException if First
					// returns an object that is not a node.
					this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();

			L0: while (true)
					{
						// State is set to 2 before each advance, so a call that returns with a
						// match makes the next call re-enter this loop.
						this.state = 2;
						if (!this.var2_filter_elements_qname.MoveNext())
						{
							// The candidates have run out, so control goes to L1, which disposes
							// the inner enumerator and marks the sequence finished.
							this.state = 3; goto L1;
						}
						
						// Goes from the candidate to its first ScheduleCYLA child and keeps the
						// candidate only when Exists reports at least one STCG element under it.
						// Non-matching candidates loop back for the next one.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))
						{
							break;
						}
						
						this.state = 2;
					}
					
						// The match becomes Current and pos counts it, so Position reads 1 after
						// the first yield, 2 after the second, and so on.
						this.current = this.var2_filter_elements_qname.Current;
						++pos;
						return true;
						
			L1: ;
					// Cleanup runs once, at the end of the candidates. State 0 makes every later
					// call return false, and the inner enumerator is disposed and then dropped.
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
					return false;
				}

				// Reached only when state was already 0 on entry, such as after cleanup or Reset.
				return false;
			}

			/// <summary>
			/// Releases the inner enumerator when a caller stops before the end. After a full pass,
			/// L1 has already disposed it and set the field to null.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Three-item sequence: the two attribute nodes given to the constructor, then text from the
	/// IncOfCurYrAfterSetOff element. That element is reached through ScheduleCYLA, STCG and
	/// IncCYLA under var3_current.
	/// </summary>
	private class seq1052_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Only stores the three nodes. Nothing is read from var3_current until the third MoveNext,
		/// so that node's tree is walked lazily.
		/// </summary>
		public seq1052_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		
		/// <summary>
		/// Each call returns a new enumerator starting in state 1. The sequence can therefore be
		/// walked more than once, and each pass recomputes the third item.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1052_seq_ closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Setting state to 0 puts the enumerator in its finished state, so MoveNext then
			/// returns false. A fresh pass needs a new enumerator from GetEnumerator.
			/// </summary>
			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1052_seq_ closure;
			
			/// <summary>
			/// Holds the last item yielded. Before the first MoveNext it is null.
			/// </summary>
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// 1 yields the first attribute node, 2 the second, 3 the computed text, and 0 means
			/// done.
			/// </summary>
			int state = 1;
			/// <summary>
			/// Each call emits one item and moves state one step on; after three true results the
			/// loop is skipped and the method returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch(this.state)
					{
						case 1:
							this.state = 2;
							// The nodes are yielded exactly as passed to the constructor, without
							// any check or copy here.
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							this.state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							this.state = 0;
							// At each level the path takes the first match: ScheduleCYLA, then
							// STCG, then IncCYLA, then IncOfCurYrAfterSetOff. That node's text is
							// parsed as a decimal, brought to an integer and an unsigned long, and
							// then goes back through decimal and double to a string. For example,
							// a text of 45000 stays the whole number 45000 through every step and
							// comes out as the string form of the double 45000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
				}

				// Reached once state is 0, either after the third item or after Reset.
				return false;
			}
			
			/// <summary>
			/// There is nothing to release, because this enumerator holds no inner enumerator and
			/// computes its items directly.
			/// </summary>
			public void Dispose()
			{
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Runs the same scan as seq1051_filter over the ITR4 children of the first source item, but
	/// keeps nodes whose first ScheduleCYLA child has an LTCG child.
	/// </summary>
	private class seq1053_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Stores the source without enumerating it; the first MoveNext of an enumerator reads it.
		/// </summary>
		public seq1053_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1053_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			/// <summary>
			/// Shared by every enumerator of this instance, which only reads its source field.
			/// </summary>
			seq1053_filter closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// Candidate enumerator, assigned on the first MoveNext. It is null before that and
			/// again after cleanup or Dispose.
			/// </summary>
			System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;
			/// <summary>
			/// Works as the MoveNext of seq1051_filter, with LTCG instead of STCG in the test.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					
					this.state = 2;
					// Takes the ITR4 children of the first item of the stored source; any further
					// source items are ignored.
					this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();

			L0: while (true)
					{
						// Kept at 2 before each advance so a returned match can resume here on the
						// next call.
						this.state = 2;
						if (!this.var2_filter_elements_qname.MoveNext())
						{
							this.state = 3; goto L1;
						}
						
						// Keeps the candidate only if Exists finds an LTCG element under its first
						// ScheduleCYLA child.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))
						{
							break;
						}
						
						this.state = 2;
					}
					
						// The match is exposed through Current, and pos counts the matches yielded
						// so far.
						this.current = this.var2_filter_elements_qname.Current;
						++pos;
						return true;
						
			L1: ;
					// End of candidates: mark finished, then dispose and drop the inner
					// enumerator, in that order.
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
					return false;
				}

				return false;
			}

			/// <summary>
			/// Covers early abandonment, when a caller stops before the end; after a full pass the
			/// field is already null.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Like seq1052_seq_, but the third item comes from IncOfCurYrUnderThatHead under ScheduleCYLA,
	/// LTCG and IncCYLA.
	/// </summary>
	private class seq1054_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Stores the nodes; the third item is worked out only when it is asked for.
		/// </summary>
		public seq1054_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1054_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1054_seq_ closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// 1, 2 and 3 select which item the next call yields; 0 ends the sequence.
			/// </summary>
			int state = 1;
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch(this.state)
					{
						case 1:
							this.state = 2;
							// The first yield is the first constructor argument, unchanged.
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							this.state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							this.state = 0;
							// Follows the first match at each level under var3_current. The text
							// then goes through the same decimal, integer, unsigned long, decimal
							// and double conversions as in seq1052_seq_. A text of 1200 comes out
							// as the string form of the double 1200.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
				}

				return false;
			}
			
			/// <summary>
			/// No inner enumerator, so nothing is disposed here.
			/// </summary>
			public void Dispose()
			{
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Filters the output of a seq1056_filter over the same source. A node is kept only if it also
	/// has HPlossCurYrSetoff under ScheduleCYLA, LTCG and IncCYLA.
	/// </summary>
	private class seq1055_filter : System.Collections.IEnumerable
	{
		public seq1055_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1055_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1055_filter closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// Enumerator of the inner seq1056_filter, created on the first MoveNext. Disposing it
			/// also releases that filter's own ITR4 enumerator through its Dispose.
			/// </summary>
			System.Collections.IEnumerator var2_filter;

			int state = 1;
			/// <summary>
			/// Pulls candidates from the inner filter one at a time. A node that the inner filter
			/// rejects never reaches the test here, so both the LTCG condition and the
			/// HPlossCurYrSetoff condition hold for every item yielded.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					
					this.state = 2;
					// A new inner filter is built over this class's source, so the ITR4 selection
					// happens inside that filter rather than here.
					this.var2_filter = new seq1056_filter(this.closure.var1_filter_elements_qname).GetEnumerator();

			L0: while (true)
					{
						this.state = 2;
						if (!this.var2_filter.MoveNext())
						{
							this.state = 3; goto L1;
						}
						
						// Descends by first match through ScheduleCYLA, LTCG and IncCYLA, and
						// requires at least one HPlossCurYrSetoff element there.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
						{
							break;
						}
						
						this.state = 2;
					}
					
						// Yields the node itself, not the HPlossCurYrSetoff element found by the
						// test.
						this.current = this.var2_filter.Current;
						++pos;
						return true;
						
			L1: ;
					this.state = 0;
					// Disposing the inner filter's enumerator lets it release its own candidate
					// enumerator as well.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					return false;
				}

				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Same test as seq1053_filter: ITR4 children of the first source item whose first ScheduleCYLA
	/// child has an LTCG child. Here it supplies candidates to seq1055_filter.
	/// </summary>
	private class seq1056_filter : System.Collections.IEnumerable
	{
		public seq1056_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1056_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1056_filter closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					
					this.state = 2;
					// Builds the candidate list from the first source item's ITR4 children when
					// the first call runs.
					this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();

			L0: while (true)
					{
						this.state = 2;
						if (!this.var2_filter_elements_qname.MoveNext())
						{
							this.state = 3; goto L1;
						}
						
						// Keeps the candidate when its first ScheduleCYLA child contains an LTCG
						// element.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))
						{
							break;
						}
						
						this.state = 2;
					}
					
						this.current = this.var2_filter_elements_qname.Current;
						++pos;
						return true;
						
			L1: ;
					// Finished: later calls return false, and the candidate enumerator is
					// released.
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
					return false;
				}

				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Three-item sequence whose third item reads the same HPlossCurYrSetoff element that
	/// seq1055_filter requires to exist.
	/// </summary>
	private class seq1057_seq_ : System.Collections.IEnumerable
	{
		public seq1057_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1057_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1057_seq_ closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			int state = 1;
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch(this.state)
					{
						case 1:
							this.state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							this.state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							this.state = 0;
							// Takes the first ScheduleCYLA, LTCG, IncCYLA and HPlossCurYrSetoff in
							// turn. The text is converted as in the other seq classes, so a text
							// of 800 ends as the string form of the double 800.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
				}

				return false;
			}
			
			/// <summary>
			/// Holds nothing that needs disposing.
			/// </summary>
			public void Dispose()
			{
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Filters the output of a seq1059_filter over the same source. A node is kept only if it also
	/// has BusLossSetoff under ScheduleCYLA, LTCG and IncCYLA.
	/// </summary>
	private class seq1058_filter : System.Collections.IEnumerable
	{
		public seq1058_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1058_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1058_filter closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			System.Collections.IEnumerator var2_filter;

			int state = 1;
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					
					this.state = 2;
					// A new inner filter per enumerator keeps passes independent of each other, so
					// two enumerators never share a position.
					this.var2_filter = new seq1059_filter(this.closure.var1_filter_elements_qname).GetEnumerator();

			L0: while (true)
					{
						this.state = 2;
						if (!this.var2_filter.MoveNext())
						{
							this.state = 3; goto L1;
						}
						
						// Requires at least one BusLossSetoff element under the first IncCYLA of
						// the first LTCG of the first ScheduleCYLA.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
						{
							break;
						}
						
						this.state = 2;
					}
					
						this.current = this.var2_filter.Current;
						++pos;
						return true;
						
			L1: ;
					this.state = 0;
					// End of the inner filter's items: this sequence finishes and the inner
					// enumerator is disposed.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					return false;
				}

				return false;
			}

			/// <summary>
			/// Releases the inner filter's enumerator, and through it that filter's candidates,
			/// when iteration stops early.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Supplies candidates to seq1058_filter: ITR4 children of the first source item that have LTCG
	/// under their first ScheduleCYLA.
	/// </summary>
	private class seq1059_filter : System.Collections.IEnumerable
	{
		public seq1059_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1059_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1059_filter closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					
					this.state = 2;
					// Only the first source item is used as the parent of the candidates.
					this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();

			L0: while (true)
					{
						this.state = 2;
						if (!this.var2_filter_elements_qname.MoveNext())
						{
							this.state = 3; goto L1;
						}
						
						// The same LTCG test used by seq1053_filter and seq1056_filter.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))
						{
							break;
						}
						
						this.state = 2;
					}
					
						this.current = this.var2_filter_elements_qname.Current;
						++pos;
						return true;
						
			L1: ;
					this.state = 0;
					// Disposed once at the end of the candidates, after state has been set to 0.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
					return false;
				}

				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Three-item sequence whose third item reads the BusLossSetoff element that seq1058_filter
	/// requires to exist.
	/// </summary>
	private class seq1060_seq_ : System.Collections.IEnumerable
	{
		public seq1060_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1060_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1060_seq_ closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			int state = 1;
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch(this.state)
					{
						case 1:
							this.state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							this.state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							this.state = 0;
							// Converts the first BusLossSetoff text found along ScheduleCYLA, LTCG
							// and IncCYLA. A text of 300 becomes the string form of the double
							// 300.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
				}

				return false;
			}
			
			/// <summary>
			/// Nothing to release.
			/// </summary>
			public void Dispose()
			{
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	/// <summary>
	/// Filters the output of a seq1062_filter over the same source, keeping nodes that have
	/// OthSrcLossNoRaceHorseSetoff under ScheduleCYLA, LTCG and IncCYLA.
	/// </summary>
	private class seq1061_filter : System.Collections.IEnumerable
	{
		public seq1061_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		// ---------------------------------------------------------------------
		private class Enumerator
			: IMFEnumerator
		{
			public Enumerator(seq1061_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}

			seq1061_filter closure;
			
			object current;
			int pos;
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			System.Collections.IEnumerator var2_filter;

			int state = 1;
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
					}
					
					this.state = 2;
					// The inner filter gets the same source sequence, so both stages start from
					// the same data.
					this.var2_filter = new seq1062_filter(this.closure.var1_filter_elements_qname).GetEnumerator();

			L0: while (true)
					{
						this.state = 2;
						if (!this.var2_filter.MoveNext())
						{
							this.state = 3; goto L1;
						}
						
						// Keeps the candidate only if Exists finds OthSrcLossNoRaceHorseSetoff at
						// the end of the first-match path.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
						{
							break;
						}
						
						this.state = 2;
					}
					
						// Yields the candidate node itself, and Position counts how many have
						// passed.
						this.current = this.var2_filter.Current;
						++pos;
						return true;
						
			L1: ;
					this.state = 0;
					// Finished: every later call returns false, and the inner filter's enumerator
					// is released.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					return false;
				}

				return false;
			}

			public void Dispose()
			{
				// Handles a caller that stops early; after a full pass the field is already null.
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
			}
		} // class Enumerator
		// ---------------------------------------------------------------------
	}
	
	private partial class seq1062_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Source sequence passed in by seq1061_filter, which builds this filter over its own
		/// source.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;
	}
}


}
