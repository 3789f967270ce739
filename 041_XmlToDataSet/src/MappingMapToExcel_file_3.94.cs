/*
 * Builds lazy node sequences for a mapping that reads values out of an XML tree. The classes
 * seq1016_seq_, seq1018_seq_, seq1021_seq_ and seq1024_seq_ each yield three items in a fixed
 * order: a node passed in, a new attribute with the value n, and the string form of a whole number
 * read from a fixed element path under a context node. The classes seq1017_filter, seq1020_filter,
 * seq1023_filter and seq1026_filter select ITR3 children of the first item of their input that
 * contain a given element path. The classes seq1019_filter, seq1022_filter and seq1025_filter each
 * enumerate one of the last three and narrow its output by one more child element. Every
 * enumerator is a hand-written state machine whose work runs inside MoveNext, so nothing is read
 * from the tree until enumeration begins.
 */
namespace XmlToDataSet
{
	/// <summary>
	/// MapToExcel mapping file
	/// </summary>
	public partial class MappingMapToExcel_file_3 : global::Altova.TraceProvider
	{
		/// <summary>
		/// Three-item sequence over one context node; the third item comes from ScheduleCYLA,
		/// OthSrcRaceHorse, IncCYLA, BusLossSetoff under var3_current. Enumerating it twice gives
		/// two independent enumerators that share only the captured fields.
		/// </summary>
		class seq1016_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// State 1 yields the passed-in node, state 2 the attribute, state 3 the number, and
			/// state 0 means finished; each MoveNext call runs exactly one case and returns.
			/// </summary>
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 ends the while loop
				/// and makes MoveNext return false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the last yielded item and keeps that value after MoveNext has returned
				/// false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, so Position reads 1 after the first item and 3
				/// after the last.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning sequence whose captured fields supply every item.
				/// </summary>
				private seq1016_seq_ closure;
				
				public Enumerator(seq1016_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// State 0 is the value the while loop in MoveNext treats as finished.
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// Each case stores the next state before computing current. If the third item's
				/// conversion throws, the state is already 0, so a repeated call returns false.
				/// Such a failure surfaces from the third call, not from construction.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the passed-in node, yielded unchanged.
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;				
							case 2:
								state = 3;
								// The second item is a new attribute named by var2_create_qname
								// with the boxed string value n.
								current = global::Altova.Functions.Core.CreateAttribute( closure.var2_create_qname,global::Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;				
							case 3:
								state = 0;
								// Descends one level at a time, taking the first matching child at
								// each: ScheduleCYLA, OthSrcRaceHorse, IncCYLA, then
								// BusLossSetoff, and reads its text. The text is parsed as a
								// decimal, reduced to an integer, passed through ulong and back to
								// decimal, then to double and finally to a string. For the text
								// 1500, every step holds 1500.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossSetoff","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
								pos += 1;
								return true;				
						}
					}
					
					// Reached only when state is 0 on entry, either after the third item or after
					// Reset.
					return false;
				}
				

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Yielded as-is as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the value path starts.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1016_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Lazy filter over the ITR3 children of its input's first item. It keeps those whose first
		/// ScheduleCYLA child has an OthSrcRaceHorse child and yields each kept ITR3 element
		/// itself.
		/// </summary>
		class seq1017_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// State 1 opens the child enumeration, state 2 scans for the next match, state 3
			/// releases the child enumerator, and state 0 means finished.
			/// </summary>
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1017_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR3 children. It is created in state 1, advanced across
				/// MoveNext calls in state 2, and disposed and cleared in state 3 or by Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1017_filter closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// Case 1 breaks out of the switch only, so the outer while loop runs straight on
				/// into case 2 within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Only the first item of the input is used as the parent; any further
							// items are ignored.
							var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							// Advances the child enumerator until a child passes the test or the
							// children run out. The next call resumes here, just after the last
							// yielded child.
							while (true)
							{
								state = 2;
								
								if (!var2_filter_elements_qname.MoveNext())
								{
									// Marks exhaustion; the break below then leaves the switch so
									// the outer loop runs the cleanup case.
									state = 3;
									break;
								}
								
								// Only the first ScheduleCYLA child is tested, so an
								// OthSrcRaceHorse under a second ScheduleCYLA is not seen.
								// Example: for ITR3 children A, with ScheduleCYLA holding
								// OthSrcRaceHorse, and B, with a ScheduleCYLA lacking it, only A
								// is yielded, at Position 1.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))break;
							};
							
							// Both a match and exhaustion leave the inner loop by break; the state
							// value tells them apart.
							if (state == 3) break;
							// Yields the matching ITR3 element, not the nested element that was
							// tested.
							current = var2_filter_elements_qname.Current;
							
