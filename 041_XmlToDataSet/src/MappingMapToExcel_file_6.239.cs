/*
 * Builds lazy, forward-only sequences over an XML tree: some stages select and filter elements,
 * others yield a fixed three-item list whose last item is a number read from a nested element.
 * Each stage is an IEnumerable whose nested Enumerator runs a small state machine. State 1 sets up
 * work, state 2 pulls and tests items, state 3 releases the inner enumerator, and state 0 means
 * finished. The filters are chained from the inside out, for example seq2674 over seq2675 over
 * seq2676, and seq2678 over seq2679 over seq2680. The innermost stage picks ITR6 elements from the
 * first input node, and each outer stage narrows them by a deeper path under ScheduleCYLA. The
 * three-item sequences take a node, a QName and a context element through their closure, and
 * nothing else is shared between stages.
 */
using System.Collections;

using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		private partial class seq2673_seq_: System.Collections.IEnumerable
		{
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Hands out exactly three items, one per call, in this order: the prepared node, a
				/// new attribute, and a numeric string. After the third item the state is 0, so
				/// every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							
							// First item: the node passed in through the closure, handed back
							// unchanged.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Second item: a new attribute named by the closure's QName, whose
								// value is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Third item: walks ScheduleCYLA, ProfitFrmRaceHorse, IncCYLA and
								// then IncOfCurYrUnderThatHead from the context element, taking
								// only the first match at each level. It reads that element's
								// text, parses it as a decimal, converts it to an integer and
								// passes it through ulong, decimal and double before turning it
								// into a string. For example, the text "1234" goes through the
								// steps 1234 (decimal), 1234 (integer), 1234 (ulong) and 1234.0
								// (double) before formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						// Reached only when the state is 0, either after the last item or after
						// Reset, so the sequence is over.
						return false;
					}
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator only reads closure fields and holds
				/// no inner enumerator.
				/// </summary>
				public void   Dispose()
				{ 
				}
			}
			
		}
		
		/// <summary>
		/// Outermost stage of one chain: passes on the items from seq2675 that also have an
		/// HPlossCurYrSetoff element under the path ScheduleCYLA/ProfitFrmRaceHorse/IncCYLA.
		/// </summary>
		private class seq2674_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, passed down unchanged to the innermost stage, which reads only its
			/// first item.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2674_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call builds a new enumerator, so the sequence can be walked again, and every
			/// walk evaluates the inner stages anew.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The item returned by Current. It keeps the last value handed out, even after
				/// MoveNext has returned false.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items handed out so far, reported by Position.
				/// </summary>
				int pos;
				
				MappingMapToExcel_file_6.seq2674_filter closure;
				/// <summary>
				/// Enumerator over seq2675. It is created lazily in state 1 and set to null once
				/// released.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				/// <summary>
				/// 1 means not started, 2 means pulling items, 3 means releasing the inner
				/// enumerator, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2674_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the state to 0 rather than 1, so a MoveNext after Reset returns false
				/// instead of starting over. The inner enumerator is not released here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items already returned. For example, it is 2 after two successful
				/// MoveNext calls.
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// The inner pipeline is built on the first MoveNext and not in the
								// constructor, so an enumerator that is never advanced does no XML
								// work.
								var2_filter = new MappingMapToExcel_file_6.seq2675_filter(closure.var1_filter_elements_qname).GetEnumerator();
							// Continues straight into the pull loop, so the first call can already
							// return an item.
							goto case 2;
							
							case 2:
								state = 2;
								// When the inner stage is exhausted, control moves to cleanup
								// instead of testing a stale Current.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// The candidate passed the test, which looks only at the first
									// ScheduleCYLA, the first ProfitFrmRaceHorse and the first
									// IncCYLA. A matching element under a later sibling does not
									// count.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
								{
									// A rejected candidate jumps back to pull the next one. The
									// loop runs through goto and not recursion, so a long run of
									// rejects does not deepen the stack.
									goto case 2;
								}
							
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it runs out, so a
								// caller that reads to the end does not depend on Dispose for
								// this.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
						// Reached only in state 0. Calls after the end or after Reset keep
						// returning false.
						return false;
					}
				}
				
				/// <summary>
				/// Covers a walk that stops early: the inner enumerator, if any, is released and
				/// the reference dropped.
				/// </summary>
				public void   Dispose()
				{ Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}
			}
			
		}
		
		/// <summary>
		/// Middle stage: keeps the ITR6 elements from seq2676 whose first ScheduleCYLA has a
		/// ProfitFrmRaceHorse child.
		/// </summary>
		private class seq2675_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2675_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2675_filter closure;
				/// <summary>
				/// Enumerator over seq2676, managed through the same 1, 2, 3, 0 states as the outer
				/// stage.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2675_filter closure)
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// Built on the first MoveNext, which passes the original input
								// sequence one stage further in.
								var2_filter = new MappingMapToExcel_file_6.seq2676_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// Accepted: the first ScheduleCYLA child of this ITR6 element
									// contains at least one ProfitFrmRaceHorse.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
								{
									// Rejected items are skipped and do not advance pos, so
									// Position counts only items that were handed out.
									goto case 2;
								}
							
							case 3:
								state = 0;
								// Releases the inner stage once it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
						return false;
					}
				}
				
				public void   Dispose()
				{ Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}
			}
			
		}
		
		/// <summary>
		/// Innermost stage: finds the ITR6 children of the input's first node and keeps those that
		/// have a ScheduleCYLA child.
		/// </summary>
		private class seq2676_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2676_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2676_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 elements found under the input's first node.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2676_filter closure)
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// Only the first item of the input sequence is searched. For
								// example, with two input nodes, ITR6 elements under the second
								// node are never seen. The element names are matched in the
								// namespaces given to CreateQName.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Accepted: this ITR6 element has at least one ScheduleCYLA
									// child.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
								{
									goto case 2;
								}
							
							case 3:
								state = 0;
								// Releases the element enumerator when it runs out, before the
								// state becomes 0.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
						return false;
					}
				}
				
				public void   Dispose()
				{ Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;}
			}
			
		}
		
		/// <summary>
		/// Three-item sequence like seq2673, except that its last item is read from
		/// HPlossCurYrSetoff instead of IncOfCurYrUnderThatHead.
		/// </summary>
		private class seq2677_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built for the second item, whose value is always "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context element from which the path for the third item starts.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2677_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per walk. The second and third items are computed again on
				// every walk, so each walk creates a new attribute object.
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2677_seq_ closure;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2677_seq_ closure)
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
				/// Gives out the three items across successive calls, then returns false from state
				/// 0 on.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// First call: hands back the closure node and moves to state 2.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Second call: builds the attribute from the stored QName.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Third call: reads HPlossCurYrSetoff under the first
								// ScheduleCYLA, ProfitFrmRaceHorse and IncCYLA, then runs it
								// through the decimal, integer, ulong, decimal, double and string
								// conversions. It ends in state 0, so a fourth call returns false.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}
				}
				
				/// <summary>
				/// Empty because this sequence holds no inner enumerator.
				/// </summary>
				public void   Dispose()
				{ 
				}
			}
			
		}
		
		/// <summary>
		/// Outermost stage of the second chain: passes on the items from seq2679 that have a
		/// BusLossSetoff element under ScheduleCYLA/ProfitFrmRaceHorse/IncCYLA.
		/// </summary>
		private class seq2678_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2678_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2678_filter closure;
				/// <summary>
				/// Enumerator over seq2679, created on the first MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2678_filter closure)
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// Builds the middle stage of this chain from the same input
								// sequence.
								var2_filter = new MappingMapToExcel_file_6.seq2679_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// Accepted: BusLossSetoff exists under the first match at each
									// of the three levels above it.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
								{
									goto case 2;
								}
							
							case 3:
								state = 0;
								// Releases the middle stage once it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
						return false;
					}
				}
				
				public void   Dispose()
				{ Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}
			}
			
		}
		
		/// <summary>
		/// Middle stage of the second chain. It applies the same ProfitFrmRaceHorse test as
		/// seq2675, but over seq2680.
		/// </summary>
		private class seq2679_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2679_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2679_filter closure;
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2679_filter closure)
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// Built lazily, so no elements are read until the outer stage
								// first asks for an item.
								var2_filter = new MappingMapToExcel_file_6.seq2680_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// Accepted: ProfitFrmRaceHorse exists under this element's
									// first ScheduleCYLA.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
								{
									goto case 2;
								}
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
						return false;
					}
				}
				
				public void   Dispose()
				{ Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}
			}
			
		}
		
		/// <summary>
		/// Innermost stage of the second chain: ITR6 children of the input's first node that have a
		/// ScheduleCYLA child.
		/// </summary>
		private class seq2680_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2680_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2680_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2680_filter closure)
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// Only the first input item is searched for ITR6 children, as in
								// seq2676.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Accepted: this ITR6 element has at least one ScheduleCYLA
									// child.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
								{
									goto case 2;
								}
							
							case 3:
								state = 0;
								// Releases the element enumerator before the sequence ends.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
						return false;
					}
				}
				
				public void   Dispose()
				{ Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;}
			}
			
		}
		
		/// <summary>
		/// Three-item sequence whose last item is the number read from BusLossSetoff. The first two
		/// items match seq2677.
		/// </summary>
		private class seq2681_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context element from which the path to BusLossSetoff starts.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2681_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2681_seq_ closure;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2681_seq_ closure)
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// First call: the closure node, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Second call: a new attribute with the value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Third call: reads
								// ScheduleCYLA/ProfitFrmRaceHorse/IncCYLA/BusLossSetoff from the
								// first match at each level and applies the decimal, integer,
								// ulong, decimal, double and string conversions. After this the
								// state is 0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void   Dispose()
				{ 
				}
			}
			
		}
		
		/// <summary>
		/// Outer stage of a two-level chain: items from seq2683 whose first ScheduleCYLA has a
		/// ProfitFrmRaceHorse child.
		/// </summary>
		private class seq2682_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2682_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2682_filter closure;
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2682_filter closure)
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// Builds the inner stage from the input sequence on the first
								// MoveNext.
								var2_filter = new MappingMapToExcel_file_6.seq2683_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// Accepted: ProfitFrmRaceHorse exists under the first
									// ScheduleCYLA of this item.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else
								{
									goto case 2;
								}
							
							case 3:
								state = 0;
								// Releases the inner stage once it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
						return false;
					}
				}
				
				public void   Dispose()
				{ Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;}
			}
			
		}
		
		/// <summary>
		/// Innermost stage of this chain: ITR6 children of the first input node that have a
		/// ScheduleCYLA child.
		/// </summary>
		private class seq2683_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2683_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2683_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2683_filter closure)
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
					while (true)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// As in the other innermost stages, items after the first in the
								// input are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Accepted: a ScheduleCYLA child exists under this ITR6
									// element.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
								{
									goto case 2;
								}
							
							case 3:
								state = 0;
								// Releases the element enumerator at the end of the sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
						return false;
					}
				}
				
				public void   Dispose()
				{ Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;}
			}
			
		}
		
		private partial class seq2684_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Node returned as the first item, as in the other three-item sequences.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName for the attribute item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context element for the element path read by this sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2684_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each walk gets its own enumerator and its own state. The closure's three fields
				// are shared by all walks.
				return new Enumerator(this);
			}
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				MappingMapToExcel_file_6.seq2684_seq_ closure;
				
				/// <summary>
				/// Starts at 1. The same state meanings as the other enumerators apply.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2684_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the state to 0, which marks the enumerator as finished. It does not return
				/// to the first item.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items already handed out by this enumerator.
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
			}
			
		}
		
	}
}
