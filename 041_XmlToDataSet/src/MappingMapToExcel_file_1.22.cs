/*
 * Builds parts of an output XML tree, on demand, from an ITR1 input document, using enumerator
 * state machines over Altova MapForce node sequences. The filter classes scan the ITR1 elements
 * found in the first input item. They pass on only the ITR1 elements that contain a
 * TaxReturnPreparer element. Each of the three-item seq classes yields two prepared attribute
 * nodes and then one value read from TaxReturnPreparer: IdentificationNoOfTRP, NameOfTRP, or
 * ReImbFrmGov reduced to a whole number. seq220_seq_ assembles a larger content sequence: a Ded
 * attribute, a given element, and two same-named elements whose contents come from seq221_seq_ and
 * seq252_join. Each IEnumerable keeps its inputs in readonly fields, and GetEnumerator hands back
 * a new Enumerator that reads them through its closure reference, so nothing is computed until
 * MoveNext runs and every walk recomputes.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq214_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Counts the ITR1 elements handed out so far; pos rises by one at each successful
				/// yield, and a false return leaves it unchanged.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Holds the last yielded ITR1 element. It is not cleared when the scan ends, so
				/// after MoveNext returns false it still shows the final match.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Resumable scan: state 1 opens the source, state 2 resumes inside the loop, state
				/// 3 runs cleanup and 0 means done. Example: with ITR1 elements A (no
				/// TaxReturnPreparer), B and C (each with one), the first call skips A and yields
				/// B. The second call jumps to L0 and yields C. The third call exhausts the source,
				/// releases it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Fresh start: leaving the switch falls through to the code that opens
							// the source enumerator.
							case 1:
								break;
							
							// Jumping back into the loop keeps the inner enumerator where it
							// stopped, so the search continues after the element yielded last
							// time.
							case 2:
								goto L0;
							
							// The source already ran out, so control goes straight to the cleanup
							// block.
							case 3:
								goto L1;
							
							default:
								continue;
							
						}
						// State 2 is set before the source is opened, so every later call resumes
						// at L0 instead of reopening it. Only the first item of
						// closure.var1_filter_elements_qname is searched; later items of that
						// sequence are ignored.
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						
						while (true)
						{
							state = 2;
							// When the ITR1 elements run out, state 3 is recorded before the jump,
							// so cleanup runs even if the jump is re-entered through the switch.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An ITR1 element passes only if FilterElements finds at least one
							// TaxReturnPreparer element in it. Otherwise the loop advances to the
							// next candidate.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						
						// State is still 2 here, so the next call resumes the scan right after
						// this element.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						// State 0 ends the outer while on every later call, so those calls return
						// false without touching the released source.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					
					// Reached only when a call starts with state already 0.
					return false;
				}
				
				/// <summary>
				/// Releases the source enumerator when a caller stops before the end. Clearing the
				/// field means this object never hands the same enumerator to MFEnumerator.Dispose
				/// twice.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence: the two given attribute nodes, then the string value of
		/// IdentificationNoOfTRP under the first TaxReturnPreparer of var3_current.
		/// </summary>
		private class seq215_seq_ : System.Collections.IEnumerable
		{
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node; its first TaxReturnPreparer element supplies the third item.
			/// </summary>
			private readonly Altova.Mapforce.IMFNode var3_current;
			
			public seq215_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator that starts at state 1, so the sequence
			/// can be walked repeatedly and each walk reads var3_current again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq215_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq215_seq_ closure;
				/// <summary>
				/// Next step to run: 1, 2 and 3 yield the items in order, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq215_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to the finished state 0 and clears the count instead of returning to state
				/// 1, so MoveNext afterwards returns false.
				/// </summary>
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
				/// Each call runs exactly one case and returns, so pos reads 1, 2 and 3 after the
				/// three items. A fourth call finds state 0 and returns false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Takes the first TaxReturnPreparer element of var3_current, then
								// its first IdentificationNoOfTRP element, and converts that node
								// to its string value.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IdentificationNoOfTRP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Nothing to release: the enumerator holds only the closure reference and computes
				/// the string inside MoveNext.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields each ITR1 element, found in the first item of var1_filter_elements_qname, that
		/// contains a TaxReturnPreparer element, using the same scan as seq214_filter.
		/// </summary>
		private class seq216_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used as the node to search.
			/// </summary>
			private readonly System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq216_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq216_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq216_filter closure;
				/// <summary>
				/// Live enumerator over the ITR1 elements. It is set from the first MoveNext until
				/// the scan ends or Dispose runs, and null otherwise.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 scanning, 3 exhausted, 0 finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq216_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to the finished state 0 and clears the count, so the scan does not
				/// restart.
				/// </summary>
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
				/// Same resumable scan as seq214_filter. Example: if no ITR1 element has a
				/// TaxReturnPreparer element, the first call walks all of them, releases the source
				/// and returns false with pos still 0.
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
								// Resume inside the loop, past the element yielded last time.
								goto L0;
							
							case 3:
								goto L1;
							
							default:
								continue;
							
						}
						state = 2;
						// Opens the source only once per enumerator, on the first call, and
						// searches only the first input item.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An element without any TaxReturnPreparer element is skipped and the
							// loop advances.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						
						// State stays 2, so the next call resumes the search here.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						// After this, state 0 makes every later call return false at once.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the source enumerator if enumeration stops early; clearing the field
				/// keeps this object from passing it to MFEnumerator.Dispose twice.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence: the two given attribute nodes, then the string value of NameOfTRP
		/// under the first TaxReturnPreparer of var3_current.
		/// </summary>
		private class seq217_seq_ : System.Collections.IEnumerable
		{
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node read again each time the third step runs.
			/// </summary>
			private readonly Altova.Mapforce.IMFNode var3_current;
			
			public seq217_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A new enumerator per call, starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq217_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq217_seq_ closure;
				/// <summary>
				/// Steps 1 to 3 yield the items in order, and 0 marks the end.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq217_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the finished state rather than the start state, so MoveNext afterwards
				/// returns false.
				/// </summary>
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
				/// One case runs per call. After three items, pos is 3 and the next call returns
				/// false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Reads the first NameOfTRP element of the first TaxReturnPreparer
								// element and yields its string value.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameOfTRP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Third copy of the ITR1 filter: yields ITR1 elements of the first input item that contain
		/// a TaxReturnPreparer element.
		/// </summary>
		private class seq218_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is searched.
			/// </summary>
			private readonly System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq218_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq218_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq218_filter closure;
				/// <summary>
				/// Source enumerator, open only while the scan is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 not started, 2 scanning, 3 exhausted, 0 finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq218_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to the finished state and clears the count.
				/// </summary>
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
				/// Yields one matching ITR1 element per call. State 2 resumes at L0, state 3 goes
				/// to cleanup at L1, and state 0 returns false.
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
								goto L0;
							
							case 3:
								goto L1;
							
							default:
								continue;
							
						}
						state = 2;
						// The source is opened here once per enumerator; state 2 is set first, so
						// later calls resume instead of reopening it.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps the element only if it has a TaxReturnPreparer element;
							// otherwise the scan continues.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						// Final cleanup: state 0, then release and clear the source.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the source if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence: the two given attribute nodes, then ReImbFrmGov under the first
		/// TaxReturnPreparer of var3_current, rewritten as a whole-number string.
		/// </summary>
		private class seq219_seq_ : System.Collections.IEnumerable
		{
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node read again on every walk.
			/// </summary>
			private readonly Altova.Mapforce.IMFNode var3_current;
			
			public seq219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq219_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq219_seq_ closure;
				private int state = 1;
				/// <summary>
				/// The closure supplies the stored nodes; nothing is evaluated until MoveNext.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_1.seq219_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Ends the sequence instead of restarting it.
				/// </summary>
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
				/// Yields the first attribute node, the second attribute node, then the numeric
				/// string, with pos reaching 3.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The text passes through ParseDecimal, DecimalToInteger,
								// DecimalToULong, ULongToDecimal and DecimalToString. Example:
								// text 500 becomes decimal 500, integer 500, ulong 500, decimal
								// 500, and the string 500. A fractional part does not survive the
								// integer step, and the ulong step limits the value to the
								// unsigned 64-bit range.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReImbFrmGov", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Holds nothing that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Four-item content sequence: a new attribute with value Ded, the given element var2, then
		/// two elements named by var3. The first of those gets its content from seq221_seq_, the
		/// second from seq252_join.
		/// </summary>
		private class seq220_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute created with the fixed value Ded in step one.
			/// </summary>
			private readonly Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element node yielded unchanged, as the same instance on every walk.
			/// </summary>
			private readonly Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by both elements built in steps three and four.
			/// </summary>
			private readonly Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed as the first node-name argument to both seq221_seq_ and seq252_join.
			/// </summary>
			private readonly Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Reaches only seq221_seq_; seq252_join is built without it.
			/// </summary>
			private readonly Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var35_create_attribute_qname;
			/// <summary>
			/// Source sequence passed to seq252_join as its first argument.
			/// </summary>
			private readonly System.Collections.IEnumerable var36_filter_elements_qname;
			/// <summary>
			/// Passed to seq252_join right after var6; seq221_seq_ does not receive it.
			/// </summary>
			private readonly Altova.Types.QName var37_create_qname;
			
			/// <summary>
			/// Stores all thirty-seven inputs without evaluating them; elements and attributes are
			/// created only when an enumerator reaches their step.
			/// </summary>
			public seq220_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, System.Collections.IEnumerable var36_filter_elements_qname, Altova.Types.QName var37_create_qname)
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
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_filter_elements_qname = var36_filter_elements_qname;
				this.var37_create_qname = var37_create_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq220_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq220_seq_ closure;
				/// <summary>
				/// Steps 1 to 4 yield items in order, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq220_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to state 0, so no further items are produced.
				/// </summary>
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
				/// One case per call. After four calls pos is 4, and the fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new attribute node is created on every walk, while step two
								// hands back the same stored node each time.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Ded"));
								pos++;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							
							case 3:
								state = 4;
								// seq221_seq_ receives var4 followed by var5 through var35 in
								// order, thirty-two arguments in all.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_1.seq221_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							
							case 4:
								state = 0;
								// The argument list differs from step three: var36 comes first,
								// var5 is left out, and var37 sits between var6 and var7, making
								// thirty-three arguments.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_1.seq252_join(closure.var36_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var37_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// The enumerator holds only the closure reference, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq221_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// seq220_seq_ creates this class with var4 followed by var5 through var35. Those
			/// arguments match these fields in count and type: one QName, then thirty-one nodes in
			/// the same order.
			/// </summary>
			private readonly Altova.Types.QName var1_create_qname;
			private readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private readonly Altova.Mapforce.IMFNode var32_create_attribute_qname;
		}
	}
}