							pos += 1;
							return true;															
							case 3:
							state = 0;
							// Releases the child enumerator as soon as the scan ends, without
							// waiting for the caller's Dispose.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;

							// Returns false in the same call that found exhaustion.
							return false;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when enumeration stops early, for example a
				/// foreach that breaks after its first match.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}

			/// <summary>
			/// Source whose first item is the parent of the ITR3 elements.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1017_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call starts an independent scan over the same source.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same three-item shape as seq1016_seq_, but the value is read from IncOfCurYrAfterSetOff
		/// instead of BusLossSetoff.
		/// </summary>
		class seq1018_seq_ : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Same progression as the other sequences: 1, 2, 3, then 0 for finished.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1018_seq_ closure;
				
				public Enumerator(seq1018_seq_ closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// Three calls return true and the fourth returns false; the state is stored before
				/// the value is computed.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Passed-in node, unchanged.
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;				
							case 2:
								state = 3;
								// Attribute named by var2_create_qname, always with the value n.
								current = global::Altova.Functions.Core.CreateAttribute( closure.var2_create_qname,global::Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;				
							case 3:
								state = 0;
								// Path is ScheduleCYLA, OthSrcRaceHorse, IncCYLA,
								// IncOfCurYrAfterSetOff, taking the first match at each level. The
								// text runs through the same decimal, integer, ulong, decimal,
								// double and string chain.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
								pos += 1;
								return true;				
						}
					}
					
