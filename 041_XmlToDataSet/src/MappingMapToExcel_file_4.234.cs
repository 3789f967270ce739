/*
 * Builds lazy sequences over XML input that pick out ITR4 elements and read values along the path
 * ScheduleDPM, PlantMachinery, Rate15, DepreciationDetail. Each filter pair works in two stages.
 * The inner filter takes the first item of its input, walks that item's ITR4 children and keeps
 * those with a ScheduleDPM child. The outer filter keeps only the ones whose first ScheduleDPM,
 * then first PlantMachinery, holds a Rate15 element. Each seq_ class yields three items from one
 * context node: two attribute nodes it was given, then one DepreciationDetail value turned into a
 * whole-number string. Every enumerator is a state machine in which state 1 is the start, 0 means
 * finished, and each MoveNext call runs until it can hand out one item.
 */
using System;
using System.Collections;
using System.Xml.Xsl;
using Altova.Mapforce;
using Altova.Functions;
using core = Altova.Functions.Core;
using xs = Altova.CoreTypes;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2718_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields the first stored attribute node, then the second, then the
				/// TotalDepreciation text, one per call. The fourth call finds state 0 and returns
				/// false. pos counts the items handed out, so it reads 3 after the last one.
				/// </summary>
				public bool MoveNext()
				{
					// Every case in this switch returns, so the loop body runs at most once per
					// call. The loop only decides whether any case runs at all: state 0 skips
					// straight to returning false.
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						}
						case 3:
						{
							// State is set to 0 before the value is computed. If the lookup or a
							// conversion throws, later calls return false instead of retrying the
							// same failing step.
							state = 0;
							// Descends ScheduleDPM, PlantMachinery, Rate15, DepreciationDetail and
							// TotalDepreciation, taking the first match at each level. It then
							// parses the node text as a decimal and passes it through integer,
							// unsigned long, decimal and double before formatting it as a string.
							// For text 1500, every step keeps the value 1500. The unsigned long
							// step has no room for negative values.
							current = xs.DoubleToString(xs.DecimalToDouble(xs.ULongToDecimal(xs.DecimalToULong(xs.DecimalToInteger(xs.ParseDecimal(xs.NodeToString((Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"TotalDepreciation", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos += 1;
							return true;
						}
					}	
					// Reached only when state is 0, either after the third item or after Reset.
					return false;
				}
				
				#region IDisposable Members
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release here.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Outer stage of a filter pair. It keeps those ITR4 elements from seq2720_filter whose
		/// first ScheduleDPM, and within it the first PlantMachinery, contains at least one Rate15
		/// element.
		/// </summary>
		private class seq2719_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence is only stored here and is not read until an enumerator starts.
			/// Each GetEnumerator call begins a new pass over it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq2719_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator sharing this object's input, so two
			/// passes do not disturb each other's position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2719_filter closure;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 is the clean-up step and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				
				private IEnumerator var2_filter;

				public Enumerator(seq2719_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, so MoveNext returns false afterwards
				/// instead of starting over. pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of elements yielded so far: 1 after the first match, 2 after the second,
				/// and so on.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Each call resumes the scan where the previous match left off and returns the
				/// next element that passes the Rate15 test. Once the inner sequence runs dry, it
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							// The inner filter is created on the first MoveNext rather than in the
							// constructor, so no XML is read until enumeration begins.
							var2_filter = (new seq2720_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2; /* explicit fall-through ('if' condition) */
						}
						case 2:
						{
							// Skips items until one passes the test. A passing item leaves the
							// loop by break and is yielded, while the inner enumerator stays open
							// so the next call continues after it.
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) {
									// When the inner sequence runs out, state 3 releases it and
									// the call returns false.
									state = 3;
									goto case 3; /* explicit fall-through ('if' condition) */
								}
								// Exists is true when the Rate15 lookup finds any element, so two
								// Rate15 children count the same as one. The first-match steps
								// mean only the first ScheduleDPM and the first PlantMachinery are
								// looked at.
								if (core.Exists(core.FilterElements(core.CreateQName(@"Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								break;
								}
								else state = 2;
							}
							// The ITR4 element from the inner stage is yielded as is, not the
							// Rate15 node that was tested.
							current = var2_filter.Current;
							pos += 1;
							return true;
						}
						case 3:
						{
							// Clearing the field after disposal means a later Dispose call does
							// not hand the same enumerator over for release a second time.
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				/// <summary>
				/// Lets a caller stop early; the inner enumerator is released even if the scan
				/// never reached state 3.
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
		/// Inner stage of a filter pair. It reads only the first item of its input, lists that
		/// item's ITR4 children and keeps those with a ScheduleDPM child.
		/// </summary>
		private class seq2720_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2720_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2720_filter closure;
				private int state = 1;
				
				/// <summary>
				/// Enumerates the ITR4 children of the first input item and lives from the first
				/// MoveNext until state 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2720_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							// Because of core.First, any items after the first in the input
							// sequence are ignored. The ITR4 name uses its own namespace, while
							// the schedule element names share another.
							var2_filter_elements_qname = (core.FilterElements(core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2; /* explicit fall-through ('if' condition) */
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3; /* explicit fall-through ('if' condition) */
								}
								// This test checks direct children one level deep. The deeper
								// Rate15 check is left to the outer stage.
								if (core.Exists(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
								}
								else state = 2;
							}
							// The ITR4 element itself is yielded, not its ScheduleDPM child, so
							// the outer stage repeats the descent from the same element.
							current = var2_filter_elements_qname.Current;
							pos += 1;
							return true;
						}
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				/// <summary>
				/// Releases the child enumerator if enumeration stopped before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq2718_seq_, with ExpdrOnTrforSaleAsset as the third value.
		/// </summary>
		private class seq2721_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node where the path for the third value starts. It is read only when the
			/// third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three nodes as given. Nothing is evaluated until MoveNext reaches state
			/// 3.
			/// </summary>
			public seq2721_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2721_seq_ closure;
				private int state = 1;

				public Enumerator(seq2721_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Hands out the first attribute, the second attribute, then the converted value,
				/// and returns false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						}
						case 3:
						{
							// As in the other seq_ classes, the state is marked finished before
							// the lookup, so a failing lookup is not retried.
							state = 0;
							// Same descent and number chain as the TotalDepreciation value, ending
							// at ExpdrOnTrforSaleAsset. Text 2500 comes out as the number 2500
							// formatted as a string.
							current = xs.DoubleToString(xs.DecimalToDouble(xs.ULongToDecimal(xs.DecimalToULong(xs.DecimalToInteger(xs.ParseDecimal(xs.NodeToString((Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"ExpdrOnTrforSaleAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos += 1;
							return true;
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
		/// Works like seq2719_filter, with seq2723_filter as its inner stage and the same Rate15
		/// test.
		/// </summary>
		private class seq2722_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2722_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2722_filter closure;
				private int state = 1;
				
				private IEnumerator var2_filter;

				public Enumerator(seq2722_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							// The inner stage is built lazily on the first MoveNext, as in
							// seq2719_filter.
							var2_filter = (new seq2723_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2; /* explicit fall-through ('if' condition) */
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3; /* explicit fall-through ('if' condition) */
								}
								// Only the first ScheduleDPM and first PlantMachinery are checked,
								// and any number of Rate15 children counts as a match.
								if (core.Exists(core.FilterElements(core.CreateQName(@"Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								break;
								}
								else state = 2;
							}
							current = var2_filter.Current;
							pos += 1;
							return true;
						}
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Works like seq2720_filter: reads the first input item and keeps those of its ITR4
		/// children that have a ScheduleDPM child.
		/// </summary>
		private class seq2723_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2723_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2723_filter closure;
				private int state = 1;
				
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2723_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							// Further items in the input sequence beyond the first are never read.
							var2_filter_elements_qname = (core.FilterElements(core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2; /* explicit fall-through ('if' condition) */
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3; /* explicit fall-through ('if' condition) */
								}
								if (core.Exists(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
								}
								else state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos += 1;
							return true;
						}
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third value is read from CapGainUs50.
		/// </summary>
		private class seq2724_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2724_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2724_seq_ closure;
				private int state = 1;

				public Enumerator(seq2724_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Same order as the other seq_ enumerators: two attribute nodes, then the
				/// converted value, then false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						}
						case 3:
						{
							state = 0;
							// This chain goes through long rather than unsigned long, so a value
							// such as -200 falls inside the range of the conversion type. The
							// unsigned step in the other seq_ classes has no negative range.
							current = xs.DoubleToString(xs.DecimalToDouble(xs.LongToDecimal(xs.DecimalToLong(xs.DecimalToInteger(xs.ParseDecimal(xs.NodeToString((Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"CapGainUs50", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos += 1;
							return true;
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
		/// Works like seq2719_filter, built on seq2726_filter.
		/// </summary>
		private class seq2725_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2725_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2725_filter closure;
				private int state = 1;
				
				private IEnumerator var2_filter;

				public Enumerator(seq2725_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							var2_filter = (new seq2726_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2; /* explicit fall-through ('if' condition) */
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3; /* explicit fall-through ('if' condition) */
								}
								// Same Rate15 test as the other outer stages; the tested path is
								// not what gets yielded.
								if (core.Exists(core.FilterElements(core.CreateQName(@"Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								break;
								}
								else state = 2;
							}
							current = var2_filter.Current;
							pos += 1;
							return true;
						}
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Works like seq2720_filter, keeping ITR4 children of the first input item that have a
		/// ScheduleDPM child.
		/// </summary>
		private class seq2726_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq2726_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2726_filter closure;
				private int state = 1;
				
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2726_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							var2_filter_elements_qname = (core.FilterElements(core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2; /* explicit fall-through ('if' condition) */
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3; /* explicit fall-through ('if' condition) */
								}
								// Checks one level deep only, for a direct ScheduleDPM child.
								if (core.Exists(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
								}
								else state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos += 1;
							return true;
						}
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third value is read from WDVLastDay.
		/// </summary>
		private class seq2727_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2727_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2727_seq_ closure;
				private int state = 1;

				public Enumerator(seq2727_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Yields both stored attribute nodes first and the WDVLastDay value last.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						}
						case 3:
						{
							state = 0;
							// Same descent and unsigned conversion chain as TotalDepreciation,
							// ending at WDVLastDay.
							current = xs.DoubleToString(xs.DecimalToDouble(xs.ULongToDecimal(xs.DecimalToULong(xs.DecimalToInteger(xs.ParseDecimal(xs.NodeToString((Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"WDVLastDay", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos += 1;
							return true;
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
		
		private partial class seq2728_seq_ : IEnumerable
		{
			/// <summary>
			/// The fields hold three kinds of value: QName values, single nodes, and one sequence,
			/// var8_filter_elements_qname, whose type matches what the filter classes' constructors
			/// take.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private IEnumerable var8_filter_elements_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
		}
	}
}
