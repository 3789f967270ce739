/*
 * Lazily filters XML nodes and builds output items through nested IEnumerable classes, each with
 * an enumerator written as a state machine over an int state field. One filter chain stacks three
 * levels: seq799 picks the ITR2 children of the source's first node that have a ScheduleCGFor23
 * child, seq798 keeps those whose first ScheduleCGFor23 holds an AccruOrRecOfCG element, and
 * seq797 further requires a Long-Term child under that. seq795 and seq794 form a second chain with
 * the first two tests only. seq796 and seq800 yield an attribute pair plus a number read from a
 * deep element path, while seq801 and seq802 feed fixed attribute and element nodes into created
 * elements. Each enumerator reads its constructor arguments through a closure reference, and
 * nothing is read from the source until MoveNext runs.
 */
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using System.Xml.XPath;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq794_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IEnumerator
				/// <summary>
				/// Pulls candidates from a seq795 enumerator and yields only those whose first
				/// ScheduleCGFor23 child contains at least one AccruOrRecOfCG element. State 1
				/// opens the inner enumerator, state 2 tests one candidate per pass, and state 3
				/// releases it and ends. The loop keeps running over rejected candidates, so a
				/// single call returns only on a match or at the end of input.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished; once it is reached, every further call returns false
					// without touching the source.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter gets the closure's source as it is; nothing is
								// read until the first inner MoveNext in state 2.
								var2_filter = new seq795_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (var2_filter.MoveNext())
								{
									// Only the first ScheduleCGFor23 child is examined, so an
									// AccruOrRecOfCG under a second ScheduleCGFor23 does not let
									// the candidate through.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										// The candidate node itself is yielded, not the
										// AccruOrRecOfCG that matched, so consumers navigate down
										// from the ITR2 level again.
										current = var2_filter.Current;
										// pos counts yielded items only, so after the first match
										// Position is 1 no matter how many candidates were
										// rejected before it.
										pos++;
										return true;
									}
								}
								else
								{
									// Exhausted input moves to cleanup instead of returning, so
									// the loop runs case 3 within this same call and returns false
									// from there.
									state = 3;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// The inner enumerator is released as soon as it is drained, not
								// only when the caller disposes this one.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before the end; after a full run case 3 has already
				/// set the field to null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Source of seq794: from the first node of the given sequence, yields each ITR2 element
		/// child that has at least one ScheduleCGFor23 child. ITR2 is matched in its own namespace,
		/// distinct from the one used for ScheduleCGFor23 and the other nested names.
		/// </summary>
		private class seq795_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the parent whose ITR2 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq795_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq795_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the child enumerator before testing
				/// anything.
				/// </summary>
				private int state = 1;
				public Enumerator(seq795_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator
				/// <summary>
				/// Reset jumps to the finished state and clears the count, so after it MoveNext
				/// returns false; a fresh pass needs a new GetEnumerator call.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the source is taken; any further items in
								// it are never visited.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								if (var2_filter_elements_qname.MoveNext())
								{
									// Existence test only: one or more ScheduleCGFor23 children
									// let the ITR2 element through, and none rejects it.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										// The ITR2 element is yielded, which is what seq794 then
										// tests one level deeper.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								else
								{
									state = 3;
								}
								break;
							}
							case 3:
							{
								// Cleanup runs once, at the end of input, and leaves the field
								// null so a later Dispose has nothing left to release.
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator when enumeration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Three-item content: the prepared attribute node, a new attribute named by
		/// var2_create_qname with text n, then the number found at ScheduleCGFor23, AccruOrRecOfCG,
		/// Long-Term, DateRange, Up16Of12To15Of3 below var3_current, taking the first match at each
		/// level.
		/// </summary>
		private class seq796_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Context node from which the five-level element path is resolved in state 3.
			/// </summary>
			private IMFNode var3_current;
			public seq796_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq796_seq_ closure;
				private int state = 1;
				public Enumerator(seq796_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					// No loop is needed because every state yields exactly one item; after the
					// third, state 0 makes later calls fall through to return false.
					switch (state)
					{
						case 1:
						{
							state = 2;
							// Yielded as passed in, first in order, ahead of the created
							// attribute.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// The attribute is built anew each time this state is reached, so
							// every enumeration pass creates its own attribute node.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// The node text goes through decimal, integer, unsigned long, decimal
							// and double before becoming a string, so the value must be a whole,
							// non-negative amount within unsigned long range to come through
							// unchanged. Example: text 45000 parses to 45000, stays 45000 at every
							// step and returns as the text form of the double 45000. A fractional
							// part does not survive the integer step.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Up16Of12To15Of3", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator holds no child enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Outermost level of the three-step filter chain: yields the items from seq798 whose first
		/// ScheduleCGFor23's first AccruOrRecOfCG has a Long-Term child.
		/// </summary>
		private class seq797_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq797_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq797_filter closure;
				/// <summary>
				/// Enumerator over seq798, which in turn drives a seq799 enumerator, so one
				/// MoveNext here can advance three nested state machines.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq797_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Constructing seq798 builds no enumerator yet; its own seq799
								// enumerator is created only when the first inner MoveNext runs.
								var2_filter = new seq798_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (var2_filter.MoveNext())
								{
									// The inner filters already guarantee that ScheduleCGFor23
									// exists and that the first one holds AccruOrRecOfCG, so both
									// First calls here have a node to return; only the Long-Term
									// step is new.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									{
										// The ITR2 node is yielded, not the Long-Term element, so
										// consumers can read any part of the schedule from it.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else
								{
									state = 3;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// Disposing the seq798 enumerator here is what releases the seq799
								// one under it, through seq798's own cleanup or Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Middle filter: keeps the ITR2 nodes from seq799 whose first ScheduleCGFor23 child holds
		/// an AccruOrRecOfCG element; it is the same test that seq794 applies over seq795.
		/// </summary>
		private class seq798_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq798_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq798_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq798_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The source sequence is handed down unchanged; seq799 is the only
								// level that reads it.
								var2_filter = new seq799_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (var2_filter.MoveNext())
								{
									// First never gets an empty list here because seq799 passes
									// only nodes that have a ScheduleCGFor23 child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else
								{
									state = 3;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// Draining this level also drained seq799, so this one call
								// releases the whole lower chain.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Base of the seq798 and seq797 chain, with the same test as seq795: ITR2 children of the
		/// source's first node that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq799_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq799_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq799_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq799_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// As in seq795, items of the source after the first are ignored.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								if (var2_filter_elements_qname.MoveNext())
								{
									// A candidate without ScheduleCGFor23 is skipped and the loop
									// tries the next ITR2 child in the same call.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								else
								{
									state = 3;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Same three items as seq796, but the number comes from the Up16Of3To31Of3 element under
		/// the same DateRange path.
		/// </summary>
		private class seq800_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq800_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq800_seq_ closure;
				private int state = 1;
				public Enumerator(seq800_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// Same fixed text n as in seq796, under the qualified name this
							// instance was given.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Same conversion chain as seq796; example: text 12 stays 12 through
							// decimal, integer, unsigned long and back, and is returned as the
							// text form of the double 12.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Up16Of3To31Of3", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Four-item content: an attribute with text OS, a ready-made element, then two elements
		/// that share the name var3_create_qname, the first filled with ten children from seq802
		/// and the second with seq813_join content built over var16_filter_elements_qname.
		/// </summary>
		private class seq801_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			/// <summary>
			/// Passed to seq802 but not to seq813_join, which receives var17_create_qname at a
			/// different point in its argument list.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			/// <summary>
			/// Source sequence used only by the fourth item, as the first argument to seq813_join.
			/// </summary>
			private IEnumerable var16_filter_elements_qname;
			/// <summary>
			/// Used only by the fourth item.
			/// </summary>
			private QName var17_create_qname;
			public seq801_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IEnumerable var16_filter_elements_qname, QName var17_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_filter_elements_qname = var16_filter_elements_qname;
				this.var17_create_qname = var17_create_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq801_seq_ closure;
				private int state = 1;
				public Enumerator(seq801_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					// One item per state, so four calls yield the whole sequence and a fifth
					// returns false.
					switch (state)
					{
						case 1:
						{
							state = 2;
							// The OS attribute comes first among the content items.
							current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box(@"OS"));
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// Element node yielded as passed in, second in order.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						}
						case 3:
						{
							state = 4;
							// Passes var4 through var15 unchanged and in order, so seq802's var1
							// is this var4 and its var2 is this var5.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq802_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						}
						case 4:
						{
							state = 0;
							// Argument order differs from the seq802 call: var16 leads, var5 is
							// left out and var17 sits between var6 and var7. Keep this order in
							// step with seq813_join's constructor if either changes.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq813_join(closure.var16_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var17_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Yields ten elements, all named var1_create_qname; each pairs the shared var2 attribute
		/// node with one of var3 through var12, through seq803 through seq812 in that order.
		/// </summary>
		private class seq802_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			/// <summary>
			/// Shared by all ten elements as the first argument to each content sequence.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			public seq802_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq802_seq_ closure;
				private int state = 1;
				public Enumerator(seq802_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						// Each state builds one element and moves to the next; state 10 goes
						// straight to 0, so an eleventh call returns false.
						case 1:
						{
							state = 2;
							// Example: the first element's content comes from seq803 with var2 and
							// var3; the second uses seq804 with var2 and var4, and so on up to
							// seq812 with var12.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq803_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq804_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						}
						case 3:
						{
							state = 4;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq805_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						}
						case 4:
						{
							state = 5;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq806_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						}
						case 5:
						{
							state = 6;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq807_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						}
						case 6:
						{
							state = 7;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq808_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						}
						case 7:
						{
							state = 8;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq809_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						}
						case 8:
						{
							state = 9;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq810_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						}
						case 9:
						{
							state = 10;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq811_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						}
						case 10:
						{
							state = 0;
							// Last element; the state 0 set here ends the sequence once this item
							// is returned.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq812_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}

		private partial class seq803_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes handed over by seq802: the shared one and the first of the
			/// per-element ones.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq803_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region Enumerator
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item handed out by MoveNext, read through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Link back to the outer instance, through which the enumerator reads the two
				/// attribute nodes.
				/// </summary>
				private seq803_seq_ closure;
			}
			#endregion
		}
	}
}
