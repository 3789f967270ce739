/*
 * Builds lazy sequences over an ITR3 XML input. Filter classes are chained so that each one wraps
 * the next one down. The innermost stage takes the first item of its input, enumerates that item's
 * ITR3 children and keeps those with a ScheduleCGFor23 child. The middle stage keeps items whose
 * first ScheduleCGFor23 has an AccruOrRecOfCG child, and the outer stage keeps items whose path
 * continues to Long-Term-112_1_Applicable. The seq_ enumerators each yield three items: an
 * attribute node passed in, a new attribute with text "n", and a number read from a DateRange
 * child along that same path. Every enumerator is a state machine driven by MoveNext, and it pulls
 * from inner enumerators only on demand.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Xml.Schema;
	using Altova.Mapforce;
	
	
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		
		private partial class seq802_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Progress marker for MoveNext: 1 before the first item, 2 and 3 before the second
				/// and third, and 0 once all three have been produced.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Keeps the enumerable whose captured node and name values each step reads; those
				/// values are read at each MoveNext, not here.
				/// </summary>
				public Enumerator(seq802_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items produced so far: it reaches 1 with the first item and 3 after
				/// the last, and stays at 3 when MoveNext later returns false.
				/// </summary>
				public int Position { get {return pos;} }
				
				/// <summary>
				/// Not cleared when MoveNext returns false, so after the sequence ends it still
				/// holds the third item.
				/// </summary>
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields exactly three items in a fixed order, one per call, by switching on
				/// state. Each case sets the next state before returning, so the following call
				/// resumes at the right step. The loop only exits with state 0, so the fourth and
				/// later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the attribute node held by the closure, passed through
							// without building anything new.
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							// Second item: a fresh attribute, built on every pass through this
							// case, from the captured name with the boxed text "n".
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Third item: descends from the captured node through the first
								// ScheduleCGFor23, AccruOrRecOfCG, Long-Term-112_1_Applicable and
								// DateRange children to the first Upto15Of9 child. It takes that
								// child's text, parses it as a decimal, then converts it to
								// integer, unsigned long, decimal, double and finally string. For
								// text "2500" every step keeps the value 2500, and the result is
								// the string form of the double 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached once state is 0, which case 3 sets while yielding the third item.
					return false;
				}
				
				
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outermost filter stage. It streams items from seq804_filter and keeps those whose first
		/// ScheduleCGFor23 child has a first AccruOrRecOfCG child that holds a
		/// Long-Term-112_1_Applicable child. Passing items keep their order, and nothing is
		/// buffered.
		/// </summary>
		private class seq803_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence passed down unchanged to the inner stage; only seq805_filter reads
			/// it, taking its first item as the root whose ITR3 children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq803_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call builds an independent enumerator, so the sequence can be walked more than
			/// once, and each walk rebuilds the whole inner chain.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// 1 opens the inner enumerator, 2 pulls and tests items, 3 releases the inner
				/// enumerator, and 0 means finished.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq803_filter closure;
				/// <summary>
				/// Inner enumerator over seq804_filter; it lives from the first MoveNext until the
				/// input runs out or Dispose is called.
				/// </summary>
				private IEnumerator var2_filter;
				public Enumerator(seq803_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Returns one passing item per call. Failing items are skipped inside the same
				/// call by jumping back to case 2, so one call may consume many inner items before
				/// it returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Creating the inner chain here rather than in the constructor
								// defers all XML reading until the first MoveNext.
								var2_filter = (new seq804_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								// Case 2 is entered both from later MoveNext calls and from the
								// goto loops, so state is held at 2 for either route.
								state = 2;
								if (var2_filter.MoveNext())
								{
									// Each First call takes only the first matching child. An item
									// is therefore judged by its first ScheduleCGFor23 and that
									// element's first AccruOrRecOfCG; later siblings that do hold
									// a Long-Term-112_1_Applicable child are not looked at.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									{
										state = 2;
										// The item itself is yielded, not the matched descendant,
										// so the output holds the same kind of nodes as the input.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									// Failing item: go back for the next one without leaving
									// MoveNext.
									goto case 2;
								}
								else
								{
									// Inner sequence exhausted: fall into cleanup within the same
									// call.
									state = 3;
									goto case 3;
								}
							}
							case 3:
							{
								// State is set to 0 first, so any later MoveNext returns false at
								// once without touching the released inner enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								// Cleared so that a later Dispose does not pass the already
								// released enumerator to MFEnumerator.Dispose again.
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops early, before case 3 has
				/// run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter stage. It streams items from seq805_filter and keeps those whose first
		/// ScheduleCGFor23 child has an AccruOrRecOfCG child; its state machine matches
		/// seq803_filter's.
		/// </summary>
		private class seq804_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq804_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq804_filter closure;
				private IEnumerator var2_filter;
				public Enumerator(seq804_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								// The inner chain is opened on the first MoveNext, and the input
								// sequence is handed on untouched.
								var2_filter = (new seq805_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if (var2_filter.MoveNext())
								{
									// Only the first ScheduleCGFor23 is checked, so an item whose
									// AccruOrRecOfCG sits under a later ScheduleCGFor23 is
									// dropped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
									{
										state = 2;
										current = var2_filter.Current;
										pos++;
										return true;
									}
									goto case 2;
								}
								else
								{
									state = 3;
									goto case 3;
								}
							}
							case 3:
							{
								state = 0;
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
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter stage and the only one in its chain that reads the input sequence. From
		/// the first item of that input it takes the ITR3 children in the ITR3 namespace and keeps
		/// those with at least one ScheduleCGFor23 child.
		/// </summary>
		private class seq805_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq805_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq805_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children of the root; it is held between MoveNext calls
				/// and is null before the first one.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq805_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								// Only the first item of the input serves as root; any further
								// items in that sequence are not read. Example: a root with two
								// ITR3 children, only one of which has a ScheduleCGFor23 child,
								// makes this stage yield just that one.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if (var2_filter_elements_qname.MoveNext())
								{
									// Any number of ScheduleCGFor23 children lets an item pass
									// here; the outer stages then look only at the first.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										state = 2;
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									goto case 2;
								}
								else
								{
									state = 3;
									goto case 3;
								}
							}
							case 3:
							{
								state = 0;
								// Releases the child enumerator as soon as it runs dry, without
								// waiting for the caller to call Dispose.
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
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item sequence as seq802_seq_, with its inputs stored here: the attribute
		/// node, the attribute name and the context node are captured once at construction and read
		/// at each MoveNext.
		/// </summary>
		private class seq806_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Arguments are stored without checks; a null context node reaches the element filters
			/// only when the third item is produced.
			/// </summary>
			public seq806_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq806_seq_ closure;
				public Enumerator(seq806_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Differs from the first sequence only in this step: the number
								// comes from the first Up16Of9To15Of12 child of DateRange and goes
								// through the same decimal, integer, unsigned long, double and
								// string chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				
				/// <summary>
				/// Empty because no inner enumerator is ever opened.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage of a second filter chain, built on seq808_filter, with the same
		/// Long-Term-112_1_Applicable test as seq803_filter.
		/// </summary>
		private class seq807_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq807_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq807_filter closure;
				private IEnumerator var2_filter;
				public Enumerator(seq807_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								// Builds its own inner chain, so this chain never shares an
								// enumerator or position with the others.
								var2_filter = (new seq808_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if (var2_filter.MoveNext())
								{
									// Same first-child path test as seq803_filter:
									// ScheduleCGFor23, then AccruOrRecOfCG, then at least one
									// Long-Term-112_1_Applicable.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									{
										state = 2;
										current = var2_filter.Current;
										pos++;
										return true;
									}
									goto case 2;
								}
								else
								{
									state = 3;
									goto case 3;
								}
							}
							case 3:
							{
								state = 0;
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
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the second chain, over seq809_filter; it tests for AccruOrRecOfCG under
		/// the first ScheduleCGFor23.
		/// </summary>
		private class seq808_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq808_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq808_filter closure;
				private IEnumerator var2_filter;
				public Enumerator(seq808_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								// Opened on the first MoveNext only, so building this filter
								// object reads no XML.
								var2_filter = (new seq809_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if (var2_filter.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
									{
										state = 2;
										current = var2_filter.Current;
										pos++;
										return true;
									}
									goto case 2;
								}
								else
								{
									state = 3;
									goto case 3;
								}
							}
							case 3:
							{
								state = 0;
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
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the second chain, with the same ITR3 and ScheduleCGFor23 selection as
		/// seq805_filter.
		/// </summary>
		private class seq809_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq809_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq809_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq809_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								// The root is the first item of the captured input, read when this
								// enumerator first moves rather than when the filter object is
								// built.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										state = 2;
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									goto case 2;
								}
								else
								{
									state = 3;
									goto case 3;
								}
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
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Third three-item sequence; it matches the other two except for the DateRange child it
		/// reads.
		/// </summary>
		private class seq810_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq810_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq810_seq_ closure;
				public Enumerator(seq810_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The number here comes from the first Up16Of12To15Of3 child of
								// DateRange. For text "0" each conversion keeps zero, and the
								// output is the string form of the double 0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				
				/// <summary>
				/// Empty because the sequence holds no inner enumerator; its three items are
				/// computed directly.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage of a third chain, over seq812_filter, keeping items that reach
		/// Long-Term-112_1_Applicable along first-child paths.
		/// </summary>
		private class seq811_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq811_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq811_filter closure;
				private IEnumerator var2_filter;
				public Enumerator(seq811_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								// The captured input passes through unchanged, so every stage of
								// this chain works from the same root.
								var2_filter = (new seq812_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if (var2_filter.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									{
										state = 2;
										current = var2_filter.Current;
										pos++;
										return true;
									}
									goto case 2;
								}
								else
								{
									state = 3;
									goto case 3;
								}
							}
							case 3:
							{
								state = 0;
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
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the third chain, over seq813_filter, with the same AccruOrRecOfCG test
		/// as seq804_filter.
		/// </summary>
		private class seq812_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq812_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq812_filter closure;
				private IEnumerator var2_filter;
				public Enumerator(seq812_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				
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
								// seq813_filter receives the untouched input and is the stage that
								// reads it.
								var2_filter = (new seq813_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								state = 2;
								if (var2_filter.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
									{
										state = 2;
										current = var2_filter.Current;
										pos++;
										return true;
									}
									goto case 2;
								}
								else
								{
									state = 3;
									goto case 3;
								}
							}
							case 3:
							{
								state = 0;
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
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		private partial class seq813_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input whose first item becomes the root for this chain's ITR3 scan.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq813_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Fresh enumerator per call, as in the other stages, so separate walks do not share
			/// position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the child enumerator.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq813_filter closure;
				/// <summary>
				/// Holds the child enumerator between MoveNext calls; it is null before the first
				/// call.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq813_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far; it stays 0 until an item passes.
				/// </summary>
				public int Position { get {return pos;} }
				
				/// <summary>
				/// Holds the last yielded item; it is null before the first successful MoveNext
				/// because the field is never set earlier.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
