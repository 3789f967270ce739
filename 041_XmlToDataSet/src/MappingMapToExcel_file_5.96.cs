/*
 * Builds lazy, hand-written enumerators that walk an XML tree in the ITR5 and Corpmaster
 * namespaces. Filter classes nest: seq1034, seq1038, seq1041 and seq1044 yield the ITR5 children
 * of their input's first node that contain ScheduleBFLA. seq1037 and seq1040 keep those whose
 * first ScheduleBFLA has HP, and seq1036 and seq1043 add a deeper element test. Each seq_ class
 * yields three items in fixed order: a given attribute node, a new attribute, and a number read as
 * text from a ScheduleBFLA/HP/IncBFLA field. Every enumerator runs on a state field: 1 sets up, 2
 * produces, 3 releases, 0 ends.
 */
using Altova;
using Altova.Mapforce;
using Altova.Types;
using System.Collections;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq1034_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes where the previous call stopped. After a break the outer loop dispatches
				/// on state again, so state 1 builds the child enumerator and goes straight on into
				/// state 2 within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// Only the first node of the closure's input is searched, so ITR5
								// children of later nodes are never visited. The enumerator is
								// kept in a field so the scan in state 2 can continue after the
								// last match on the next call.
								this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// Returning true from inside this loop leaves state at 2. The next
								// MoveNext therefore continues with the following ITR5 element
								// instead of restarting.
								while(this.var2_filter_elements_qname.MoveNext())
								{
									// An ITR5 element passes only if it has at least one
									// Corpmaster ScheduleBFLA child. For example, with three ITR5
									// children where only the second has ScheduleBFLA, one item is
									// yielded and pos ends at 1.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										// pos counts items yielded, so Position is 0 before any
										// match and 1 after the first.
										this.pos++;
										return true;
									}
								}
								// The inner sequence is exhausted. Moving to state 3 lets the loop
								// release it in this same call before returning false.
								this.state = 3;
								break;
							}
							case 3:
							{
								// State is set to 0 first, so any later MoveNext skips the loop
								// and returns false at once.
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								// Clearing the field means a later Dispose receives null instead
								// of the enumerator that was just released.
								this.var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Reached only when state is already 0, that is after exhaustion or Reset.
					return false;
				}
				/// <summary>
				/// Releases the ITR5 scan if the caller stops before state 3 has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Fixed three-item sequence built from its constructor arguments. Each GetEnumerator call
		/// starts a fresh enumerator, and the second and third items are computed again on every
		/// pass.
		/// </summary>
		private class seq1035_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node under which ScheduleBFLA/HP/IncBFLA/BFUnabsorbedDeprSetoff is looked up for the
			/// third item.
			/// </summary>
			private IMFNode var3_current;
			public seq1035_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1035_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item most recently yielded; it stays null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1035_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the given attribute node; 0 marks the
				/// end.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1035_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 ends the sequence. After Reset, MoveNext returns false rather
				/// than starting over, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each call yields exactly one item and moves state from 1 to 2 to 3 to 0. The
				/// sequence therefore has three items, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								// A new attribute object is created on each pass, named by
								// var2_create_qname with the boxed value "n".
								this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
								this.pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Takes the first match at each of ScheduleBFLA, HP, IncBFLA and
								// BFUnabsorbedDeprSetoff and reads its text. That text is parsed
								// as a decimal, converted to an integer, then through ulong,
								// decimal and double, and finally turned into a string. For
								// example, text 2500 becomes decimal 2500 and ends as the string
								// form of the double 2500. Nothing is read until the third
								// MoveNext.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								this.pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer stage of a three-level chain. It takes ITR5 elements from seq1037_filter, which
		/// already have ScheduleBFLA and HP, and keeps those with BFAllUs35Cl4Setoff under the
		/// first ScheduleBFLA/HP/IncBFLA.
		/// </summary>
		private class seq1036_filter : IEnumerable
		{
			/// <summary>
			/// Passed down unchanged through seq1037_filter to seq1038_filter, which uses only its
			/// first node.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1036_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1036_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1036_filter closure;
				/// <summary>
				/// Enumerator of the nested filter. It is created in state 1 and released in state
				/// 3 or in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1036_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// The chain is built here rather than in the constructor, so no
								// element lookups happen before the first MoveNext.
								this.var2_filter = new MappingMapToExcel_file_5.seq1037_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								while(this.var2_filter.MoveNext())
								{
									// First is taken at ScheduleBFLA, HP and IncBFLA, so only the
									// first of each is inspected. An element whose first IncBFLA
									// lacks BFAllUs35Cl4Setoff is dropped even if a later IncBFLA
									// has it.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								// No more candidates from the nested chain, so move on to
								// releasing it.
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								// Cleared so that Dispose, called after normal completion, does
								// not receive the released enumerator a second time.
								this.var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the seq1037_filter enumerator when enumeration is abandoned early.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage: keeps the items from seq1038_filter whose first ScheduleBFLA child has an
		/// HP child.
		/// </summary>
		private class seq1037_filter : IEnumerable
		{
			/// <summary>
			/// Handed on unchanged to seq1038_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1037_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1037_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1037_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1037_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// The inner filter is constructed lazily from the same source
								// sequence this stage received.
								this.var2_filter = new MappingMapToExcel_file_5.seq1038_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								while(this.var2_filter.MoveNext())
								{
									// ScheduleBFLA exists here because seq1038_filter yields only
									// elements that have one, so this test adds just the HP
									// requirement.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								// The inner filter is exhausted, so state 3 releases it and ends
								// this stage too.
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the seq1038_filter enumerator if the caller stops early.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage under seq1037_filter. It applies the same scan as seq1034_filter: ITR5
		/// children of the input's first node that contain ScheduleBFLA.
		/// </summary>
		private class seq1038_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1038_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1038_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1038_filter closure;
				/// <summary>
				/// ITR5 elements under the first input node, scanned one per match across MoveNext
				/// calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1038_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// If the first node has no ITR5 children, state 2 finds nothing,
								// state 3 runs in the same call, and the first MoveNext returns
								// false.
								this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while(this.var2_filter_elements_qname.MoveNext())
								{
									// Keeps an element when at least one ScheduleBFLA child
									// exists; the count of children does not matter.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								// The end is final, because state 0 stops the outer loop on every
								// later call.
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the ITR5 scan if enumeration stops before state 3.
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item pattern as seq1035_seq_. Its third item is read from BFAllUs35Cl4Setoff,
		/// the element that seq1036_filter tests for.
		/// </summary>
		private class seq1039_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned as-is as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used when creating the second item's attribute.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleBFLA/HP/IncBFLA/BFAllUs35Cl4Setoff lookup.
			/// </summary>
			private IMFNode var3_current;
			public seq1039_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1039_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1039_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1039_seq_ closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// The first call hands back the stored node itself, not a copy
								// made here.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								// Creates the second item fresh on each enumeration, with the
								// boxed "n" as its value.
								this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
								this.pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Walks ScheduleBFLA/HP/IncBFLA/BFAllUs35Cl4Setoff, taking the
								// first match at each level. The text is parsed as a decimal and
								// then passes through the integer conversion before the ulong,
								// decimal, double and string steps. Text such as 120.00 is
								// therefore reduced to an integral value before it reaches the
								// string.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								this.pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because the items are built directly and no inner enumerator
				/// exists.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Two-stage filter with no third test. seq1041_filter supplies ITR5 elements that hold
		/// ScheduleBFLA, and this stage keeps those whose first ScheduleBFLA has HP.
		/// </summary>
		private class seq1040_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1040_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1040_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1040_filter closure;
				/// <summary>
				/// Enumerator of seq1041_filter, owned by this enumerator from state 1 until state
				/// 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1040_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// Creating the inner filter here defers all tree access to the
								// first MoveNext.
								this.var2_filter = new MappingMapToExcel_file_5.seq1041_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								while(this.var2_filter.MoveNext())
								{
									// Only the first ScheduleBFLA is tested. An element whose HP
									// sits under a second ScheduleBFLA is dropped.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								// The inner stream is done, so the next loop pass releases it.
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Covers early termination, since state 3 releases the inner enumerator only
					// when the stream runs out.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Feeds seq1040_filter, using the same scan as seq1038_filter over the input's first node.
		/// </summary>
		private class seq1041_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1041_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1041_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1041_filter closure;
				/// <summary>
				/// Holds the scan position over ITR5 elements between MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1041_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// Any nodes after the first in the input sequence are ignored.
								this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while(this.var2_filter_elements_qname.MoveNext())
								{
									// An element passes as soon as one ScheduleBFLA child is
									// present.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								// Released once here. The field is then nulled so Dispose does not
								// repeat the release on the same object.
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq1035_seq_. Its third item comes from
		/// IncOfCurYrAfterSetOffBFLosses under ScheduleBFLA/HP/IncBFLA.
		/// </summary>
		private class seq1042_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Node under which the IncOfCurYrAfterSetOffBFLosses path is resolved.
			/// </summary>
			private IMFNode var3_current;
			public seq1042_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1042_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1042_seq_ closure;
				/// <summary>
				/// 1 yields the given node, 2 the new attribute, 3 the number text, and 0 means
				/// done.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1042_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Ends the sequence instead of rewinding it; a new GetEnumerator call is the
					// way to iterate again.
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// First item: the node supplied to the constructor.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								// Second item: a new attribute with the boxed "n" as its value.
								this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
								this.pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Resolves the first ScheduleBFLA, HP, IncBFLA and
								// IncOfCurYrAfterSetOffBFLosses in turn, then applies the same
								// decimal, integer, ulong, decimal, double and string conversion
								// chain to its text.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								this.pos++;
								// After this item state is 0, so the next call falls through to
								// return false.
								return true;
							}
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
		/// Keeps ITR5 elements from seq1044_filter whose first ScheduleBFLA has a
		/// BusProfExclSpecProf child. Unlike the HP chains, it has no intermediate HP stage.
		/// </summary>
		private class seq1043_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1043_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1043_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1043_filter closure;
				/// <summary>
				/// Inner seq1044_filter enumerator, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1043_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// Wraps seq1044_filter around the same source, so only the first
								// source node is scanned.
								this.var2_filter = new MappingMapToExcel_file_5.seq1044_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								while(this.var2_filter.MoveNext())
								{
									// ScheduleBFLA is guaranteed by seq1044_filter.
									// BusProfExclSpecProf is looked up directly beneath the first
									// ScheduleBFLA.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								// No more candidates, so move on to releasing the inner filter.
								this.state = 3;
								break;
							}
							case 3:
							{
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner filter when enumeration is abandoned early.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Feeds seq1043_filter with ITR5 children of the input's first node that contain
		/// ScheduleBFLA.
		/// </summary>
		private class seq1044_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1044_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1044_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1044_filter closure;
				/// <summary>
				/// ITR5 element enumerator whose position carries over between MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1044_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							case 1:
							{
								this.state = 2;
								// Built on the first MoveNext only, so constructing the filter
								// does not touch the tree.
								this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while(this.var2_filter_elements_qname.MoveNext())
								{
									// Only the presence of ScheduleBFLA is tested here; deeper
									// content is left to seq1043_filter.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							}
							case 3:
							{
								// Marks the sequence finished before the release so later calls
								// return false at once.
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Covers callers that stop before the scan is exhausted.
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq1045_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item, following the seq_ pattern.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name for the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node that the third item's lookup starts from.
			/// </summary>
			private IMFNode var3_current;
			public seq1045_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1 that shares these fields
				// read-only.
				return new MappingMapToExcel_file_5.seq1045_seq_.Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1045_seq_ closure;
				/// <summary>
				/// Starts at 1 like the other enumerators, so the first MoveNext begins with the
				/// first item.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq1045_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Sets state to 0, which ends the sequence instead of rewinding it, and resets
					// the yield counter.
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}
		
	}
}
