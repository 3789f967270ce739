/*
 * Builds lazy sequences over an XML tax-return tree for capital-gains values. Filters come in
 * chains. An inner filter takes the first node of its input, walks that node's ITR6 children and
 * keeps those holding ScheduleCG. Each outer filter walks that output again and keeps only nodes
 * where a deeper element path under ScheduleCG exists. The *_seq_ classes then yield three items
 * for one node: a given node, a new attribute carrying "n", and a number read from one ScheduleCG
 * element and turned into text. Each enumerator is a state machine whose MoveNext resumes where it
 * last returned and releases its inner enumerator when the sequence ends or on Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;

using Altova;
using Altova.Mapforce;
using Altova.Types;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		partial class seq2430_filter : IEnumerable
		{
			/// <summary>
			/// Stores the input sequence without reading it. Nothing is evaluated until an
			/// enumerator calls MoveNext, and each GetEnumerator call starts a fresh pass over the
			/// same input.
			/// </summary>
			public seq2430_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Each enumerator keeps its own state, so two passes over one filter do not
				// interfere. The closure reference gives each pass the shared input.
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded. It stays null until the first successful MoveNext and keeps
				/// the last item after the sequence ends, because the cleanup path does not clear
				/// it.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position, so it reads 1 after the
				/// first item.
				/// </summary>
				int pos;
				seq2430_filter closure;
				
				/// <summary>
				/// Enumerator over seq2431_filter's output. It is created on the first MoveNext and
				/// set to null once the sequence ends or the enumerator is disposed.
				/// </summary>
				IEnumerator var2_filter;
				
				public Enumerator(seq2430_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// State 0 is the finished state, so MoveNext returns false after this call; pos
				/// goes back to zero.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// State 1 means not started, 2 means suspended inside the scan loop, 3 means the
				/// inner sequence is used up and cleanup is due, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Breaking out of the switch on state 1 falls through to the setup
							// below, while states 2 and 3 jump straight back into the loop or the
							// cleanup.
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
						
						state = 2;
						// The inner filter yields only ITR6 nodes that have ScheduleCG, so this
						// level adds just the LongTermCapGain test.
						var2_filter = new seq2431_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						label2:
						for (;;)
						{
							state = 2;
							// When the inner items run out, this sequence ends too. The cleanup
							// below sets state 0, so later calls return false at once.
							if (!var2_filter.MoveNext()) { state = 3; goto label3; }
							// Reads the first ScheduleCG child of the candidate and asks whether
							// it has a LongTermCapGain child. A failing candidate is skipped and
							// the loop pulls the next one. The cast requires every inner item to
							// be an IMFNode.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						
						// Returning from inside the loop leaves state at 2. The next MoveNext
						// therefore jumps back to label2 and continues with the next inner item
						// instead of rebuilding the inner enumerator.
						current = var2_filter.Current;
						pos++;
						return true;
						label3:
						state = 0;
						// The inner enumerator is released as soon as the sequence ends, not only
						// on Dispose.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false; // sequence terminator
					}
					return false;
				}
				
				
				public void Dispose() { 
					// Covers callers that stop before the end. After normal termination the field
					// is already null.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage of the LongTermCapGain chain. Only the first item of its input is used,
		/// and its ITR6 children that contain ScheduleCG are passed on in the order FilterElements
		/// returns them.
		/// </summary>
		class seq2431_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq2431_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2431_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR6 children of the first input node. It is opened on the
				/// first MoveNext and nulled when the scan ends or on Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq2431_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
						
						state = 2;
						// Core.First takes one node from the input, so any later input items are
						// ignored. The cast means that first item must be an IMFNode.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						label2:
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto label3; }
							// A child without ScheduleCG is skipped. This lets the outer filters
							// call Core.First on ScheduleCG for every node they receive.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label3:
						state = 0;
						// Released here so the enumerator does not hold the child sequence after
						// the last item.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false; // sequence terminator
					}
					return false;
				}
				
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence built around one node. It yields the stored node, then a new
		/// attribute named by var2_create_qname with the value "n", then the TotalLTCGUS112NotEx
		/// value as text.
		/// </summary>
		class seq2432_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded as stored, as the first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created in the second step. The attribute is created again on
			/// each enumeration, not cached.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCG/LongTermCapGain/TotalLTCGUS112NotEx path supplies the third
			/// item. The LongTermCapGain filters test existence only down to LongTermCapGain, not
			/// TotalLTCGUS112NotEx itself.
			/// </summary>
			IMFNode var3_current;
			
			public seq2432_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2432_seq_ closure;
				
				public Enumerator(seq2432_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
				{
					// No loop is needed here. Each state yields exactly one item and moves to the
					// next, and state 0 or any other value ends the sequence.
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							// A new attribute node is made each time this state is reached.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						
						case 3:
							state = 0;
							// The element text is parsed as a decimal, passed through
							// DecimalToInteger and a signed long, then back through decimal and
							// double to a string. The output text therefore comes from double
							// formatting after an integer stage. Each step of the path reads only
							// the first matching child.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLTCGUS112NotEx", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Outer stage of the Upto15Of6 chain, stacked on seq2434_filter and seq2435_filter, so
		/// each level adds one more existence test on the path below ScheduleCG.
		/// </summary>
		class seq2433_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq2433_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2433_filter closure;
				
				IEnumerator var2_filter;
				
				public Enumerator(seq2433_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
						
						state = 2;
						// seq2434_filter already ensures AccruOrRecOfCG/Long-Term-112_1_Applicable
						// exists, so the added work here is the DateRange/Upto15Of6 check.
						var2_filter = new seq2434_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						label2:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto label3; }
							// Every step takes only the first matching child, so a second
							// AccruOrRecOfCG or DateRange element is never examined. For example,
							// a path ending in DateRange/Upto15Of6 passes, while the same path
							// ending only in Up16Of6To15Of9 is skipped here.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Upto15Of6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))))) break;
							state = 2;
						}
						
						current = var2_filter.Current;
						pos++;
						return true;
						label3:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false; // sequence terminator
					}
					return false;
				}
				
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage: keeps nodes from seq2435_filter whose first ScheduleCG has a first
		/// AccruOrRecOfCG child containing Long-Term-112_1_Applicable.
		/// </summary>
		class seq2434_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq2434_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2434_filter closure;
				
				IEnumerator var2_filter;
				
				public Enumerator(seq2434_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
						
						state = 2;
						var2_filter = new seq2435_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						label2:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto label3; }
							// Only Long-Term-112_1_Applicable is tested here. DateRange and the
							// period element are left to seq2433_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) break;
							state = 2;
						}
						
						current = var2_filter.Current;
						pos++;
						return true;
						label3:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false; // sequence terminator
					}
					return false;
				}
				
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Repeats the ITR6/ScheduleCG selection of seq2431_filter for the Upto15Of6 chain.
		/// </summary>
		class seq2435_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq2435_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2435_filter closure;
				
				IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq2435_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
						
						state = 2;
						// As in seq2431_filter, only the first input item is read, and it must be
						// an IMFNode.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						label2:
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto label3; }
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false; // sequence terminator
					}
					return false;
				}
				
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item pattern as seq2432_seq_, reading the Upto15Of6 value under
		/// ScheduleCG/AccruOrRecOfCG/Long-Term-112_1_Applicable/DateRange.
		/// </summary>
		class seq2436_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			
			public seq2436_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2436_seq_ closure;
				
				public Enumerator(seq2436_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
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
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Unlike seq2432_seq_, the integer stage here uses unsigned long
							// conversions, so a negative amount takes a different conversion path
							// from a positive one. Only the first element at each level of the
							// path is read.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Upto15Of6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Filter for the Up16Of6To15Of9 column. It checks the full path down to DateRange and the
		/// period element itself, so seq2439_seq_ only reaches nodes that have Up16Of6To15Of9.
		/// </summary>
		class seq2437_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq2437_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2437_filter closure;
				
				IEnumerator var2_filter;
				
				public Enumerator(seq2437_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
						
						state = 2;
						// This chain has no middle filter. seq2438_filter yields ITR6 nodes with
						// ScheduleCG, and the single test below checks the rest of the path.
						var2_filter = new seq2438_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						label2:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto label3; }
							// Same path as the Upto15Of6 test except for the last element name, so
							// each date-range value has its own filter chain.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Up16Of6To15Of9", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))))) break;
							state = 2;
						}
						
						current = var2_filter.Current;
						pos++;
						return true;
						label3:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false; // sequence terminator
					}
					return false;
				}
				
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// ITR6/ScheduleCG selection for the Up16Of6To15Of9 chain, with the same behaviour as
		/// seq2435_filter.
		/// </summary>
		class seq2438_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq2438_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2438_filter closure;
				
				IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq2438_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
						
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						label2:
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto label3; }
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false; // sequence terminator
					}
					return false;
				}
				
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence for the Up16Of6To15Of9 value, built like seq2436_seq_, including its
		/// unsigned long conversion.
		/// </summary>
		class seq2439_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			
			public seq2439_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2439_seq_ closure;
				
				public Enumerator(seq2439_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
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
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Path read: ScheduleCG, then AccruOrRecOfCG,
							// Long-Term-112_1_Applicable, DateRange and finally Up16Of6To15Of9,
							// taking the first match at each step before the same decimal,
							// unsigned long and double conversions.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Up16Of6To15Of9", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Outer stage for Up16Of9To15Of12. It pulls nodes from seq2441_filter and keeps those
		/// whose first ScheduleCG/AccruOrRecOfCG/Long-Term-112_1_Applicable/DateRange has an
		/// Up16Of9To15Of12 child.
		/// </summary>
		class seq2440_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq2440_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2440_filter closure;
				
				IEnumerator var2_filter;
				
				public Enumerator(seq2440_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto label2;
							case 3: goto label3;
							default: continue;
						}
						
						state = 2;
						// Each new enumerator builds its own seq2441_filter pass over the same
						// stored input.
						var2_filter = new seq2441_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						label2:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto label3; }
							// A candidate whose path lacks any element on the way down fails here
							// and is skipped; the loop then pulls the next item from
							// seq2441_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))))) break;
							state = 2;
						}
						
						current = var2_filter.Current;
						pos++;
						return true;
						label3:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false; // sequence terminator
					}
					return false;
				}
				
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		partial class seq2441_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence that seq2440_filter passes in when it starts a pass.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
		}
	}
}
