/*
 * Builds lazy node sequences over an XML source for a mapping. Each seq..._filter type wraps an
 * inner enumerator and yields only the items that have a given child-element path. Each
 * seq..._seq_ type yields a fixed three-item sequence for one output record. The filters chain in
 * threes: the innermost takes the first input item and yields its ITR2 elements that have a
 * ScheduleCFL child; the middle keeps those whose first ScheduleCFL has
 * LossCFFromPrev8thYearFromAY; the outer keeps those whose CarryFwdLossDetail holds one named loss
 * element. Every enumerator is a state machine (1 start, 2 iterate, 3 release, 0 finished), and
 * nothing is read until MoveNext is first called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// Summary description for MappingMapToExcel_file_2.
	/// </summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		partial class seq1268_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Pulls ITR2 elements from a seq1269_filter enumerator and returns true for the
				/// next one that has
				/// ScheduleCFL/LossCFFromPrev8thYearFromAY/CarryFwdLossDetail/BusLossOthThanSpecLossCF.
				/// The while loop re-enters the switch until a case returns. Once state reaches 0,
				/// every later call returns false without touching the source.
				/// </summary>
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							// State 1 runs only on the first call. The inner enumerator is created
							// here rather than in the constructor, so no XML is read until
							// iteration starts.
							case 1:
							{
								state = 2;
								// The same input sequence is passed down, so seq1269 and then
								// seq1270 are what actually read the source.
								@var2_filter = new seq1269_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								// Setting state 2 again matters when this case is reached from
								// case 1: the next MoveNext call then resumes the scan here
								// instead of creating a second inner enumerator.
								state = 2;
								// When the inner sequence runs out, state 3 releases it and ends
								// this sequence as well.
								if(!(@var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// Each step uses First, so only the first matching child is
								// followed. If an ITR2 element has two ScheduleCFL children and
								// only the second leads to BusLossOthThanSpecLossCF, this test
								// fails and the item is skipped. Exists is true only when at least
								// one BusLossOthThanSpecLossCF element is found under that first
								// CarryFwdLossDetail.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter.Current))))))))))))))
								{
									// The matching item is stored before returning, so Current
									// reports it until the next MoveNext call.
									current = @var2_filter.Current;
									// pos counts the items yielded so far. After the first match
									// Position reads 1, after the second 2.
									pos = pos + 1;
									return true;
								}
								// A non-matching item is dropped and the loop asks the inner
								// enumerator for the next one. No state change is needed because
								// the loop stays in state 2.
								goto case 2;
							}
							
							case 3:
							{
								// State 0 is set before the release, so the while loop and any
								// later MoveNext call end at once.
								state = 0;
								// Clearing the field after disposal drops the finished inner
								// enumerator, so Dispose afterwards gets null instead of the used
								// enumerator.
								MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops iterating early. After a
				/// completed pass the field is already null from case 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
				}
			}
			
		}
		/// <summary>
		/// Middle filter of the BusLossOthThanSpecLossCF chain: it yields the ITR2 elements from
		/// seq1270_filter whose first ScheduleCFL child contains a LossCFFromPrev8thYearFromAY
		/// element.
		/// </summary>
		class seq1269_filter : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item. It is only assigned when MoveNext returns true, so
				/// it keeps its old value after the sequence ends.
				/// </summary>
				object current;
				int pos = 0;
				
				/// <summary>
				/// Back-reference to the owning sequence, used only to read the input it was built
				/// with.
				/// </summary>
				seq1269_filter closure;
				/// <summary>
				/// Inner enumerator. It is null before the first MoveNext and again after the pass
				/// ends or Dispose runs.
				/// </summary>
				System.Collections.IEnumerator @var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext call sets up the inner enumerator.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1269_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far, taken from pos. It is 0 before the first
				/// successful MoveNext.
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
				
				/// <summary>
				/// Same loop shape as the outer filter, but it tests one level less: ScheduleCFL
				/// must exist (ensured by seq1270) and its first instance must have
				/// LossCFFromPrev8thYearFromAY.
				/// </summary>
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// seq1270_filter does the ITR2 and ScheduleCFL selection. This
								// filter only narrows its results.
								@var2_filter = new seq1270_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!(@var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// For example, if the first ScheduleCFL of an ITR2 element has no
								// LossCFFromPrev8thYearFromAY child, Exists is false and the
								// element never reaches the outer filter.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter.Current))))))))
								{
									current = @var2_filter.Current;
									pos = pos + 1;
									return true;
								}
								// Skips the rejected item and continues with the next inner item
								// in the same call.
								goto case 2;
							}
							
							case 3:
							{
								state = 0;
								// Releases the inner enumerator as soon as it is exhausted, before
								// false is returned to the caller.
								MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
				}
			}
			
			/// <summary>
			/// Input sequence handed to the constructor and passed through unchanged to
			/// seq1270_filter.
			/// </summary>
			System.Collections.IEnumerable @var1_filter_elements_qname;
			public seq1269_filter(System.Collections.IEnumerable  @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter: it takes only the first item of its input as the root, enumerates that
		/// root's ITR2 child elements in the ITR2 namespace, and yields those that have a
		/// ScheduleCFL child in the master namespace.
		/// </summary>
		class seq1270_filter : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1270_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the first input item, opened on the first
				/// MoveNext call.
				/// </summary>
				System.Collections.IEnumerator @var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1270_filter closure)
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
				
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the input sequence is used. Any further
								// input items are never examined by this chain.
								@var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), ((IMFNode)Altova.Functions.Core.First(closure.@var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!(@var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// The test needs only one ScheduleCFL child to exist. Its content
								// is checked later by the filters above.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter_elements_qname.Current)))))
								{
									current = @var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								goto case 2;
							}
							
							case 3:
							{
								state = 0;
								// Both element filters in this enumerator use the same namespace,
								// so ITR2 elements in another namespace never match.
								MFEnumerator.Dispose(@var2_filter_elements_qname);@var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter_elements_qname);@var2_filter_elements_qname = null;
				}
			}
			
			System.Collections.IEnumerable @var1_filter_elements_qname;
			public seq1270_filter(System.Collections.IEnumerable  @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields exactly three items in a fixed order: the node given as the first constructor
		/// argument, a new attribute with the given name and value "n", and a number read from the
		/// BusLossOthThanSpecLossCF element under the given current node, returned as text.
		/// </summary>
		class seq1271_seq_ : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1271_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1271_seq_ closure)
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
				/// Each call advances one step. State 1 moves to 2, 2 moves to 3, and 3 moves to 0,
				/// so a full pass returns true three times and then false.
				/// </summary>
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							
							case 1:
							{
								// The state is advanced before returning, so the next call
								// produces the following item instead of repeating this one.
								state = 2;
								
								// The stored node is passed on as it is. This enumerator does not
								// create it.
								current = closure.@var1_create_attribute_qname;
								
								pos = pos + 1;
								return true;
							}
							case 2:
							{
								state = 3;
								
								// A new attribute node is created on every pass, so two
								// enumerations yield two distinct attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.@var2_create_qname, Altova.Functions.Core.Box("n"));
								
								pos = pos + 1;
								return true;
							}
							case 3:
							{
								state = 0;
								
								// The path is ScheduleCFL, LossCFFromPrev8thYearFromAY,
								// CarryFwdLossDetail, BusLossOthThanSpecLossCF, taking the first
								// element at each step. Its text is parsed as a decimal, cut to an
								// integer, then passed through ulong, decimal and double before
								// being turned into a string. For example, text 1234 becomes
								// decimal 1234, then ulong 1234, then double 1234, and the string
								// form of that double is yielded. The outer filter only passes
								// items that have this path, which is why it can be read here
								// directly.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))))))))))))))))));
								
								// Position reads 3 after this last item.
								pos = pos + 1;
								return true;
							}
							
							// Any state outside 1 to 3 ends the sequence.
							default:
							{
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator, and each value is
				/// computed inside MoveNext.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			/// <summary>
			/// First item yielded, returned unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			
			/// <summary>
			/// Name of the attribute created in the second step.
			/// </summary>
			Altova.Types.QName @var2_create_qname;
			
			/// <summary>
			/// Node from which the ScheduleCFL path is followed in the third step.
			/// </summary>
			Altova.Mapforce.IMFNode @var3_current;
			public seq1271_seq_(Altova.Mapforce.IMFNode  @var1_create_attribute_qname, Altova.Types.QName  @var2_create_qname, Altova.Mapforce.IMFNode  @var3_current)
			{
				this.@var1_create_attribute_qname = @var1_create_attribute_qname;
				this.@var2_create_qname = @var2_create_qname;
				this.@var3_current = @var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter of the LossFrmSpecBusCF chain. It works like seq1268_filter but requires
		/// LossFrmSpecBusCF under the first CarryFwdLossDetail.
		/// </summary>
		class seq1272_filter : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1272_filter closure;
				System.Collections.IEnumerator @var2_filter;
				int state = 1;
				
				public Enumerator(seq1272_filter closure)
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
				
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Builds the middle filter of this chain, which in turn builds
								// seq1274_filter over the same input.
								@var2_filter = new seq1273_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!(@var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// Follows the first ScheduleCFL, then the first
								// LossCFFromPrev8thYearFromAY, then the first CarryFwdLossDetail,
								// and keeps the ITR2 element only if that node has a
								// LossFrmSpecBusCF child.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter.Current))))))))))))))
								{
									current = @var2_filter.Current;
									pos = pos + 1;
									return true;
								}
								goto case 2;
							}
							
							case 3:
							{
								state = 0;
								// Disposal happens in the same call that reports the end of the
								// sequence.
								MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
				}
			}
			
			System.Collections.IEnumerable @var1_filter_elements_qname;
			public seq1272_filter(System.Collections.IEnumerable  @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter of the LossFrmSpecBusCF chain. It has the same test as seq1269_filter but
		/// reads its items from seq1274_filter.
		/// </summary>
		class seq1273_filter : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1273_filter closure;
				System.Collections.IEnumerator @var2_filter;
				int state = 1;
				
				public Enumerator(seq1273_filter closure)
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
				
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								@var2_filter = new seq1274_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!(@var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// Keeps items whose first ScheduleCFL has a
								// LossCFFromPrev8thYearFromAY child.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter.Current))))))))
								{
									current = @var2_filter.Current;
									pos = pos + 1;
									return true;
								}
								goto case 2;
							}
							
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
				}
			}
			
			System.Collections.IEnumerable @var1_filter_elements_qname;
			public seq1273_filter(System.Collections.IEnumerable  @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter of the LossFrmSpecBusCF chain. It has the same selection as
		/// seq1270_filter: ITR2 children of the first input item that have ScheduleCFL.
		/// </summary>
		class seq1274_filter : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1274_filter closure;
				System.Collections.IEnumerator @var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1274_filter closure)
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
				
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Any input items after the first are ignored.
								@var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), ((IMFNode)Altova.Functions.Core.First(closure.@var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!(@var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter_elements_qname.Current)))))
								{
									current = @var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								goto case 2;
							}
							
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(@var2_filter_elements_qname);@var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter_elements_qname);@var2_filter_elements_qname = null;
				}
			}
			
			System.Collections.IEnumerable @var1_filter_elements_qname;
			public seq1274_filter(System.Collections.IEnumerable  @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item record sequence for the LossFrmSpecBusCF chain: the given node, an attribute
		/// with value "n", then the text form of the LossFrmSpecBusCF number.
		/// </summary>
		class seq1275_seq_ : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1275_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1275_seq_ closure)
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
				/// Returns true three times in a full pass (states 1, 2, 3) and false from then on.
				/// </summary>
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							
							case 1:
							{
								state = 2;
								
								current = closure.@var1_create_attribute_qname;
								
								pos = pos + 1;
								return true;
							}
							case 2:
							{
								state = 3;
								
								current = Altova.Functions.Core.CreateAttribute(closure.@var2_create_qname, Altova.Functions.Core.Box("n"));
								
								pos = pos + 1;
								return true;
							}
							case 3:
							{
								state = 0;
								
								// Same conversion chain as seq1271_seq_, applied to the first
								// LossFrmSpecBusCF element. For example, text 500 gives decimal
								// 500, ulong 500 and double 500 before the string conversion.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))))))))))))))))));
								
								pos = pos + 1;
								return true;
							}
							
							default:
							{
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			
			Altova.Types.QName @var2_create_qname;
			
			Altova.Mapforce.IMFNode @var3_current;
			public seq1275_seq_(Altova.Mapforce.IMFNode  @var1_create_attribute_qname, Altova.Types.QName  @var2_create_qname, Altova.Mapforce.IMFNode  @var3_current)
			{
				this.@var1_create_attribute_qname = @var1_create_attribute_qname;
				this.@var2_create_qname = @var2_create_qname;
				this.@var3_current = @var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter of the LossFrmSpecifiedBusCF chain. It keeps ITR2 elements whose first
		/// CarryFwdLossDetail (under the first LossCFFromPrev8thYearFromAY of the first
		/// ScheduleCFL) has a LossFrmSpecifiedBusCF child.
		/// </summary>
		class seq1276_filter : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1276_filter closure;
				System.Collections.IEnumerator @var2_filter;
				int state = 1;
				
				public Enumerator(seq1276_filter closure)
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
				
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Starts the middle filter lazily on the first call, as the other
								// outer filters do.
								@var2_filter = new seq1277_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!(@var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// Only the final element name differs from the other two outer
								// filters. The first-match rule at each level is the same.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter.Current))))))))))))))
								{
									current = @var2_filter.Current;
									pos = pos + 1;
									return true;
								}
								goto case 2;
							}
							
							case 3:
							{
								state = 0;
								// After this, state 0 makes every further MoveNext return false.
								MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
				}
			}
			
			System.Collections.IEnumerable @var1_filter_elements_qname;
			public seq1276_filter(System.Collections.IEnumerable  @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter of the LossFrmSpecifiedBusCF chain. It narrows seq1278_filter results to
		/// those whose first ScheduleCFL has LossCFFromPrev8thYearFromAY.
		/// </summary>
		class seq1277_filter : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1277_filter closure;
				System.Collections.IEnumerator @var2_filter;
				int state = 1;
				
				public Enumerator(seq1277_filter closure)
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
				
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								@var2_filter = new seq1278_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!(@var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// Rejected items are skipped within the same call through the goto
								// below.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter.Current))))))))
								{
									current = @var2_filter.Current;
									pos = pos + 1;
									return true;
								}
								goto case 2;
							}
							
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);@var2_filter = null;
				}
			}
			
			System.Collections.IEnumerable @var1_filter_elements_qname;
			public seq1277_filter(System.Collections.IEnumerable  @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter of the LossFrmSpecifiedBusCF chain. It yields ITR2 children of the
		/// first input item that contain a ScheduleCFL element.
		/// </summary>
		class seq1278_filter : System.Collections.IEnumerable
		{
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				
				seq1278_filter closure;
				System.Collections.IEnumerator @var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1278_filter closure)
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
				
				public Boolean MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Opens the ITR2 element sequence under the first input item only
								// when iteration begins.
								@var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), ((IMFNode)Altova.Functions.Core.First(closure.@var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!(@var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// A single ScheduleCFL child is enough for the element to be
								// passed upward.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(@var2_filter_elements_qname.Current)))))
								{
									current = @var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								goto case 2;
							}
							
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(@var2_filter_elements_qname);@var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter_elements_qname);@var2_filter_elements_qname = null;
				}
			}
			
			System.Collections.IEnumerable @var1_filter_elements_qname;
			public seq1278_filter(System.Collections.IEnumerable  @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		partial class seq1279_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item and is returned by Current.
				/// </summary>
				object current;
				int pos = 0;
				
				seq1279_seq_ closure;
				/// <summary>
				/// Starts at 1, matching the other enumerators in this group.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1279_seq_ closure)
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
				
			}
			
			/// <summary>
			/// Node handed in for the record, stored unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			
			/// <summary>
			/// Attribute name handed in for the record.
			/// </summary>
			Altova.Types.QName @var2_create_qname;
			
			/// <summary>
			/// Node from which this record's values are read.
			/// </summary>
			Altova.Mapforce.IMFNode @var3_current;
			/// <summary>
			/// Stores the three inputs only. No XML is read until an enumerator runs.
			/// </summary>
			public seq1279_seq_(Altova.Mapforce.IMFNode  @var1_create_attribute_qname, Altova.Types.QName  @var2_create_qname, Altova.Mapforce.IMFNode  @var3_current)
			{
				this.@var1_create_attribute_qname = @var1_create_attribute_qname;
				this.@var2_create_qname = @var2_create_qname;
				this.@var3_current = @var3_current;
			}
			/// <summary>
			/// Each call builds a new enumerator starting at state 1, so separate enumerations do
			/// not share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
	
	}
		
}