					return false;
				}
				

				public void Dispose()
				{
				}
			}

			/// <summary>
			/// First item, yielded unchanged.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name for the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the value path.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1018_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Two-stage filter: seq1020_filter supplies ITR3 elements whose first ScheduleCYLA has a
		/// TotalCurYr. This stage keeps those whose first TotalCurYr also has a TotHPlossCurYr
		/// child.
		/// </summary>
		class seq1019_filter : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1019_filter closure;
				
				/// <summary>
				/// Enumerates seq1020_filter's output rather than raw children; it is cleared once
				/// that stage is finished.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;

				public Enumerator(seq1019_filter closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Builds the inner filter from this sequence's source, so the
							// first-item and ITR3 lookups happen inside it.
							var2_filter = new seq1020_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							while (true)
							{
								state = 2;
								
								// Each call to the inner MoveNext may itself skip several ITR3
								// elements before returning.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								
								// Repeats the ScheduleCYLA and TotalCurYr steps the inner filter
								// already checked, then adds the TotHPlossCurYr test. Under the
								// first-match rule, an element passes only if its first
								// ScheduleCYLA's first TotalCurYr holds that child.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotHPlossCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))break;
							};
							
							// Exhaustion of the inner filter, rather than a match, sends control
							// to cleanup.
							if (state == 3) break;
							current = var2_filter.Current;
							
							pos += 1;
							return true;															
							case 3:
							state = 0;
							// Disposing this stage's enumerator lets the inner filter release its
							// own child enumerator.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					// Covers early abandonment; the inner filter's Dispose then frees its child
					// enumerator too.
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					
				}
			}

			/// <summary>
			/// Source passed through unchanged to seq1020_filter.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1019_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Selects ITR3 children of the first input item whose first ScheduleCYLA has a TotalCurYr
		/// child. It is the inner stage of seq1019_filter; seq1023_filter and seq1026_filter apply
		/// the identical test.
		/// </summary>
		class seq1020_filter : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1020_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR3 children, disposed and cleared in state 3 or by
				/// Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1020_filter closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Takes the first item of the source as the parent; an ITR3 element
							// deeper in the tree is not found.
							var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
								
								// Checks for TotalCurYr under the first ScheduleCYLA only.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))break;
							};
							
							if (state == 3) break;
							current = var2_filter_elements_qname.Current;
							
							pos += 1;
							return true;															
							case 3:
							state = 0;
							// Frees the child enumerator the moment the scan ends.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;

							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}

			/// <summary>
			/// Source whose first item parents the ITR3 elements.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1020_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose value path is ScheduleCYLA, TotalCurYr, TotHPlossCurYr, one
		/// level shorter than the path used by seq1016_seq_.
		/// </summary>
		class seq1021_seq_ : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1021_seq_ closure;
				
				public Enumerator(seq1021_seq_ closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// One case per call; after the third item the loop condition fails and false is
				/// returned.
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
								pos += 1;
								return true;				
							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute( closure.var2_create_qname,global::Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;				
							case 3:
								state = 0;
								// Reads the first TotHPlossCurYr under the first TotalCurYr of the
								// first ScheduleCYLA, then applies the same numeric chain to its
								// text.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotHPlossCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos += 1;
								return true;				
						}
					}
					
					return false;
				}
				

				public void Dispose()
				{
				}
			}

			/// <summary>
			/// First item, yielded unchanged.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node where the ScheduleCYLA lookup starts.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1021_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Second stage over seq1023_filter that keeps ITR3 elements whose first ScheduleCYLA's
		/// first TotalCurYr has a TotBusLoss child.
		/// </summary>
		class seq1022_filter : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1022_filter closure;
				
				/// <summary>
				/// Enumerator over seq1023_filter's output.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;

				public Enumerator(seq1022_filter closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// The inner filter does the first-item and ITR3 selection from the
							// same source.
							var2_filter = new seq1023_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
								
								// Only the last test, TotBusLoss, narrows beyond what the inner
								// stage guarantees.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotBusLoss","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))break;
							};
							
							if (state == 3) break;
							current = var2_filter.Current;
							
							pos += 1;
							return true;															
							case 3:
							state = 0;
							// Releasing this enumerator also lets the inner stage free its child
							// enumerator.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					// Handles callers that stop before exhaustion.
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					
				}
			}

			/// <summary>
			/// Handed unchanged to seq1023_filter.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1022_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same ITR3 and TotalCurYr selection as seq1020_filter, used here as the inner stage of
		/// seq1022_filter.
		/// </summary>
		class seq1023_filter : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1023_filter closure;
				
				private global::System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1023_filter closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Uses only the first item of the source.
							var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
								
								// A matching ITR3 element is yielded; one without a first
								// ScheduleCYLA holding TotalCurYr is skipped.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))break;
							};
							
							if (state == 3) break;
							current = var2_filter_elements_qname.Current;
							
							pos += 1;
							return true;															
							case 3:
							state = 0;
							// Cleanup runs in the same call that found no more children.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;

							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}

			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1023_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose value path is ScheduleCYLA, TotalCurYr, TotBusLoss, with first
		/// match at each level.
		/// </summary>
		class seq1024_seq_ : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1024_seq_ closure;
				
				public Enumerator(seq1024_seq_ closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// The state is stored first, so a conversion failure in the third case leaves the
				/// enumerator finished.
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
								pos += 1;
								return true;				
							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute( closure.var2_create_qname,global::Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;				
							case 3:
								state = 0;
								// Converts the first TotBusLoss text through decimal, integer,
								// ulong, decimal, double and string. For the text 0, every step
								// holds 0.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotBusLoss","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos += 1;
								return true;				
						}
					}
					
					return false;
				}
				

				public void Dispose()
				{
				}
			}

			/// <summary>
			/// First item, yielded unchanged.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the TotBusLoss lookup.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1024_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Second stage over seq1026_filter that keeps ITR3 elements whose first ScheduleCYLA's
		/// first TotalCurYr has a TotOthSrcLossNoRaceHorse child.
		/// </summary>
		class seq1025_filter : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1025_filter closure;
				
				/// <summary>
				/// Enumerator over seq1026_filter's output.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;

				public Enumerator(seq1025_filter closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Inner stage built from the same source performs the ITR3 selection.
							var2_filter = new seq1026_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
								
								// Adds the TotOthSrcLossNoRaceHorse test on top of the inner
								// stage's TotalCurYr test.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorse","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))break;
							};
							
							if (state == 3) break;
							current = var2_filter.Current;
							
							pos += 1;
							return true;															
							case 3:
							state = 0;
							// Disposes the inner stage once it is exhausted.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					// Covers early abandonment of the scan.
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					
				}
			}

			/// <summary>
			/// Handed unchanged to seq1026_filter.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1025_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same ITR3 and TotalCurYr selection as seq1020_filter, serving as the inner stage of
		/// seq1025_filter.
		/// </summary>
		class seq1026_filter : global::System.Collections.IEnumerable
		{
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1026_filter closure;
				
				private global::System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1026_filter closure)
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
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Parent is the first item of the source only.
							var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
								
								// Checks the first ScheduleCYLA for a TotalCurYr child.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalCurYr","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))break;
							};
							
							if (state == 3) break;
							current = var2_filter_elements_qname.Current;
							
							pos += 1;
							return true;															
							case 3:
							state = 0;
							// Releases the child enumerator on exhaustion.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;

							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}

			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1026_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		partial class seq1027_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Node captured in the same way as the first field of the other three-item sequences.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name captured in the same way as var2_create_qname in the other sequences.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node captured in the same way as var3_current in the other sequences.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;

		}
	}
}
