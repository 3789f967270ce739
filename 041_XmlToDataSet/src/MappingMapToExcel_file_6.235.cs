/*
 * Selects and formats parts of an XML element tree lazily, through nested enumerators that each
 * produce one item per MoveNext call. Each outer *_filter enumerator builds an inner filter over
 * the same input sequence, pulls candidates from it one at a time, and yields only those that pass
 * an existence test on a child path. The inner filters seq2630, seq2634 and seq2637 take the first
 * item of their input, walk that node's ITR6 children in the ITR6 namespace, and keep the ones
 * that have a ScheduleCYLA child. The *_seq_ classes yield a fixed run of three items: a given
 * node, an attribute whose value is "n", and a number read from a child path and turned back into
 * text. Filter enumerators track progress in a state field: 1 means not started, 2 means scanning,
 * 3 means the source is exhausted, and 0 means finished. They release their inner enumerator when
 * they finish or are disposed.
 */
namespace XmlToDataSet
{
	#pragma warning disable 1591

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region Template contents
		
		private partial class seq2629_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Resumes from the state field. State 1 starts a fresh scan, 2 jumps back into the
				/// scan loop at L0 to fetch the next candidate, and 3 jumps to the cleanup at L1.
				/// It returns true with Current set to an item from seq2630_filter that passed the
				/// test, and false once that source runs dry.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks a finished sequence, so a call made after the end skips the
					// loop and goes straight to the final return false.
					while ( state != 0 )
					{
						switch ( state )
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
						
						// State becomes 2 before the inner enumerator is built, so every later
						// call resumes inside the scan loop instead of rebuilding the source.
						state = 2;
						
						// Builds a new seq2630_filter over the same input sequence held by
						// closure. Its candidates are therefore the ITR6 children of the first
						// input item that have a ScheduleCYLA child.
						var2_filter = new MappingMapToExcel_file_6.seq2630_filter(closure . var1_filter_elements_qname )
						 . GetEnumerator( );
						L0:
						while ( true )
						{
							// Re-marked as 2 on every pass, so a return from inside the loop
							// leaves the enumerator ready to scan on from the same point next
							// time.
							state = 2;
							if ( ! var2_filter . MoveNext( ) )
							{
								// The source is exhausted. State 3 routes this call, and any
								// re-entry before cleanup finishes, to the block at L1.
								state = 3;
								goto L1;
							}
							
							
							// Keeps the candidate only if its first ScheduleCYLA child has at
							// least one STCG child. A candidate whose first ScheduleCYLA lacks
							// STCG is skipped even when a later ScheduleCYLA sibling has one,
							// because First picks a single node before the STCG lookup.
							if ( Altova . Functions . Core . Exists(
								Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "STCG" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
										Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
											( Altova.Mapforce.IMFNode ) var2_filter . Current )
									 )
								 ) 
							 ) )
							{
								// Leaving the loop yields this candidate. State stays 2, so the
								// next MoveNext re-enters at L0 and asks the inner enumerator for
								// the following candidate.
								break;
							}			
							
							state = 2;
						}
						
						current = var2_filter . Current ;
						
						// pos counts the items yielded so far. After the first match it is 1,
						// after the second it is 2.
						pos ++;
						return true;
						
						// Cleanup runs once. Because state is set to 0 here, no later call can
						// reach this block again.
						L1:
						
						state = 0;
						
						// The inner enumerator is released and the field cleared before false is
						// returned, so a later Dispose finds nothing left to release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;
					}
					return false;
				}
				
				#region IDisposable Members
				/// <summary>
				/// Lets a caller stop early: the inner enumerator is released even when the scan
				/// never reached L1.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}
		
		/// <summary>
		/// Sequence of the ITR6 elements, in the ITR6 namespace, that are children of the first
		/// item of the given sequence and have a ScheduleCYLA child. Each GetEnumerator call starts
		/// its own independent scan.
		/// </summary>
		private class seq2630_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is read, and only when an enumerator's first
			/// MoveNext runs, so nothing is evaluated at construction.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
    		public seq2630_filter ( System.Collections.IEnumerable var1_filter_elements_qname )
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				/// <summary>
				/// Owning sequence object, through which the enumerator reaches the input sequence.
				/// </summary>
				MappingMapToExcel_file_6.seq2630_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext and
				/// released either at L1 or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1, so the first MoveNext falls through the switch into the setup code
				/// below it.
				/// </summary>
				int state = 1;
				
				public Enumerator( MappingMapToExcel_file_6.seq2630_filter closure )
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to the finished state 0 and sets pos back to 0. The scan itself does not
				/// restart; a new scan comes from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far; 0 before the first successful MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// The last yielded item. It is null before the first successful MoveNext and keeps
				/// the final match after the sequence ends, since the cleanup never clears it.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Same resume scheme as the outer filters, but the source is the ITR6 child
				/// elements of the first input item, and the test is simply whether a ScheduleCYLA
				/// child exists.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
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
						
						// First takes the first item of the input sequence, and the cast treats it
						// as a node; FilterElements then lists its children with the ITR6
						// qualified name. An item that is not a node makes the cast throw
						// InvalidCastException.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR6" ,
							"http://incometaxindiaefiling.gov.in/ITR6" ) ,
							( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
											closure . var1_filter_elements_qname ) )
						. GetEnumerator( );
						L0:
						while ( true )
						{
							state = 2;
							if ( ! var2_filter_elements_qname . MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							
							
							// The candidate passes when it has any ScheduleCYLA child. With two
							// such children it is still yielded only once.
							if ( Altova . Functions . Core . Exists(
							Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) var2_filter_elements_qname . Current )
								 )
							 )
							{
								// State stays 2 on this exit, so the next call continues with the
								// next ITR6 child.
								break;
							}			
							
							state = 2;
						}
						
						// The passing ITR6 element itself is yielded, not its ScheduleCYLA child.
						current = var2_filter_elements_qname . Current ;
						
						pos ++;
						return true;
						
						L1:
						
						state = 0;
						
						// Releases the child enumerator as soon as the source is exhausted, so
						// resources are not held until Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
						return false;
					}
					return false;
				}
				
				#region IDisposable Members
				/// <summary>
				/// Safe to reach after a normal end as well, because the cleanup at L1 already set
				/// the field to null. The release call then receives null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
			
    		/// <summary>
    		/// Each call returns a fresh enumerator sharing this object's input, so two loops over
    		/// the same sequence keep separate state and positions.
    		/// </summary>
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new MappingMapToExcel_file_6.seq2630_filter.Enumerator( this );
    		}
		}
		
		
		/// <summary>
		/// Three-item sequence, produced in this order: the given node, an attribute named by
		/// var2_create_qname with value "n", and the text of the BusLossSetoff number found under
		/// var3_current.
		/// </summary>
		private class seq2631_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCYLA, STCG, IncCYLA, BusLossSetoff path is walked for
			/// the third item. The path is read only when that item is requested.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
    		public seq2631_seq_ ( 
					Altova.Mapforce.IMFNode var1_create_attribute_qname,
					Altova.Types.QName var2_create_qname,
					Altova.Mapforce.IMFNode var3_current )
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    		
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new seq2631_seq_.Enumerator( this );
    		}
    		
    		class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator,System.IDisposable
    		{
				private object current;
				private int pos;
				
				seq2631_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 select which of the three items the next MoveNext yields; 0
				/// ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq2631_seq_ closure )
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Jumps to the end state 0, so after Reset this enumerator yields nothing more.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Each call yields one item and advances state. After the third item state is 0,
				/// the loop is skipped and the method returns false, so a full pass gives exactly
				/// three items and pos ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							
							# region create-attribute
							// Advancing state before returning is what makes the next call produce
							// the attribute instead of repeating this node.
							state = 2;
							
							current = closure.var1_create_attribute_qname ;
							
							pos ++;
							return true;
							#endregion
							
							case 2:
							
							# region create-attribute (CVPs)
							
							state = 3;
							
							// A new attribute node is created when this state is reached, holding
							// the boxed string "n" and named by var2_create_qname.
							current = Altova . Functions . Core . CreateAttribute(closure.var2_create_qname , Altova . Functions . Core . Box("n")) ;
							
							pos ++;
							return true;
							#endregion
							
							case 3:
							
							# region node
							
							// State 0 is set before the value is computed, so this stays the last
							// item even if the conversion below throws.
							state = 0;
							
							// Takes the first element at each step of ScheduleCYLA, STCG, IncCYLA
							// and BusLossSetoff below var3_current. It reads that element's text
							// and passes it through decimal, integer, unsigned long, decimal and
							// double before turning it back into text. For example, the text 1250
							// is the value 1250 at every step.
							current = Altova . CoreTypes . DoubleToString( Altova . CoreTypes . DecimalToDouble( Altova . CoreTypes . ULongToDecimal( Altova . CoreTypes . DecimalToULong( Altova . CoreTypes . DecimalToInteger( Altova . CoreTypes . ParseDecimal( Altova . CoreTypes . NodeToString( 
							
								( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
									Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "BusLossSetoff" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
										( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
											Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "IncCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
												( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
													Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "STCG" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
														( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
																	Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
																		closure . var3_current )
														) )
													 )
								) )
							) )
							
							) ) ) ) ) ) );
							
							pos ++;
							return true;
							
							#endregion
						}						
					}
					// Reached only when state is 0, either after the third item or after Reset.
					return false;
				}
				
				#region IDisposable Members

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, and the third
				/// item's path is evaluated entirely within one call.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
				
			}
		}
		
		/// <summary>
		/// Keeps the items of seq2633_filter whose first ScheduleCYLA, then first STCG, then first
		/// IncCYLA has an OthSrcLossNoRaceHorseSetoff child. This forms a chain, seq2632 over
		/// seq2633 over seq2634, all fed by one input sequence.
		/// </summary>
		private class seq2632_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed down unchanged to seq2633_filter, which passes it on to seq2634_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
    		public seq2632_filter ( System.Collections.IEnumerable var1_filter_elements_qname )
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				MappingMapToExcel_file_6.seq2632_filter closure;
				/// <summary>
				/// Enumerator of seq2633_filter; created on the first MoveNext and released at L1
				/// or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator( MappingMapToExcel_file_6.seq2632_filter closure )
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Same state scheme as the other outer filters. A yielded item has passed all
				/// three links of the chain.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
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
						
						// The inner sequence already guarantees a ScheduleCYLA child with an STCG
						// child, so the test below only has to check the deeper part of the path.
						var2_filter = new MappingMapToExcel_file_6.seq2633_filter(closure . var1_filter_elements_qname )
						 . GetEnumerator( );
						L0:
						while ( true )
						{
							state = 2;
							if ( ! var2_filter . MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							
							
							// Walks first ScheduleCYLA, first STCG and first IncCYLA of the
							// candidate, then checks for any OthSrcLossNoRaceHorseSetoff child. A
							// candidate whose first IncCYLA lacks that child is skipped even if a
							// later IncCYLA has one.
							if ( Altova . Functions . Core . Exists(
								Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "OthSrcLossNoRaceHorseSetoff" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
									Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "IncCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
									Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "STCG" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
										Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
											( Altova.Mapforce.IMFNode ) var2_filter . Current )
									 )
									 )
								 )
							 ) ) ) ) )
							{
								// Leaves the loop with state 2, so scanning resumes at L0 on the
								// next call.
								break;
							}			
							
							state = 2;
						}
						
						current = var2_filter . Current ;
						
						pos ++;
						return true;
						
						L1:
						
						state = 0;
						
						// The release also reaches seq2633's own inner enumerator only through
						// that enumerator's own cleanup or Dispose, which are not called here.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;
					}
					return false;
				}
				
				#region IDisposable Members
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
			
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new MappingMapToExcel_file_6.seq2632_filter.Enumerator( this );
    		}
		}
		
		/// <summary>
		/// Middle link of the chain: candidates from seq2634_filter whose first ScheduleCYLA has an
		/// STCG child, the same test seq2629_filter applies.
		/// </summary>
		private class seq2633_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
    		public seq2633_filter ( System.Collections.IEnumerable var1_filter_elements_qname )
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				MappingMapToExcel_file_6.seq2633_filter closure;
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator( MappingMapToExcel_file_6.seq2633_filter closure )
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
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
						
						// A new seq2634_filter is built on each fresh scan, so the chain is
						// re-evaluated from the input sequence for every enumerator.
						var2_filter = new MappingMapToExcel_file_6.seq2634_filter(closure . var1_filter_elements_qname )
						 . GetEnumerator( );
						L0:
						while ( true )
						{
							state = 2;
							if ( ! var2_filter . MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							
							
							// Skips ITR6 elements whose first ScheduleCYLA has no STCG child;
							// those elements never reach seq2632's deeper test.
							if ( Altova . Functions . Core . Exists(
								Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "STCG" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
										Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
											( Altova.Mapforce.IMFNode ) var2_filter . Current )
									 )
								 ) 
							 ) )
							{
								break;
							}			
							
							state = 2;
						}
						
						current = var2_filter . Current ;
						
						pos ++;
						return true;
						
						L1:
						
						state = 0;
						
						// The seq2634 enumerator is released here once it reports no more
						// candidates.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;
					}
					return false;
				}
				
				#region IDisposable Members
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
			
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new MappingMapToExcel_file_6.seq2633_filter.Enumerator( this );
    		}
		}
		
		/// <summary>
		/// Same selection as seq2630_filter: the ITR6 children of the first input item that have a
		/// ScheduleCYLA child.
		/// </summary>
		private class seq2634_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
    		public seq2634_filter ( System.Collections.IEnumerable var1_filter_elements_qname )
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				MappingMapToExcel_file_6.seq2634_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator( MappingMapToExcel_file_6.seq2634_filter closure )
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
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
						
						// Only the first item of the input sequence is used; later items are never
						// read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR6" ,
							"http://incometaxindiaefiling.gov.in/ITR6" ) ,
							( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
											closure . var1_filter_elements_qname ) )
						. GetEnumerator( );
						L0:
						while ( true )
						{
							state = 2;
							if ( ! var2_filter_elements_qname . MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							
							
							// Any ScheduleCYLA child, not only the first, lets the ITR6 element
							// through.
							if ( Altova . Functions . Core . Exists(
							Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) var2_filter_elements_qname . Current )
								 )
							 )
							{
								break;
							}			
							
							state = 2;
						}
						
						// Yields the ITR6 element, which the outer filters then inspect further
						// down its subtree.
						current = var2_filter_elements_qname . Current ;
						
						pos ++;
						return true;
						
						L1:
						
						state = 0;
						
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
						return false;
					}
					return false;
				}
				
				#region IDisposable Members
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
			
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new MappingMapToExcel_file_6.seq2634_filter.Enumerator( this );
    		}
		}
		
		/// <summary>
		/// Same three-item shape as seq2631_seq_, but the number in the third item comes from
		/// OthSrcLossNoRaceHorseSetoff under the same ScheduleCYLA, STCG, IncCYLA path.
		/// </summary>
		private class seq2635_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
    		public seq2635_seq_ ( 
					Altova.Mapforce.IMFNode var1_create_attribute_qname,
					Altova.Types.QName var2_create_qname,
					Altova.Mapforce.IMFNode var3_current )
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    		
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new seq2635_seq_.Enumerator( this );
    		}
    		
    		class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator,System.IDisposable
    		{
				private object current;
				private int pos;
				
				seq2635_seq_ closure;
				int state = 1;
				
				public Enumerator( seq2635_seq_ closure )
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
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							
							# region create-attribute
							// After this item the next call yields the "n" attribute.
							state = 2;
							
							current = closure.var1_create_attribute_qname ;
							
							pos ++;
							return true;
							#endregion
							
							case 2:
							
							# region create-attribute (CVPs)
							
							state = 3;
							
							// Each enumerator builds its own attribute node when it reaches this
							// state.
							current = Altova . Functions . Core . CreateAttribute(closure.var2_create_qname , Altova . Functions . Core . Box("n")) ;
							
							pos ++;
							return true;
							#endregion
							
							case 3:
							
							# region node
							
							// Marked as last before the value is computed; a later call returns
							// false.
							state = 0;
							
							// Reads the first OthSrcLossNoRaceHorseSetoff below the first
							// ScheduleCYLA, STCG and IncCYLA of var3_current. Its text then makes
							// the same decimal, integer, unsigned long, decimal and double round
							// trip back to text, so a text of 300 comes back as the number 300 in
							// text form.
							current = Altova . CoreTypes . DoubleToString( Altova . CoreTypes . DecimalToDouble( Altova . CoreTypes . ULongToDecimal( Altova . CoreTypes . DecimalToULong( Altova . CoreTypes . DecimalToInteger( Altova . CoreTypes . ParseDecimal( Altova . CoreTypes . NodeToString( 
							
								( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
									Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "OthSrcLossNoRaceHorseSetoff" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
										( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
											Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "IncCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
												( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
													Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "STCG" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
														( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
																	Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
																		closure . var3_current )
														) )
													 )
								) )
							) )
							
							) ) ) ) ) ) );
							
							pos ++;
							return true;
							
							#endregion
						}						
					}
					return false;
				}
				
				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
				
			}
		}
		
		/// <summary>
		/// Same test as seq2629_filter, an STCG child under the first ScheduleCYLA, applied to the
		/// candidates of seq2637_filter.
		/// </summary>
		private class seq2636_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
    		public seq2636_filter ( System.Collections.IEnumerable var1_filter_elements_qname )
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				MappingMapToExcel_file_6.seq2636_filter closure;
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator( MappingMapToExcel_file_6.seq2636_filter closure )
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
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
						
						// Builds a seq2637_filter over the same input, so candidates are the ITR6
						// children of the first input item that have a ScheduleCYLA child.
						var2_filter = new MappingMapToExcel_file_6.seq2637_filter(closure . var1_filter_elements_qname )
						 . GetEnumerator( );
						L0:
						while ( true )
						{
							state = 2;
							if ( ! var2_filter . MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							
							
							// Only the first ScheduleCYLA of the candidate is inspected for an
							// STCG child.
							if ( Altova . Functions . Core . Exists(
								Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "STCG" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
										Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
											( Altova.Mapforce.IMFNode ) var2_filter . Current )
									 )
								 ) 
							 ) )
							{
								break;
							}			
							
							state = 2;
						}
						
						current = var2_filter . Current ;
						
						pos ++;
						return true;
						
						L1:
						
						state = 0;
						
						// Releases the seq2637 enumerator and clears the field, so Dispose after
						// this point passes null to the release call.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;
					}
					return false;
				}
				
				#region IDisposable Members
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
			
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new MappingMapToExcel_file_6.seq2636_filter.Enumerator( this );
    		}
		}
		
		/// <summary>
		/// Same selection as seq2630_filter: the ITR6 children of the first input item that have a
		/// ScheduleCYLA child.
		/// </summary>
		private class seq2637_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
    		public seq2637_filter ( System.Collections.IEnumerable var1_filter_elements_qname )
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				MappingMapToExcel_file_6.seq2637_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator( MappingMapToExcel_file_6.seq2637_filter closure )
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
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
						
						// The cast to a node throws InvalidCastException if the first input item
						// is not a node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR6" ,
							"http://incometaxindiaefiling.gov.in/ITR6" ) ,
							( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
											closure . var1_filter_elements_qname ) )
						. GetEnumerator( );
						L0:
						while ( true )
						{
							state = 2;
							if ( ! var2_filter_elements_qname . MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							
							
							// Existence of any ScheduleCYLA child is enough for the ITR6 element
							// to pass.
							if ( Altova . Functions . Core . Exists(
							Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) var2_filter_elements_qname . Current )
								 )
							 )
							{
								break;
							}			
							
							state = 2;
						}
						
						current = var2_filter_elements_qname . Current ;
						
						pos ++;
						return true;
						
						L1:
						
						state = 0;
						
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
						return false;
					}
					return false;
				}
				
				#region IDisposable Members
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
			
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new MappingMapToExcel_file_6.seq2637_filter.Enumerator( this );
    		}
		}
		
		
		/// <summary>
		/// Same three-item shape as seq2631_seq_. The third item's number comes from
		/// IncOfCurYrAfterSetOff under the ScheduleCYLA, STCG, IncCYLA path of var3_current.
		/// </summary>
		private class seq2638_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
    		public seq2638_seq_ ( 
					Altova.Mapforce.IMFNode var1_create_attribute_qname,
					Altova.Types.QName var2_create_qname,
					Altova.Mapforce.IMFNode var3_current )
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    		
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new seq2638_seq_.Enumerator( this );
    		}
    		
    		class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator,System.IDisposable
    		{
				private object current;
				private int pos;
				
				seq2638_seq_ closure;
				int state = 1;
				
				public Enumerator( seq2638_seq_ closure )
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
					while ( state != 0 )
					{
						switch ( state )
						{
							case 1:
							
							# region create-attribute
							state = 2;
							
							current = closure.var1_create_attribute_qname ;
							
							pos ++;
							return true;
							#endregion
							
							case 2:
							
							# region create-attribute (CVPs)
							
							state = 3;
							
							// The attribute value is the boxed string "n", the same as in the
							// other *_seq_ classes.
							current = Altova . Functions . Core . CreateAttribute(closure.var2_create_qname , Altova . Functions . Core . Box("n")) ;
							
							pos ++;
							return true;
							#endregion
							
							case 3:
							
							# region node
							
							state = 0;
							
							// Uses the first IncOfCurYrAfterSetOff below the first ScheduleCYLA,
							// STCG and IncCYLA of var3_current. Its text passes through the same
							// chain of numeric conversions before being turned back into text.
							current = Altova . CoreTypes . DoubleToString( Altova . CoreTypes . DecimalToDouble( Altova . CoreTypes . ULongToDecimal( Altova . CoreTypes . DecimalToULong( Altova . CoreTypes . DecimalToInteger( Altova . CoreTypes . ParseDecimal( Altova . CoreTypes . NodeToString( 
							
								( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
									Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "IncOfCurYrAfterSetOff" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
										( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
											Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "IncCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
												( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
													Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "STCG" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
														( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
																	Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
																		closure . var3_current )
														) )
													 )
								) )
							) )
							
							) ) ) ) ) ) );
							
							pos ++;
							return true;
							
							#endregion
						}						
					}
					return false;
				}
				
				#region IDisposable Members

				/// <summary>
				/// Empty because the enumerator holds only its closure and the current item.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
				
			}
		}
		
		/// <summary>
		/// Outer filter over seq2640_filter that keeps candidates whose first ScheduleCYLA has an
		/// LTCG child.
		/// </summary>
		private class seq2639_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
    		public seq2639_filter ( System.Collections.IEnumerable var1_filter_elements_qname )
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				MappingMapToExcel_file_6.seq2639_filter closure;
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator( MappingMapToExcel_file_6.seq2639_filter closure )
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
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
						
						// A fresh seq2640_filter over the same input sequence is built for each
						// new scan.
						var2_filter = new MappingMapToExcel_file_6.seq2640_filter(closure . var1_filter_elements_qname )
						 . GetEnumerator( );
						L0:
						while ( true )
						{
							state = 2;
							if ( ! var2_filter . MoveNext( ) )
							{
								state = 3;
								goto L1;
							}
							
							
							// Unlike the other outer filters in this group, which test for STCG,
							// this one looks for LTCG under the first ScheduleCYLA.
							if ( Altova . Functions . Core . Exists(
								Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "LTCG" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) , 
									( Altova.Mapforce.IMFNode ) Altova . Functions . Core . First(
										Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName( "ScheduleCYLA" , "http://incometaxindiaefiling.gov.in/Corpmaster" ) ,
											( Altova.Mapforce.IMFNode ) var2_filter . Current )
									 )
								 ) 
							 ) )
							{
								break;
							}			
							
							state = 2;
						}
						
						current = var2_filter . Current ;
						
						pos ++;
						return true;
						
						L1:
						
						state = 0;
						
						// The seq2640 enumerator is released once it reports no more candidates.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;
					}
					return false;
				}
				
				#region IDisposable Members
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
			
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new MappingMapToExcel_file_6.seq2639_filter.Enumerator( this );
    		}
		}
		
		private partial class seq2640_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed down from seq2639_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
    		public seq2640_filter ( System.Collections.IEnumerable var1_filter_elements_qname )
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		
    		/// <summary>
    		/// Each call returns a new enumerator bound to this object, so separate loops keep
    		/// separate state.
    		/// </summary>
    		public System.Collections.IEnumerator GetEnumerator()
    		{
        		return new MappingMapToExcel_file_6.seq2640_filter.Enumerator( this );
    		}
    		
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				MappingMapToExcel_file_6.seq2640_filter closure;
				/// <summary>
				/// Holds the enumerator this class scans; it is a field, so a scan can resume
				/// across MoveNext calls.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1, the not-started state used by the other filters.
				/// </summary>
				int state = 1;
				
				public Enumerator( MappingMapToExcel_file_6.seq2640_filter closure )
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to state 0 and clears pos; a new scan comes from GetEnumerator.
				/// </summary>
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
			}
		}

		
		#endregion
		
	}

	#pragma warning restore 1591
}
