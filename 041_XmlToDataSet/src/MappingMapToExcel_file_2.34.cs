/*
 * Lazily filters and builds node sequences from an XML tree. The filter enumerables start from the
 * first input node, take its ITR2 children in the ITR2 namespace, and narrow them step by step to
 * those whose ScheduleVIA, DeductUndChapVIA and a particular Section element exist. Filters are
 * stacked: seq335_filter creates seq336_filter, which creates seq337_filter, and each MoveNext of
 * an outer filter pulls items from the inner one until its own test passes. The seq_ enumerables
 * emit a fixed three-item sequence: a given attribute node, an attribute with value "n", and the
 * numeric text of a Section element turned back into a string. Every enumerator is a state machine
 * whose state field lets MoveNext resume where it last returned.
 */
using System.Collections;
using System.Collections.Generic;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		// Filter functions 
		partial class seq333_filter : IEnumerable
		{
			/// <summary>
			/// Each call returns a fresh Enumerator over the same closure, so the sequence can be
			/// walked more than once and each walk starts its scan anew.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields the ITR2 children of the first input item that have at least one ScheduleVIA
			/// child, keeping its place between calls in state and var2_filter_elements_qname.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Set only on a true MoveNext, so after the end it still holds the last item
				/// yielded.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far and is reported by Position; after the first
				/// true MoveNext it is 1.
				/// </summary>
				int pos = 0;

				seq333_filter closure;
		
				public Enumerator(seq333_filter closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// The scan over the ITR2 candidates; created on the first MoveNext, then disposed
				/// and set to null once it runs out or Dispose is called.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 means not started, 2 means inside the scan loop, 3 means the scan has
				/// ended and cleanup at L1 is due, and 0 means finished, which makes MoveNext
				/// return false.
				/// </summary>
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// The switch only routes control: state 1 breaks out to set up the scan, 2 jumps
				/// back into the loop at L0, and 3 jumps to the cleanup at L1. Returning true from
				/// inside the loop leaves state at 2, so the next call resumes scanning after the
				/// item just yielded.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first item of the closure's input is used; its ITR2 children
						// are the candidates and any later input items are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							// When the candidates run out, state 3 routes to L1, which disposes
							// the scan and sets state 0, so the outer while exits and false is
							// returned.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps a candidate only when it has a ScheduleVIA child in the master
							// namespace; with three ITR2 children where only the second has one,
							// the first call returns the second and the next call returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the scan when a caller stops before the end; on a normal finish
				/// MoveNext has already released it at L1.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}		
			}
		}

		/// <summary>
		/// A three-item sequence built from values captured at construction: the given attribute
		/// node, a new attribute named by var2_create_qname with value "n", and the Section80GGA
		/// amount found under var3_current.
		/// </summary>
		class seq334_seq_ : IEnumerable
		{
			/// <summary>
			/// Captured once by the constructor and read lazily by the Enumerator, so the third
			/// item is computed only when MoveNext reaches it.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq334_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq334_seq_ closure;
		
				public Enumerator(seq334_seq_ closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// States 1, 2 and 3 select which of the three items the next MoveNext returns; 0
				/// means all three have been returned.
				/// </summary>
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Each case sets the next state before returning, so three calls yield the three
				/// items in order with Position 1, 2 and 3, and a fourth call finds state 0 and
				/// returns false.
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
								// A new attribute node is made on each walk, since it is built
								// when this case is reached rather than in the constructor.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first ScheduleVIA child of var3_current, its first
								// DeductUndChapVIA child and that one's first Section80GGA child,
								// parses the node text as a decimal, and passes it through
								// integer, unsigned long, decimal and double conversions before
								// making a string; an integral amount such as 1500 keeps the value
								// 1500 at every step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator; every item comes from
				/// the closure or is computed on the spot.
				/// </summary>
				public void Dispose()
				{
				}		
			}
		}

		// Filter functions 
		class seq335_filter : IEnumerable
		{
			/// <summary>
			/// Handed down unchanged to seq336_filter; only its first item is ever read, by the
			/// innermost seq337_filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq335_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields the items of seq336_filter whose ScheduleVIA and DeductUndChapVIA path has a
			/// Section80GGC child, so the chain as a whole yields ITR2 children that have that full
			/// path.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq335_filter closure;
		
				public Enumerator(seq335_filter closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// The stacked seq336_filter's enumerator, owned by this one and disposed at L1 or
				/// in Dispose.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Building the chain on the first MoveNext means nothing beneath is
						// evaluated until the first item is asked for.
						var2_filter = new seq336_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first match is taken at each level: if an ITR2 child has
							// two ScheduleVIA children, just the first one's DeductUndChapVIA is
							// checked for Section80GGC.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGC",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						// The inner chain has already run out by now and released its own inner
						// enumerators, since each level does the same at its L1.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}		
			}
		}

		// Filter functions 
		class seq336_filter : IEnumerable
		{
			/// <summary>
			/// Passed through to seq337_filter without being read here.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq336_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Narrows seq337_filter's output to items whose first ScheduleVIA child has a
			/// DeductUndChapVIA child, so the outer filter's path lookup has a DeductUndChapVIA to
			/// start from.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq336_filter closure;
		
				public Enumerator(seq336_filter closure) 
				{
					this.closure = closure;
				}
				
				IEnumerator var2_filter;
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Same resumable loop as in seq335_filter: state 2 after a true return makes the
				/// next call continue pulling from seq337_filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The input goes down one more level; seq337_filter is what actually reads
						// its first item.
						var2_filter = new seq337_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Repeats the ScheduleVIA lookup already passed in seq337_filter and
							// adds one level: an item with ScheduleVIA but no DeductUndChapVIA is
							// skipped and the loop asks seq337_filter for the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}		
			}
		}

		// Filter functions 
		class seq337_filter : IEnumerable
		{
			/// <summary>
			/// Read only through First when the scan starts, so items after the first never matter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq337_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same behaviour as the seq333_filter enumerator: scans the ITR2 children of the first
			/// input item and keeps those with a ScheduleVIA child, as the innermost level of the
			/// chain built by seq336_filter.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq337_filter closure;
		
				public Enumerator(seq337_filter closure) 
				{
					this.closure = closure;
				}
				
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							// Running out routes through L1, which disposes the scan and leaves
							// state 0, so any later MoveNext returns false at once.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}		
			}
		}

		/// <summary>
		/// Same three-item shape as seq334_seq_, but the third item is read from Section80GGC, the
		/// element seq335_filter tests for.
		/// </summary>
		class seq338_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq338_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq338_seq_ closure;
		
				public Enumerator(seq338_seq_ closure) 
				{
					this.closure = closure;
				}
				
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The same chain of conversions as in seq334_seq_, applied to the
								// first Section80GGC found by the path ScheduleVIA,
								// DeductUndChapVIA, Section80GGC under var3_current.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGC",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}		
			}
		}

		// Filter functions 
		class seq339_filter : IEnumerable
		{
			/// <summary>
			/// Handed unchanged through seq340_filter to seq341_filter, where only its first item
			/// is read.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq339_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Top of a three-level chain of seq339_filter, seq340_filter and seq341_filter that
			/// yields ITR2 children whose ScheduleVIA and DeductUndChapVIA path holds a Section80U
			/// child.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq339_filter closure;
		
				public Enumerator(seq339_filter closure) 
				{
					this.closure = closure;
				}
				
				IEnumerator var2_filter;
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Creating the chain here, not in the constructor, gives each walk its own
						// inner enumerators.
						var2_filter = new seq340_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Differs from the seq335_filter test only in the element name checked
							// at the last level.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80U",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}		
			}
		}

		// Filter functions 
		class seq340_filter : IEnumerable
		{
			/// <summary>
			/// Passed through to seq341_filter without being read here.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq340_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq340_filter closure;
		
				public Enumerator(seq340_filter closure) 
				{
					this.closure = closure;
				}
				
				IEnumerator var2_filter;
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Stacks seq341_filter beneath, in the same way seq336_filter stacks
						// seq337_filter.
						var2_filter = new seq341_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Skips items whose first ScheduleVIA child has no DeductUndChapVIA
							// child and pulls the next one from seq341_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}		
			}
		}

		// Filter functions 
		class seq341_filter : IEnumerable
		{
			/// <summary>
			/// Read only through First when the scan starts.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq341_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq341_filter closure;
		
				public Enumerator(seq341_filter closure) 
				{
					this.closure = closure;
				}
				
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first input item's ITR2 children are scanned, as in
						// seq337_filter.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps a candidate only when it has a ScheduleVIA child in the master
							// namespace.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}		
			}
		}

		/// <summary>
		/// Third item is the Section80U amount, the element that seq339_filter tests for; the first
		/// two items are built as in seq334_seq_.
		/// </summary>
		class seq342_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq342_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq342_seq_ closure;
		
				public Enumerator(seq342_seq_ closure) 
				{
					this.closure = closure;
				}
				
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// The attribute node passed to the constructor is returned as is,
								// so each walk yields that same node first.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversions as in seq334_seq_, applied to the first
								// Section80U found by the path ScheduleVIA, DeductUndChapVIA,
								// Section80U under var3_current.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80U",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}		
			}
		}

		// Filter functions 
		class seq343_filter : IEnumerable
		{
			/// <summary>
			/// Handed unchanged through seq344_filter down to seq345_filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq343_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Top of the chain that yields ITR2 children whose ScheduleVIA and DeductUndChapVIA
			/// path holds a Section80RRB child.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq343_filter closure;
		
				public Enumerator(seq343_filter closure) 
				{
					this.closure = closure;
				}
				
				IEnumerator var2_filter;
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						var2_filter = new seq344_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Differs from the other top-level tests only in checking for
							// Section80RRB at the last level.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80RRB",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						// Dispose is called when the scan runs out, so a caller that walks to the
						// end need not call Dispose itself.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}		
			}
		}

		// Filter functions 
		class seq344_filter : IEnumerable
		{
			/// <summary>
			/// Passed through to seq345_filter without being read here.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq344_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq344_filter closure;
		
				public Enumerator(seq344_filter closure) 
				{
					this.closure = closure;
				}
				
				IEnumerator var2_filter;
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}				
				public int Position
				{

					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Stacks seq345_filter beneath, in the same way seq340_filter stacks
						// seq341_filter.
						var2_filter = new seq345_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps items whose first ScheduleVIA child has a DeductUndChapVIA
							// child; others are skipped and the loop pulls again.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}		
			}
		}

		// Filter functions 
		partial class seq345_filter : IEnumerable
		{
			/// <summary>
			/// Receives the input sequence passed down unchanged from seq343_filter through
			/// seq344_filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
		}
	}
}
