/*
 * Builds lazy node sequences that read figures from the ScheduleDOA section of ITR6 input, under
 * its Building, Rate100 and DepreciationDetail elements. Filter enumerators are stacked in chains.
 * The innermost link takes the ITR6 children of the first input node that have a ScheduleDOA
 * child. Each outer link keeps only the items where one more step of the ScheduleDOA, Building,
 * Rate100 path exists. The seq_ classes yield three items in a fixed order: a given attribute
 * node, a new attribute whose value is n, and the converted text of one DepreciationDetail leaf.
 * Every enumerator is a state machine whose state field decides where MoveNext resumes, and a
 * filter disposes the inner enumerator it opens.
 */
namespace XmlToDataSet {
	using Altova.Mapforce;
	/// <summary>
	/// Mapping processing instructions
	/// </summary>
	public partial class MappingMapToExcel_file_6: global::Altova.TraceProvider  {
		private partial class seq1867_filter : System.Collections.IEnumerable  {
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Pulls items from a seq1868_filter enumerator and yields only those whose first
				/// ScheduleDOA child has at least one Building child; state 1 opens the inner
				/// enumerator, state 2 resumes pulling from it, and state 3 or exhaustion releases
				/// it.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so a call made after the end falls through to return
					// false without touching the inner enumerator.
					while (this.state != 0)
					{
						switch (this.state)
						{
							// On the first call, break leaves the switch and reaches the setup
							// code below it.
							case 1: //enumerator start 
								break;
							case 2: //save current output and move to next input
								// Resumes inside the pull loop, so the inner enumerator keeps its
								// position between calls instead of being recreated.
								goto l0;
							case 3: //end of filter  at a level
								// Jumps to the cleanup block, which ends the sequence.
								goto l1;
							default: //not possible
								continue;
						}
						this.state = 2;
						// The inner filter receives the same input enumerable, so both levels
						// start from the same first input node.
						var2_filter = new seq1868_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// Re-entry point for later calls; the loop below advances the inner
						// enumerator until an item passes the test or the input runs out.
						l0:;
						while(true)
						{
							// Stored before each pull, so a return from inside this loop leaves
							// the machine ready to resume here on the next call.
							this.state = 2;
							if (!this.var2_filter.MoveNext()) 
							{
								// Exhausting the inner sequence sends control to the
								// end-of-sequence block and yields nothing more.
								this.state = 3;
								goto l1;
							} 
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)this.var2_filter.Current))))) 
							{
								// A match leaves the loop with the inner enumerator still
								// positioned on the matching item.
								break;
							}
							this.state = 2;
						}
						// The matching inner item itself is yielded, not the Building node used by
						// the test. Position counts the yields, so after two matches it is 2.
						this.current = this.var2_filter.Current;
						++this.pos;
						return true;
						// End of the sequence: the state is set to 0 before the inner enumerator
						// is released, so later MoveNext calls return false at once.
						l1:;
						this.state = 0;
						// Releases the inner enumerator and clears the field, so Dispose called
						// afterwards sees no enumerator to release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops early release the inner enumerator it opened partway
				/// through the sequence.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of its chain. It yields the ITR6 children of the first node of its
		/// input that contain a ScheduleDOA element.
		/// </summary>
		private class seq1868_filter : System.Collections.IEnumerable  {
			/// <summary>
			/// Input sequence. Only its first node is read, and it is read again each time a new
			/// enumerator starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1868_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so the sequence can be walked
			/// several times, and each walk re-reads the input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Walks the ITR6 children and stops on each child that has a ScheduleDOA.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Item returned by the most recent successful MoveNext; it keeps that value after
				/// the end is reached.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far; it is reported by Position.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owner sequence, kept so that MoveNext can reach the input enumerable when it
				/// opens its child enumerator.
				/// </summary>
				private seq1868_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is opened in state 1 and cleared when the
				/// sequence ends or is disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 = not started, 2 = suspended inside the pull loop, 3 = end reached, 0 =
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator( seq1868_filter closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// One-based index of the current item, or 0 before the first successful MoveNext.
				/// </summary>
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				/// <summary>
				/// Same resume scheme as the other filters, except that the items come from a
				/// direct element filter instead of a nested filter sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								break;
							case 2: //save current output and move to next input
								goto l0;
							case 3: //end of filter  at a level
								goto l1;
							default: //not possible
								continue;
						}
						this.state = 2;
						// Takes the first node of the input and enumerates its ITR6 children. Any
						// input nodes after the first are never examined.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						// Later calls land here and continue with the next ITR6 child.
						l0:;
						while(true)
						{
							this.state = 2;
							// When no ITR6 children are left, the enumeration moves to its end.
							if (!this.var2_filter_elements_qname.MoveNext()) 
							{
								this.state = 3;
								goto l1;
							} 
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) 
							{
								// Only the existence of a ScheduleDOA child is tested here. How
								// many there are and what they contain does not matter at this
								// level.
								break;
							}
							this.state = 2;
						}
						// Yields the ITR6 element itself; the outer filters then walk into its
						// ScheduleDOA element.
						this.current = this.var2_filter_elements_qname.Current;
						++this.pos;
						return true;
						// Cleanup shared by the exhaustion path and by state 3.
						l1:;
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Frees the child enumerator if enumeration stops before its end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence: the supplied attribute node, an attribute named by the given
		/// QName with value n, and the TotalDepreciation text read under var3_current.
		/// </summary>
		private class seq1869_seq_ : System.Collections.IEnumerable  {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built on the second step.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleDOA path is read on the third step. Nothing is read from
			/// it until that step is reached.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq1869_seq_( global::Altova.Mapforce.IMFNode var1_create_attribute_qname,  global::Altova.Types.QName var2_create_qname,  global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each enumerator starts at state 1, so every walk produces the three items again and
			/// re-reads the node each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Has no inner enumerator; the state field alone selects which of the three items
			/// comes next.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1869_seq_ closure;
				private int state = 1;

				public Enumerator( seq1869_seq_ closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				/// <summary>
				/// Each call yields one item and advances the state: 1 to 2, 2 to 3, 3 to 0. The
				/// fourth call finds state 0 and returns false, so Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							// First item: the stored attribute node, returned as it is.
							case 1: //enumerator start 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								++this.pos;
								return true;
							// Second item: a newly created attribute, built at the moment it is
							// requested.
							case 2: //save current output and move to next input
								this.state = 3;
								// A new attribute object is created on each walk, because nothing
								// caches it.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box(@"n"));
								++this.pos;
								return true;
							// Third and last item. Setting the state to 0 first makes sure that no
							// further items follow.
							case 3:
								this.state = 0;
								// Follows the first ScheduleDOA, Building, Rate100 and
								// DepreciationDetail at each step down to TotalDepreciation. Its
								// text is parsed as a decimal, then passed through the integer,
								// unsigned long, decimal and double conversions, and finally
								// turned into text. An integral value such as 500 keeps its
								// numeric value through every step.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"TotalDepreciation", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								++this.pos;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// There is nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Outermost filter of the second chain. It yields the ITR6 items from seq1871_filter whose
		/// first ScheduleDOA has a first Building with a Rate100 child.
		/// </summary>
		private class seq1870_filter : System.Collections.IEnumerable  {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1870_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1870_filter closure;
				/// <summary>
				/// Enumerator over seq1871_filter, opened on the first MoveNext call.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator( seq1870_filter closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								break;
							case 2: //save current output and move to next input
								goto l0;
							case 3: //end of filter  at a level
								goto l1;
							default: //not possible
								continue;
						}
						this.state = 2;
						// Builds the middle filter level over the same input. That level already
						// guarantees a ScheduleDOA with a Building child, so the Rate100 test
						// below only adds one step.
						var2_filter = new seq1871_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l0:;
						while(true)
						{
							this.state = 2;
							if (!this.var2_filter.MoveNext()) 
							{
								this.state = 3;
								goto l1;
							} 
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)this.var2_filter.Current))))))) 
							{
								break;
							}
							this.state = 2;
						}
						// Yields the ITR6 item that passed all three path checks.
						this.current = this.var2_filter.Current;
						++this.pos;
						return true;
						l1:;
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the whole chain below this level through its single inner enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the second chain. It keeps the ITR6 items from seq1872_filter whose
		/// first ScheduleDOA contains a Building.
		/// </summary>
		private class seq1871_filter : System.Collections.IEnumerable  {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1871_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1871_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator( seq1871_filter closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								break;
							case 2: //save current output and move to next input
								goto l0;
							case 3: //end of filter  at a level
								goto l1;
							default: //not possible
								continue;
						}
						this.state = 2;
						// Opens the innermost level, which supplies ITR6 children that already
						// have a ScheduleDOA.
						var2_filter = new seq1872_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l0:;
						while(true)
						{
							this.state = 2;
							if (!this.var2_filter.MoveNext()) 
							{
								this.state = 3;
								goto l1;
							} 
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)this.var2_filter.Current))))) 
							{
								// A match suspends this level in state 2; the next call resumes at
								// the label above and pulls the following item.
								break;
							}
							this.state = 2;
						}
						this.current = this.var2_filter.Current;
						++this.pos;
						return true;
						l1:;
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the second chain. Its code matches seq1868_filter: ITR6 children of
		/// the first input node that contain a ScheduleDOA.
		/// </summary>
		private class seq1872_filter : System.Collections.IEnumerable  {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1872_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1872_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator( seq1872_filter closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								break;
							case 2: //save current output and move to next input
								goto l0;
							case 3: //end of filter  at a level
								goto l1;
							default: //not possible
								continue;
						}
						this.state = 2;
						// Only the first node of the input sequence is examined, and this happens
						// once per enumerator, on the first call.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						l0:;
						while(true)
						{
							this.state = 2;
							if (!this.var2_filter_elements_qname.MoveNext()) 
							{
								this.state = 3;
								goto l1;
							} 
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) 
							{
								// An ITR6 child without ScheduleDOA is skipped, and the loop pulls
								// the next one.
								break;
							}
							this.state = 2;
						}
						this.current = this.var2_filter_elements_qname.Current;
						++this.pos;
						return true;
						l1:;
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence that is built like seq1869_seq_, but its third item reads the
		/// ExpdrOnTrforSaleAsset leaf of the first DepreciationDetail.
		/// </summary>
		private class seq1873_seq_ : System.Collections.IEnumerable  {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq1873_seq_( global::Altova.Mapforce.IMFNode var1_create_attribute_qname,  global::Altova.Types.QName var2_create_qname,  global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1873_seq_ closure;
				private int state = 1;

				public Enumerator( seq1873_seq_ closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								++this.pos;
								return true;
							case 2: //save current output and move to next input
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box(@"n"));
								++this.pos;
								return true;
							case 3:
								this.state = 0;
								// Reads ExpdrOnTrforSaleAsset along the same first-match path and
								// passes it through the same decimal, integer and unsigned long
								// conversion chain before it is turned into text.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ExpdrOnTrforSaleAsset", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								++this.pos;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so Dispose has no work to do.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Outermost filter of the third chain. Its test is the same as in seq1870_filter, and it
		/// wraps a fresh seq1875_filter over its own input.
		/// </summary>
		private class seq1874_filter : System.Collections.IEnumerable  {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1874_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1874_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator( seq1874_filter closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								break;
							case 2: //save current output and move to next input
								goto l0;
							case 3: //end of filter  at a level
								goto l1;
							default: //not possible
								continue;
						}
						this.state = 2;
						// Each enumerator of this level builds its own inner chain, so the two
						// enumerations share no position.
						var2_filter = new seq1875_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l0:;
						while(true)
						{
							this.state = 2;
							if (!this.var2_filter.MoveNext()) 
							{
								this.state = 3;
								goto l1;
							} 
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)this.var2_filter.Current))))))) 
							{
								// The item passes only when the first ScheduleDOA, its first
								// Building and a Rate100 under that Building all exist.
								break;
							}
							this.state = 2;
						}
						this.current = this.var2_filter.Current;
						++this.pos;
						return true;
						l1:;
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the third chain. It keeps the items from seq1876_filter that have a
		/// Building under their first ScheduleDOA.
		/// </summary>
		private class seq1875_filter : System.Collections.IEnumerable  {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1875_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1875_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator( seq1875_filter closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								break;
							case 2: //save current output and move to next input
								goto l0;
							case 3: //end of filter  at a level
								goto l1;
							default: //not possible
								continue;
						}
						this.state = 2;
						// The innermost level gets the input enumerable unchanged from the outer
						// level.
						var2_filter = new seq1876_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l0:;
						while(true)
						{
							this.state = 2;
							if (!this.var2_filter.MoveNext()) 
							{
								this.state = 3;
								goto l1;
							} 
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)this.var2_filter.Current))))) 
							{
								// On a match, control leaves the loop and the item is yielded with
								// Position incremented.
								break;
							}
							this.state = 2;
						}
						this.current = this.var2_filter.Current;
						++this.pos;
						return true;
						l1:;
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the third chain. It selects the ITR6 children of the first input
		/// node that hold a ScheduleDOA.
		/// </summary>
		private class seq1876_filter : System.Collections.IEnumerable  {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1876_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1876_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator( seq1876_filter closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								break;
							case 2: //save current output and move to next input
								goto l0;
							case 3: //end of filter  at a level
								goto l1;
							default: //not possible
								continue;
						}
						this.state = 2;
						// Opened once, in state 1; from then on, state 2 continues this same
						// enumerator.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						l0:;
						while(true)
						{
							this.state = 2;
							if (!this.var2_filter_elements_qname.MoveNext()) 
							{
								this.state = 3;
								goto l1;
							} 
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) 
							{
								// The existence test stops at ScheduleDOA, and the deeper elements
								// are checked by the outer levels.
								break;
							}
							this.state = 2;
						}
						this.current = this.var2_filter_elements_qname.Current;
						++this.pos;
						return true;
						l1:;
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item reads CapGainUs50 under the first
		/// DepreciationDetail.
		/// </summary>
		private class seq1877_seq_ : System.Collections.IEnumerable  {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq1877_seq_( global::Altova.Mapforce.IMFNode var1_create_attribute_qname,  global::Altova.Types.QName var2_create_qname,  global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1877_seq_ closure;
				private int state = 1;

				public Enumerator( seq1877_seq_ closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current { get { return this.current; } }
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1: //enumerator start 
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								++this.pos;
								return true;
							case 2: //save current output and move to next input
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box(@"n"));
								++this.pos;
								return true;
							case 3:
								this.state = 0;
								// Unlike the two sibling seq_ classes, this conversion goes
								// through signed long (DecimalToLong and LongToDecimal) instead of
								// unsigned long, so a negative CapGainUs50 value keeps its sign as
								// a long.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"CapGainUs50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
								++this.pos;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing is held open, so disposal has no effect.
				/// </summary>
				public void Dispose() {}
			}
		}
		private partial class seq1878_filter : System.Collections.IEnumerable  {
			/// <summary>
			/// Input whose first node seeds the chain below this filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1878_filter( System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A new enumerator is created on each call, in state 1 with Position 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				/// <summary>
				/// Owner sequence, read when the inner enumerator is created.
				/// </summary>
				private seq1878_filter closure;
				/// <summary>
				/// Inner enumerator, opened lazily; it stays null until the first MoveNext call.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, so the first MoveNext runs the setup step.
				/// </summary>
				private int state = 1;

				public Enumerator( seq1878_filter closure ) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				/// <summary>
				/// Holds the last yielded item, or null before the first successful MoveNext.
				/// </summary>
				public object Current { get { return this.current; } }
			}
		}
	}
}
