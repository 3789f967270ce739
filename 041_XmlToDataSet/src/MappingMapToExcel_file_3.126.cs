/*
 * Builds lazy, pull-based sequences over an XML input tree for a mapping that reads elements named
 * ITR3, ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail. The *_filter classes
 * chain together: seq1342, seq1346 and seq1350 take the ITR3 children of the first input item that
 * have a ScheduleCFL child. seq1341, seq1345 and seq1349 then keep those that also have
 * LossCFFromPrev7thYearFromAY, and seq1344 and seq1348 narrow the result again by one loss
 * element. The *_seq_ classes each yield three items: a caller-supplied attribute, an attribute
 * with value "n", and a text value read from one loss element. Each enumerator is a small state
 * machine: state 1 starts it, state 2 yields or skips items, state 3 releases the inner
 * enumerator, and state 0 means finished.
 */
namespace XmlToDataSet { 
	using System.Collections; 
	using System.Xml.Schema; 
	using System.Data.SqlTypes; 
	using Altova.Types; 
	using Altova.Mapforce;
	using Altova.Functions;
	
	
	/// <summary>
	/// Implementation of main mapping
	/// </summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{		
		private partial class seq1341_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Builds its inner enumerator over seq1342_filter on the first call, then returns
				/// each item from it whose first ScheduleCFL child has a
				/// LossCFFromPrev7thYearFromAY child, and returns false once the inner sequence
				/// runs out.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only matters for the jumps between cases; every case either returns
					// or jumps with goto, so a state of 0 skips straight to the final return
					// false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is made lazily here, not in the
								// constructor, so no XML is read until the first MoveNext; state
								// is set to 2 first so later calls resume the scan.
								var2_filter = new seq1342_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;		
							case 2:
								state = 2;
								// When the inner sequence ends, control passes to state 3 so the
								// inner enumerator is released before this enumerator reports its
								// end.
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleCFL child is tested, so an ITR3 item
								// whose first ScheduleCFL lacks LossCFFromPrev7thYearFromAY is
								// skipped even if a later ScheduleCFL has it.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									goto case 2;
								// pos counts only the items that pass the test, so Position is 1
								// after the first match, whatever number of items was skipped
								// before it.
								current = var2_filter.Current; pos++;
								return true;
							case 3:
								state = 0;
								// The field is cleared after disposal so Dispose does not pass the
								// same enumerator to MFEnumerator.Dispose a second time.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached when MoveNext is called after state 0, so calls after the end keep
					// returning false and do not restart the scan.
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end; after a full
				/// run the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the ITR3 children of the first item of its input that have at least one
		/// ScheduleCFL child; seq1341_filter consumes it.
		/// </summary>
		private class seq1342_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence; only its first item is read, through Core.First.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			
			public seq1342_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1342_filter closure;
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 means not started, 2 means scanning, 3 means releasing the inner
				/// enumerator, and 0 means finished; the field starts at 1 so the first MoveNext
				/// does the setup.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1342_filter closure) { this.closure = closure; }
				/// <summary>
				/// Reset sets state to 0, after which MoveNext returns false at once instead of
				/// starting over.
				/// </summary>
				public void Reset() {state=0;pos=0;}
				/// <summary>
				/// Position is the number of items returned so far, not the index in the underlying
				/// element list.
				/// </summary>
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Any items after the first in the input sequence are ignored; the
								// ITR3 children of that single node are the candidates.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;		
							case 2:
								state = 2;
								if (var2_filter_elements_qname.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								// An ITR3 element without any ScheduleCFL child is skipped by
								// jumping back to the top of state 2.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									goto case 2;
								current = var2_filter_elements_qname.Current; pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Holds the values that its enumerator returns as a fixed sequence of three items for one
		/// node, var3_current.
		/// </summary>
		private class seq1343_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned as-is as the first item of the sequence.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name used for the attribute created in the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// The node from which the ScheduleCFL, LossCFFromPrev7thYearFromAY, CarryFwdLossDetail
			/// and STCGLossCF path is followed to read the third item.
			/// </summary>
			IMFNode var3_current;
			
			public seq1343_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1343_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1343_seq_ closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				/// <summary>
				/// Moves through states 1, 2 and 3 in order, returning one item from each, so the
				/// sequence has exactly three items and a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the attribute node passed to the constructor,
								// returned unchanged.
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by var2_create_qname
								// whose value is the boxed string "n"; a new node is made on each
								// run of this state.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++;
								return true;
							case 3:
								state = 0;
								// Takes the text of the first STCGLossCF element along the
								// first-child path under var3_current, parses it as a decimal,
								// converts it to integer, then to ulong, back to decimal, to
								// double and finally to a string, which becomes the third item.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Narrows seq1345_filter to items whose first ScheduleCFL, LossCFFromPrev7thYearFromAY and
		/// CarryFwdLossDetail path leads to an LTCGLossCF element.
		/// </summary>
		private class seq1344_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq1344_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1344_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1344_filter closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The chain is built here on the first MoveNext: seq1346 takes
								// ITR3 nodes with ScheduleCFL, seq1345 keeps those with
								// LossCFFromPrev7thYearFromAY, and this class applies the last
								// test.
								var2_filter = new seq1345_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;		
							case 2:
								state = 2;
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								// Each step along the path takes the first matching child, so only
								// LTCGLossCF under the first CarryFwdLossDetail of the first
								// LossCFFromPrev7thYearFromAY counts.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									goto case 2;
								current = var2_filter.Current; pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same test as seq1341_filter, keeping ITR3 items whose first ScheduleCFL has a
		/// LossCFFromPrev7thYearFromAY child, but it draws from seq1346_filter and feeds
		/// seq1344_filter.
		/// </summary>
		private class seq1345_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq1345_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1345_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1345_filter closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The same input sequence is handed down unchanged, so every
								// filter in the chain works from the first item of the original
								// input.
								var2_filter = new seq1346_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;		
							case 2:
								state = 2;
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								// Items that fail the test are skipped without changing pos.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									goto case 2;
								current = var2_filter.Current; pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same selection as seq1342_filter, the ITR3 children of the first input item that have a
		/// ScheduleCFL child, used as the innermost source for seq1345_filter.
		/// </summary>
		private class seq1346_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq1346_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1346_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1346_filter closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the ITR3 children of the first input item are listed; an
								// empty result leads straight to state 3 on the first call.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;		
							case 2:
								state = 2;
								if (var2_filter_elements_qname.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								// Keeps only ITR3 elements that have at least one ScheduleCFL
								// child.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									goto case 2;
								current = var2_filter_elements_qname.Current; pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1343_seq_, but its third item is read from LTCGLossCF
		/// instead of STCGLossCF.
		/// </summary>
		private class seq1347_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			
			public seq1347_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1347_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1347_seq_ closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++;
								return true;
							case 3:
								state = 0;
								// Follows ScheduleCFL, LossCFFromPrev7thYearFromAY,
								// CarryFwdLossDetail and LTCGLossCF by first match at each step,
								// then runs the same decimal, integer, ulong, decimal, double and
								// string conversion chain as seq1343_seq_.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Narrows seq1349_filter to items whose path through ScheduleCFL,
		/// LossCFFromPrev7thYearFromAY and CarryFwdLossDetail leads to an OthSrcLossRaceHorseCF
		/// element.
		/// </summary>
		private class seq1348_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq1348_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1348_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1348_filter closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Starts the chain seq1350, then seq1349, then this filter, built
								// fresh for each enumerator so two enumerations do not share
								// position.
								var2_filter = new seq1349_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;		
							case 2:
								state = 2;
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								// As in seq1344_filter, only the first child at each step is
								// checked, here ending at OthSrcLossRaceHorseCF.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									goto case 2;
								current = var2_filter.Current; pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Keeps items from seq1350_filter whose first ScheduleCFL has a
		/// LossCFFromPrev7thYearFromAY child, feeding seq1348_filter.
		/// </summary>
		private class seq1349_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq1349_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1349_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1349_filter closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner source is created on the first call, so creating this
								// enumerator alone reads nothing.
								var2_filter = new seq1350_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;		
							case 2:
								state = 2;
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									goto case 2;
								current = var2_filter.Current; pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Lists the ITR3 children of the first input item that have a ScheduleCFL child; the
		/// innermost source for seq1349_filter.
		/// </summary>
		private class seq1350_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq1350_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1350_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1350_filter closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input item is used as the parent node for the
								// ITR3 search.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;		
							case 2:
								state = 2;
								if (var2_filter_elements_qname.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									goto case 2;
								current = var2_filter_elements_qname.Current; pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1343_seq_, with the third item read from
		/// OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq1351_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			
			public seq1351_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1351_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1351_seq_ closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++;
								return true;
							case 3:
								state = 0;
								// Reads OthSrcLossRaceHorseCF by first match at each step below
								// var3_current and converts its text through decimal, integer,
								// ulong, decimal and double to a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		private partial class seq1352_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence passed on to the inner filter that this enumerator builds.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			
			public seq1352_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator in its starting state, so the sequence can be
			/// listed more than once.
			/// </summary>
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			
			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1352_filter closure;
				/// <summary>
				/// The inner enumerator; it stays null until the first MoveNext creates it.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator before any item is
				/// read.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1352_filter closure) { this.closure = closure; }
				public void Reset() {state=0;pos=0;}
				public int  Position { get { return pos; } }        
				public object Current { get { return current; } }
			}
		}
	}
}
