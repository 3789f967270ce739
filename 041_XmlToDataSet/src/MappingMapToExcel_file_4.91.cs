/*
 * Builds lazily evaluated sequences over an XML node tree. Filter sequences pick the ITR4 children
 * of the first input node whose ScheduleCYLA child holds an HP element, and two of them also
 * require a deeper element under IncCYLA. Three-item sequences emit two given nodes followed by a
 * string value read from a fixed path below a context node. Each IEnumerable keeps its constructor
 * arguments and passes itself to a nested Enumerator as its closure, so every GetEnumerator call
 * starts an independent pass. Each Enumerator is a switch-driven state machine: state 1 is the
 * start, later states resume work across MoveNext calls, and state 0 means finished.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq999_seq_:System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the two nodes to emit first and the context node that the third item is
			/// read from. Nothing is evaluated until an enumerator is advanced, so a missing path
			/// shows up during enumeration, not here.
			/// </summary>
			public seq999_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new Enumerator over the same stored nodes, so two concurrent
			/// passes keep separate state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields exactly three items in order: the first stored node, the second stored node,
			/// then a string computed from var3_current.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq999_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				/// <summary>
				/// Puts the enumerator into state 0, the same state MoveNext leaves after the third
				/// item, and sets the position count back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items returned so far: 1 after the first successful MoveNext and 3
				/// after the last one.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Each case sets the next state before it returns, so successive calls walk 1, 2,
				/// 3 and then 0. In state 0 no case matches, the break leaves the loop, and every
				/// later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node object itself becomes Current; no copy or
								// conversion happens.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// State is set to 0 before the value is computed, so if the lookup
								// or a conversion below throws, the enumerator is already
								// finished.
								state = 0;
								// Takes the first match at each level of ScheduleCYLA, Salary,
								// IncCYLA and IncOfCurYrAfterSetOff, so later siblings with the
								// same name are ignored. The element text is parsed as a decimal
								// and passed through integer, unsigned long, decimal and double
								// before it is turned back into a string. For example, text 1500
								// stays 1500 at every step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncOfCurYrAfterSetOff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Salary",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// Empty because this enumerator reads only stored nodes and owns no inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
				
				private object current;
				/// <summary>
				/// Starts at 1 so that the first MoveNext emits the first stored node.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Incremented only when an item is returned, never on the final false.
				/// </summary>
				private int pos = 0;
				private seq999_seq_ closure;
			}
		}
		/// <summary>
		/// Yields the ITR4 children of the first node in its input whose first ScheduleCYLA child
		/// contains at least one HP element. They come in the order FilterElements returns them.
		/// </summary>
		private class seq1000_filter:System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is consulted; any further items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1000_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Every pass gets its own Enumerator and therefore its own child enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1000_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// State 1 builds the ITR4 child enumerator, and its break only exits the switch,
				/// so the loop goes straight on to state 2. State 2 scans until it finds a match
				/// and returns with the state still 2, so the next call resumes the same scan.
				/// State 3 cleans up and ends, and state 0 or any other value returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built on the first MoveNext rather than in the constructor, so
								// the input is not read until enumeration starts.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4",@"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Only the first ScheduleCYLA child is tested. An ITR4 whose
									// first ScheduleCYLA lacks HP is skipped even if a later
									// ScheduleCYLA has one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										// The matching ITR4 element itself is yielded, not its
										// ScheduleCYLA or HP descendant.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached once the child enumerator is exhausted; the loop comes
								// round to case 3, which releases it before returning false.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the child enumerator as soon as the scan ends, so a
								// caller that enumerates to the end need not call Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// Covers a caller that stops before the end: it releases the child enumerator
				/// still held in state 2 and clears the reference.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1000_filter closure;
				/// <summary>
				/// Null before the first MoveNext and again after cleanup; non-null only while a
				/// scan is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
			}
		}
		/// <summary>
		/// Has the same three-item shape as seq999_seq_: two stored nodes, then a string. The third
		/// item is read from ScheduleCYLA, HP, IncCYLA and IncOfCurYrUnderThatHead under
		/// var3_current.
		/// </summary>
		private class seq1001_seq_:System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Nothing is resolved here; the path below var3_current is walked only when the third
			/// item is requested.
			/// </summary>
			public seq1001_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each pass gets its own state machine, starting again at the first stored node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1001_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					// Gives 1, 2 or 3 after the corresponding successful MoveNext.
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Same transitions as the other three-item enumerators: 1 to 2 to 3 to 0, with
				/// false returned once state 0 falls out of the switch.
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
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Set first so that a failure while computing the value still
								// leaves the enumerator finished.
								state = 0;
								// The first match is used at every level. For example, text 2400
								// under IncOfCurYrUnderThatHead is parsed, narrowed to integer and
								// unsigned long, widened back to decimal and double, and comes out
								// as the string form of 2400.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncOfCurYrUnderThatHead",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1001_seq_ closure;
			}
		}
		/// <summary>
		/// Narrows what seq1003_filter yields to ITR4 elements whose first ScheduleCYLA, HP and
		/// IncCYLA path contains a BusLossSetoff element.
		/// </summary>
		private class seq1002_filter:System.Collections.IEnumerable
		{
			/// <summary>
			/// Handed unchanged to seq1003_filter, which uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1002_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1002_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// The states follow the same pattern as the single-stage filters, except that the
				/// source is another filter's enumerator instead of FilterElements.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter already requires ScheduleCYLA with HP, so this
								// stage adds only the IncCYLA and BusLossSetoff test.
								var2_filter = new seq1003_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Follows the first match at each level. An ITR4 with
									// BusLossSetoff only under a second IncCYLA, HP or
									// ScheduleCYLA is dropped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Reached when the inner filter runs out of matches.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner filter's enumerator once this pass has seen
								// all of its items.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								return false;
						}
					}
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// Releases the inner filter's enumerator if the caller stops early, for example
				/// after taking only the first match.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1002_filter closure;
				/// <summary>
				/// Holds an enumerator of seq1003_filter while state 2 is active.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
			}
		}
		/// <summary>
		/// Applies the same test as seq1000_filter and is the source stage that seq1002_filter
		/// narrows further.
		/// </summary>
		private class seq1003_filter:System.Collections.IEnumerable
		{
			/// <summary>
			/// Its first item is the node whose ITR4 children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1003_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1003_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// State 1 creates the child enumerator lazily, state 2 resumes the scan on each
				/// call, and state 3 disposes it. Any call after that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First is applied to the input, so only the ITR4 children of its
								// first node are scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4",@"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR4 passes when the HP filter under its first
									// ScheduleCYLA child yields at least one element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								// Released here when the scan reaches its end normally.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// Covers an early stop by the caller, including seq1002_filter being disposed
				/// mid-scan.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1003_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
			}
		}
		/// <summary>
		/// Emits the two stored nodes and then the BusLossSetoff value under ScheduleCYLA, HP and
		/// IncCYLA, the same path that seq1002_filter tests for.
		/// </summary>
		private class seq1004_seq_:System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// The three nodes are kept as given; no check is made here that the BusLossSetoff path
			/// exists.
			/// </summary>
			public seq1004_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1004_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Returns true three times and false on every call after that.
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
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Moving to state 0 first ends the sequence even if computing the
								// value throws.
								state = 0;
								// The text is parsed as a decimal and passed through integer and
								// unsigned long before it is widened back to double and formatted.
								// For example, text 300 gives the string form of 300.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// Nothing is owned, so disposing is a no-op.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1004_seq_ closure;
			}
		}
		/// <summary>
		/// Narrows what seq1006_filter yields to ITR4 elements whose first ScheduleCYLA, HP and
		/// IncCYLA path holds an OthSrcLossNoRaceHorseSetoff element.
		/// </summary>
		private class seq1005_filter:System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed through to seq1006_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1005_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1005_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Two-stage filter: state 1 opens the seq1006_filter pass, and state 2 keeps
				/// pulling from it until the extra test passes or it is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Each pass of this filter starts a fresh pass of the inner
								// filter.
								var2_filter = new seq1006_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Uses the first element at each level, so a matching element
									// under a later IncCYLA or HP is not seen.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcLossNoRaceHorseSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner filter is exhausted; case 3 releases it on the next
								// loop turn.
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								return false;
						}
					}
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// Needed when enumeration stops before the end, since only case 3 releases the
				/// inner enumerator otherwise.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1005_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
			}
		}
		/// <summary>
		/// Applies the same ITR4-with-ScheduleCYLA-and-HP test as seq1000_filter and serves as the
		/// source stage for seq1005_filter.
		/// </summary>
		private class seq1006_filter:System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1006_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1006_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// State 2 returns in the middle of its loop on each match, so the child enumerator
				/// keeps its place between calls.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The cast applies to whatever First returns from the input
								// sequence; only that node's ITR4 children are examined.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4",@"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists is true when the HP filter yields at least one
									// element under the first ScheduleCYLA.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// Releases the ITR4 child enumerator and clears it, whether or not the scan
				/// finished.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1006_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
			}
		}
		/// <summary>
		/// Emits the two stored nodes and then the OthSrcLossNoRaceHorseSetoff value under
		/// ScheduleCYLA, HP and IncCYLA, the path that seq1005_filter tests for.
		/// </summary>
		private class seq1007_seq_:System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// The stored nodes are kept until an enumerator reaches them; var3_current is read
			/// only for the third item.
			/// </summary>
			public seq1007_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1007_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// State advances before each return, so after the third item the next call falls
				/// out of the switch and returns false.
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
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first element at each level, then converts the text
								// through decimal, integer, unsigned long, decimal and double back
								// to a string. For example, text 75 gives the string form of 75.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcLossNoRaceHorseSetoff",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// This enumerator holds only a closure reference and owns nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1007_seq_ closure;
			}
		}
		/// <summary>
		/// Yields the ITR4 children of the first input node whose first ScheduleCYLA child contains
		/// HP, by the same test as seq1000_filter.
		/// </summary>
		private class seq1008_filter:System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1008_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1008_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Scan state lives in var2_filter_elements_qname, so state 2 can return a match
				/// and carry on from the next child on the following call.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Created on the first MoveNext only, because state 1 is never
								// re-entered.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4",@"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR4 with no ScheduleCYLA child fails this test.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								// Normal end of the scan: the child enumerator is released and the
								// state is set to 0.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
				}
				
				#endregion
				
				#region IDispose Members
				/// <summary>
				/// Releases whatever child enumerator is still held when the caller abandons the
				/// pass.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
				
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1008_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
			}
		}
		private partial class seq1009_seq_:System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Keeps the two leading nodes and the context node for later enumeration; no path is
			/// read at construction.
			/// </summary>
			public seq1009_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a fresh Enumerator that shares this instance's stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The closure gives the enumerator access to the three stored nodes.
				/// </summary>
				public Enumerator(seq1009_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reflects how many items have been returned in this pass.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				private object current;
				/// <summary>
				/// Starts at 1, the initial state used by every enumerator here.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts returned items from zero; Reset sets it back to zero.
				/// </summary>
				private int pos = 0;
				private seq1009_seq_ closure;
			}
		}
	}
}
