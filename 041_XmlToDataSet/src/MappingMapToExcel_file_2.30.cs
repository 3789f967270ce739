/*
 * Builds lazy, chained node filters over an input document, plus short fixed sequences that
 * produce output items. For Section80C, seq289_filter takes those ITR2 children of the first input
 * item that have a ScheduleVIA child. seq288_filter keeps only nodes whose first ScheduleVIA has a
 * DeductUndChapVIA child, and seq287_filter keeps only nodes whose first DeductUndChapVIA there
 * has a Section80C child. seq293 to seq291 repeat this chain for Section80CCC, and seq296 and
 * seq295 apply it for Section80CCDEmployeeOrSE on top of seq297_filter. seq290_seq_ and
 * seq294_seq_ each yield two attributes and a whole-number string read from one section of a given
 * node. Each enumerator is a small state machine driven through MoveNext, which keeps its inner
 * enumerator alive between calls.
 */
using System.Data.SqlClient;
using System.Collections;
using Altova.Mapforce;
using Altova;
using Altova.Functions;
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2 :Altova.TraceProvider
    {
		private partial class seq286_join : System.Collections.IEnumerable
		{
			private partial class Enumerator :Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases every inner filter enumerator this join enumerator holds and nulls each
				/// field, so no released enumerator stays referenced; the steps are independent of
				/// one another, so their order does not matter.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
					var60_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
				}
			}
		}


		/// <summary>
		/// Yields the nodes from seq288_filter whose first ScheduleVIA child's first
		/// DeductUndChapVIA child has at least one Section80C child, keeping the order in which
		/// seq288_filter produces them.
		/// </summary>
		private class seq287_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence passed unchanged to seq288_filter and from there to seq289_filter,
			/// which reads only its first item; every new enumeration starts again from this
			/// source.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq287_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator that reaches the source through the
				// closure reference, so the sequence can be enumerated more than once.
				return new seq287_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Node produced by the last successful MoveNext; it holds its old value after
				/// MoveNext returns false.
				/// </summary>
				private object current;

				/// <summary>
				/// Number of nodes yielded so far: 0 before the first success, 1 after it.
				/// </summary>
				private int pos;

				private seq287_filter closure;

				/// <summary>
				/// Enumerator over seq288_filter; it is null before the first MoveNext and again
				/// after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// State codes: 1 means not started, 2 means scanning the inner sequence, 3 means
				/// the inner sequence is exhausted, and 0 means finished; starting at 1 makes the
				/// first MoveNext build the inner enumerator.
				/// </summary>
				private int state = 1;

				public Enumerator(seq287_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 makes later MoveNext calls skip their loop and return false;
				/// Reset neither rebuilds the inner enumerator nor clears current.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Reports pos, the count of nodes yielded, so after the third successful MoveNext
				/// it is 3.
				/// </summary>
				public int Position
				{
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The switch resumes from the saved state: case 1 falls through to build the inner
				/// enumerator, case 2 jumps back into the scan just after the last yielded node,
				/// and case 3 jumps to cleanup.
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
								  goto continueLoop1;
							case 3:
								  goto breakLoop1;
						}
						// State becomes 2 before the inner enumerator is built, so the next call
						// resumes the scan instead of building a second inner enumerator.
						state = 2;
						var2_filter = new seq288_filter(closure.var1_filter_elements_qname).GetEnumerator();
				continueLoop1:;
					   while(true)	
					   {
						  this.state = 2;
						  // When the inner sequence runs out, state 3 and the jump to cleanup end
						  // the enumeration; cleanup then sets state 0, so every later call
						  // returns false at once.
						  if (!var2_filter.MoveNext()) { state = 3; goto breakLoop1; }
						  // The test follows only the first ScheduleVIA and its first
						  // DeductUndChapVIA. A failing node is skipped within the same call, so
						  // one MoveNext can consume many inner items: if the inner sequence gives
						  // A with no Section80C and then B with one, the first call reads A,
						  // rejects it, reads B and returns true with Current set to B.
						  if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80C", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						  this.state = 2;
					   };
					   // State stays 2 when a node is yielded, so the next call re-enters at
					   // continueLoop1 and moves to the next inner item.
					   current = var2_filter.Current;
					   pos++;
					   return true;
				// The inner enumerator is released as soon as it is exhausted rather than waiting
				// for Dispose.
				breakLoop1:;
					   state = 0;
					   Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					   var2_filter = null;
					   return false;
				   }
				   // Reached only when state is already 0, that is, after cleanup or Reset.
				   return false;
			   }
				/// <summary>
				/// Covers an enumeration abandoned before exhaustion; after a normal finish the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
				}
			}
		}


		/// <summary>
		/// Middle stage of the Section80C chain: yields the nodes from seq289_filter whose first
		/// ScheduleVIA child has at least one DeductUndChapVIA child, using the same state codes
		/// and resume logic as seq287_filter.
		/// </summary>
		private class seq288_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq288_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq288_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq288_filter closure;

				/// <summary>
				/// Enumerator over seq289_filter, built lazily on the first MoveNext and released
				/// when exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq288_filter closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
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
								  goto continueLoop1;
							case 3:
								  goto breakLoop1;
						}
						state = 2;
						// Builds the innermost stage over the same source that this sequence was
						// given.
						var2_filter = new seq289_filter(closure.var1_filter_elements_qname).GetEnumerator();
				continueLoop1:;
					   while(true)	
					   {
						  this.state = 2;
						  if (!var2_filter.MoveNext()) { state = 3; goto breakLoop1; }
						  // Only the first ScheduleVIA is checked, so a node whose first
						  // ScheduleVIA lacks DeductUndChapVIA is dropped even when a later
						  // ScheduleVIA has one.
						  if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
						  this.state = 2;
					   };
					   current = var2_filter.Current;
					   pos++;
					   return true;
				breakLoop1:;
					   state = 0;
					   Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					   var2_filter = null;
					   return false;
				   }
				   return false;
			   }
				/// <summary>
				/// Releases the inner enumerator if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
				}
			}
		}


		/// <summary>
		/// Innermost stage: yields the ITR2 children of the first source item that have at least
		/// one ScheduleVIA child.
		/// </summary>
		private class seq289_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq289_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq289_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq289_filter closure;

				/// <summary>
				/// Enumerator over the ITR2 element children of the first source item.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq289_filter closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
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
								  goto continueLoop1;
							case 3:
								  goto breakLoop1;
						}
						state = 2;
						// Only Core.First of the source is searched and any further source items
						// are ignored; CreateQName matches ITR2 by both local name and namespace.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				continueLoop1:;
					   while(true)	
					   {
						  this.state = 2;
						  if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto breakLoop1; }
						  // Children are kept in document order; an ITR2 element without a
						  // ScheduleVIA child is skipped within the same call.
						  if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						  this.state = 2;
					   };
					   current = var2_filter_elements_qname.Current;
					   pos++;
					   return true;
				breakLoop1:;
					   state = 0;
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
		/// Yields exactly three items per enumeration: a supplied attribute node, a new attribute
		/// with value "n", and the Section80C amount from a node as a whole-number string.
		/// </summary>
		private class seq290_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name given to the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Node whose ScheduleVIA, DeductUndChapVIA and Section80C path supplies the third
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;


			public seq290_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq290_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq290_seq_ closure;

				/// <summary>
				/// States 1, 2 and 3 each yield one item in that order and 0 means done; no inner
				/// enumerator is held, which is why Dispose is empty.
				/// </summary>
				private int state = 1;

				public Enumerator(seq290_seq_ closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call yields one item and advances the state from 1 to 2 to 3 to 0, so the
				/// fourth call finds state 0 and returns false.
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
								  // A new CreateAttribute call runs on every enumeration, so the
								  // second item is built again each time the sequence is
								  // enumerated.
								  current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								  pos++;
								  return true;
							case 3:
								  state = 0;
								  // Reads the text of the first Section80C under the first
								  // DeductUndChapVIA under the first ScheduleVIA and parses it as
								  // a decimal. It then converts through integer and unsigned long
								  // and back to decimal, double and string, so the value reaching
								  // DoubleToString has no fractional part; for example, text
								  // "1500" stays 1500 at every step.
								  current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section80C", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								  pos++;
								  return true;
						}
				   }
				   return false;
			   }
				/// <summary>
				/// Nothing is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}


		/// <summary>
		/// Yields the nodes from seq292_filter whose first ScheduleVIA child's first
		/// DeductUndChapVIA child has a Section80CCC child; it works like seq287_filter, including
		/// the state codes.
		/// </summary>
		private class seq291_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq291_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq291_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq291_filter closure;

				/// <summary>
				/// Enumerator over seq292_filter, null until the first MoveNext and after
				/// exhaustion.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq291_filter closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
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
								  goto continueLoop1;
							case 3:
								  goto breakLoop1;
						}
						state = 2;
						// Builds the middle stage of the Section80CCC chain over the same source.
						var2_filter = new seq292_filter(closure.var1_filter_elements_qname).GetEnumerator();
				continueLoop1:;
					   while(true)	
					   {
						  this.state = 2;
						  if (!var2_filter.MoveNext()) { state = 3; goto breakLoop1; }
						  // Only the element name differs from the Section80C test; a node that
						  // passes the earlier stages but has no Section80CCC is skipped without
						  // being yielded.
						  if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80CCC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						  this.state = 2;
					   };
					   current = var2_filter.Current;
					   pos++;
					   return true;
				breakLoop1:;
					   state = 0;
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
		/// Middle stage of the Section80CCC chain: yields the nodes from seq293_filter whose first
		/// ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		private class seq292_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq292_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq292_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq292_filter closure;

				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq292_filter closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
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
								  goto continueLoop1;
							case 3:
								  goto breakLoop1;
						}
						state = 2;
						// Builds the innermost stage of the Section80CCC chain.
						var2_filter = new seq293_filter(closure.var1_filter_elements_qname).GetEnumerator();
				continueLoop1:;
					   while(true)	
					   {
						  this.state = 2;
						  if (!var2_filter.MoveNext()) { state = 3; goto breakLoop1; }
						  // The same DeductUndChapVIA test as in seq288_filter, applied to items
						  // from seq293_filter.
						  if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
						  this.state = 2;
					   };
					   current = var2_filter.Current;
					   pos++;
					   return true;
				breakLoop1:;
					   state = 0;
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
		/// Innermost stage of the Section80CCC chain: yields the ITR2 children of the first source
		/// item that have a ScheduleVIA child, just as seq289_filter does.
		/// </summary>
		private class seq293_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq293_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq293_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq293_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq293_filter closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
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
								  goto continueLoop1;
							case 3:
								  goto breakLoop1;
						}
						state = 2;
						// Searches only the first source item's ITR2 children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				continueLoop1:;
					   while(true)	
					   {
						  this.state = 2;
						  if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto breakLoop1; }
						  if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						  this.state = 2;
					   };
					   current = var2_filter_elements_qname.Current;
					   pos++;
					   return true;
				breakLoop1:;
					   state = 0;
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
		/// Same three-item shape as seq290_seq_, except that the third item is read from
		/// Section80CCC.
		/// </summary>
		private class seq294_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Node from which the Section80CCC text is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;


			public seq294_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq294_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq294_seq_ closure;

				private int state = 1;

				public Enumerator(seq294_seq_ closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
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
								  // The second item again uses the literal value "n" with the
								  // supplied name.
								  current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								  pos++;
								  return true;
							case 3:
								  state = 0;
								  // Uses the same parse-and-convert chain as seq290_seq_, so text
								  // "2000" under the first Section80CCC becomes the string
								  // DoubleToString gives for 2000.
								  current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section80CCC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Yields the nodes from seq296_filter whose first ScheduleVIA child's first
		/// DeductUndChapVIA child has a Section80CCDEmployeeOrSE child.
		/// </summary>
		private class seq295_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq295_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq295_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq295_filter closure;

				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq295_filter closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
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
								  goto continueLoop1;
							case 3:
								  goto breakLoop1;
						}
						state = 2;
						// Builds the middle stage of the Section80CCDEmployeeOrSE chain over the
						// same source.
						var2_filter = new seq296_filter(closure.var1_filter_elements_qname).GetEnumerator();
				continueLoop1:;
					   while(true)	
					   {
						  this.state = 2;
						  if (!var2_filter.MoveNext()) { state = 3; goto breakLoop1; }
						  // Uses the same three-level path as the other outer filters, ending at
						  // Section80CCDEmployeeOrSE.
						  if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80CCDEmployeeOrSE", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						  this.state = 2;
					   };
					   current = var2_filter.Current;
					   pos++;
					   return true;
				breakLoop1:;
					   state = 0;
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
		/// Middle stage of the Section80CCDEmployeeOrSE chain: yields the nodes from seq297_filter
		/// whose first ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		private class seq296_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq296_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq296_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq296_filter closure;

				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq296_filter closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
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
								  goto continueLoop1;
							case 3:
								  goto breakLoop1;
						}
						state = 2;
						// Builds seq297_filter over the same source, so the whole chain reads one
						// shared source sequence.
						var2_filter = new seq297_filter(closure.var1_filter_elements_qname).GetEnumerator();
				continueLoop1:;
					   while(true)	
					   {
						  this.state = 2;
						  if (!var2_filter.MoveNext()) { state = 3; goto breakLoop1; }
						  // Nodes without DeductUndChapVIA under their first ScheduleVIA are
						  // skipped within the same call.
						  if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
						  this.state = 2;
					   };
					   current = var2_filter.Current;
					   pos++;
					   return true;
				breakLoop1:;
					   state = 0;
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


		private partial class seq297_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence that seq296_filter passes in unchanged.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;


			public seq297_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator on each call, so repeated enumeration starts over.
				return new seq297_filter.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq297_filter closure;

				/// <summary>
				/// Holds the enumerator over element children that this stage scans.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1, which marks the enumeration as not yet started.
				/// </summary>
				private int state = 1;

				public Enumerator(seq297_filter closure)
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
					get	{ return this.pos; }
				}

				public object Current
				{
					get { return current; }
				}
			}
		}
    }
}
