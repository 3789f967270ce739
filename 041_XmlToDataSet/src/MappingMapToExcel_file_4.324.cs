/*
 * Supplies lazily evaluated node sequences that one mapping step uses to build output from a
 * Schedule80_IA block. Each seq…_seq_ class stores nodes in its constructor, and its enumerator
 * hands them back one per MoveNext call, ending with a number read from a child of Schedule80_IA
 * under a stored current node and turned back into text. Each seq…_filter class walks the ITR4
 * children of the first item of its input and passes on only those that contain a Schedule80_IA
 * element. seq3634_seq_ joins an attribute, a stored element and two newly built elements into one
 * sequence. Nothing is looked up or converted until enumeration reaches the step that needs it.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Types;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
    	private partial class seq3625_seq_ : IEnumerable
    	{
    		private partial class Enumerator : IMFEnumerator
    		{
    			/// <summary>
    			/// Yields three items in a fixed order: the first stored node, then the second
    			/// stored node, then the DeductProfUs80_IA_4_ii value as a string. The fourth and
    			/// later calls return false.
    			/// </summary>
    			public bool MoveNext()
    			{
    				// The loop only dispatches. Every case returns, so once state reaches 0 the
    				// loop body is skipped and the call reports the end of the sequence.
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							// pos counts the items handed out, so Position reads 1 after the
    							// first item and 3 after the last.
    							pos++;
    							return true;
    						case 2:
    							state = 3;
    							current = closure.var2_create_attribute_qname;
    							pos++;
    							return true;
    						case 3:
    							// State is cleared before the value is computed, so if the lookup
    							// or a conversion below throws, a later MoveNext returns false
    							// instead of retrying.
    							state = 0;
    							// Takes the first Schedule80_IA child of var3_current, then that
    							// element's first DeductProfUs80_IA_4_ii child, and reads its
    							// text. The text is parsed as a decimal and passed through integer
    							// and unsigned long conversions before it becomes a double and
    							// then a string, so the result carries only a whole number.
    							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductProfUs80_IA_4_ii", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
    							pos++;
    							return true;
    					}
    				}
    				// Reached on any call made after the third item has been returned.
    				return false;
    			}
    			
    			/// <summary>
    			/// Nothing to release, because this enumerator holds only the stored nodes and no
    			/// inner enumerator.
    			/// </summary>
    			public void Dispose()
    			{
    			}
    		}
    		
    	}
    	/// <summary>
    	/// Same three-item sequence as seq3625_seq_, except that the third item is read from the
    	/// DeductProfUs80_IA_4_iii child of Schedule80_IA.
    	/// </summary>
    	private class seq3627_seq_ : IEnumerable
    	{
    		/// <summary>
    		/// Returned unchanged as the first item.
    		/// </summary>
    		private IMFNode var1_create_attribute_qname;
    		/// <summary>
    		/// Returned unchanged as the second item.
    		/// </summary>
    		private IMFNode var2_create_attribute_qname;
    		/// <summary>
    		/// Node under which Schedule80_IA is searched. It is read only when the third item is
    		/// requested, not when the sequence is built.
    		/// </summary>
    		private IMFNode var3_current;
    		
    		/// <summary>
    		/// Only stores the three nodes; no lookup or conversion happens here.
    		/// </summary>
    		public seq3627_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_attribute_qname = var2_create_attribute_qname;
    			this.var3_current = var3_current;
    		}
    		
    		/// <summary>
    		/// Each call starts a new enumerator at state 1, so the sequence can be walked more
    		/// than once, and every walk computes the third item again.
    		/// </summary>
    		public IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    		
    		private class Enumerator : IMFEnumerator
    		{
    			private object current;
    			private int pos;
    			/// <summary>
    			/// The owning sequence, through which the stored nodes are read on each step.
    			/// </summary>
    			private seq3627_seq_ closure;
    			/// <summary>
    			/// 1 yields the first node, 2 the second, 3 the computed string, and 0 means
    			/// finished.
    			/// </summary>
    			int state = 1;
    			
    			public Enumerator(seq3627_seq_ closure)
    			{
    				this.closure = closure;
    			}
    			
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			
    			/// <summary>
    			/// Number of items yielded so far on this enumerator.
    			/// </summary>
    			public int Position
    			{
    				get { return pos; }
    			}
    			
    			public object Current
    			{
    				get { return current; }
    			}
    			
    			/// <summary>
    			/// Each call moves exactly one state forward and returns one item until state 0 is
    			/// reached.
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
    							// The path is Schedule80_IA, then its first
    							// DeductProfUs80_IA_4_iii child. As in the other sequences, the
    							// value passes through integer and unsigned long forms before it
    							// becomes text.
    							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductProfUs80_IA_4_iii", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
    	
    	/// <summary>
    	/// Passes through the ITR4 children of the first item of the stored sequence, keeping only
    	/// those that have at least one Schedule80_IA child.
    	/// </summary>
    	private class seq3626_filter : IEnumerable
    	{
    		/// <summary>
    		/// Sequence whose first item is searched for ITR4 children; any later items are
    		/// ignored.
    		/// </summary>
    		private IEnumerable var1_filter_elements_qname;
    		
    		public seq3626_filter(IEnumerable var1_filter_elements_qname)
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
    			private seq3626_filter closure;
    			/// <summary>
    			/// Inner enumerator over the ITR4 children. It is created on the first MoveNext and
    			/// released when the walk ends or on Dispose.
    			/// </summary>
    			private IEnumerator someCollection;
    			/// <summary>
    			/// 1 opens the inner enumerator, 2 scans for the next match, 3 releases the inner
    			/// enumerator and ends, and 0 means finished.
    			/// </summary>
    			int state = 1;
    			
    			public Enumerator(seq3626_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// The ITR4 search is done lazily here rather than in the
    							// constructor, so it reflects the input at the time enumeration
    							// starts.
    							someCollection = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    							// The case breaks instead of returning, so the loop goes straight
    							// on to state 2 and can find the first match in the same call.
    							break;
    						case 2:
    							if (!someCollection.MoveNext())
    							{
    								// Moving to state 3 instead of returning at once makes the
    								// inner enumerator get released before false is returned.
    								state = 3;
    								break;
    							}
    							// An ITR4 child without Schedule80_IA is skipped by breaking back
    							// into the loop, so one call may pass over several children before
    							// it returns a match or ends.
    							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)someCollection.Current)))
    							{
    								// State stays at 2, so the next call resumes scanning after
    								// this child.
    								current = someCollection.Current;
    								pos++;
    								return true;
    							}
    							break;
    						case 3:
    							state = 0;
    							// Releasing here means a caller that reads to the end does not
    							// depend on Dispose, and the field is cleared so that a later
    							// Dispose is handed null.
    							MFEnumerator.Dispose(someCollection);
    							someCollection = null;
    							return false;
    					}
    				}
    				// Reached when MoveNext is called again after the end.
    				return false;
    			}
    			
    			public void Dispose()
    			{
    				// Covers a walk stopped early, while the inner enumerator may still be open.
    				MFEnumerator.Dispose(someCollection);
    				someCollection = null;
    			}
    		}
    	}
    	/// <summary>
    	/// Same three-item sequence as seq3625_seq_, except that the third item is read from the
    	/// DeductProfUs80_IA_4_iv child of Schedule80_IA.
    	/// </summary>
    	private class seq3629_seq_ : IEnumerable
    	{
    		private IMFNode var1_create_attribute_qname;
    		private IMFNode var2_create_attribute_qname;
    		/// <summary>
    		/// Node under which Schedule80_IA is searched when the third item is requested.
    		/// </summary>
    		private IMFNode var3_current;
    		
    		public seq3629_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
    			private seq3629_seq_ closure;
    			int state = 1;
    			
    			public Enumerator(seq3629_seq_ closure)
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
    							// The path is Schedule80_IA, then its first DeductProfUs80_IA_4_iv
    							// child, with the same decimal, integer, unsigned long, double and
    							// string chain.
    							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductProfUs80_IA_4_iv", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
    	
    	/// <summary>
    	/// Same filter as seq3626_filter: it keeps the ITR4 children of the first input item that
    	/// contain a Schedule80_IA element.
    	/// </summary>
    	private class seq3628_filter : IEnumerable
    	{
    		private IEnumerable var1_filter_elements_qname;
    		
    		public seq3628_filter(IEnumerable var1_filter_elements_qname)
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
    			private seq3628_filter closure;
    			private IEnumerator someCollection;
    			int state = 1;
    			
    			public Enumerator(seq3628_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// Only the first item of the stored sequence is searched.
    							someCollection = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    							break;
    						case 2:
    							if (!someCollection.MoveNext())
    							{
    								state = 3;
    								break;
    							}
    							// A match requires at least one Schedule80_IA child; the node
    							// yielded is the ITR4 child itself, not the Schedule80_IA element.
    							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)someCollection.Current)))
    							{
    								current = someCollection.Current;
    								pos++;
    								return true;
    							}
    							break;
    						case 3:
    							state = 0;
    							// The inner enumerator is released as soon as the children run
    							// out.
    							MFEnumerator.Dispose(someCollection);
    							someCollection = null;
    							return false;
    					}
    				}
    				return false;
    			}
    			
    			public void Dispose()
    			{
    				// Releases the inner enumerator if the walk stopped before reaching state 3.
    				MFEnumerator.Dispose(someCollection);
    				someCollection = null;
    			}
    		}
    	}
    	/// <summary>
    	/// Same three-item sequence as seq3625_seq_, except that the third item is read from the
    	/// DeductProfUs80_IA_4_v child of Schedule80_IA.
    	/// </summary>
    	private class seq3631_seq_ : IEnumerable
    	{
    		private IMFNode var1_create_attribute_qname;
    		private IMFNode var2_create_attribute_qname;
    		/// <summary>
    		/// Node under which Schedule80_IA is searched when the third item is requested.
    		/// </summary>
    		private IMFNode var3_current;
    		
    		public seq3631_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
    			private seq3631_seq_ closure;
    			int state = 1;
    			
    			public Enumerator(seq3631_seq_ closure)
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
    							// The path is Schedule80_IA, then its first DeductProfUs80_IA_4_v
    							// child, converted to a whole-number string.
    							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductProfUs80_IA_4_v", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
    	
    	/// <summary>
    	/// Same filter as seq3626_filter, built over its own stored sequence.
    	/// </summary>
    	private class seq3630_filter : IEnumerable
    	{
    		private IEnumerable var1_filter_elements_qname;
    		
    		public seq3630_filter(IEnumerable var1_filter_elements_qname)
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
    			private seq3630_filter closure;
    			private IEnumerator someCollection;
    			int state = 1;
    			
    			public Enumerator(seq3630_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// Only the ITR4 children of the first item are enumerated.
    							someCollection = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    							break;
    						case 2:
    							if (!someCollection.MoveNext())
    							{
    								state = 3;
    								break;
    							}
    							// ITR4 children lacking a Schedule80_IA child are passed over
    							// without being yielded.
    							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)someCollection.Current)))
    							{
    								current = someCollection.Current;
    								pos++;
    								return true;
    							}
    							break;
    						case 3:
    							state = 0;
    							// The inner enumerator is released as soon as the scan ends.
    							MFEnumerator.Dispose(someCollection);
    							someCollection = null;
    							return false;
    					}
    				}
    				return false;
    			}
    			
    			public void Dispose()
    			{
    				MFEnumerator.Dispose(someCollection);
    				someCollection = null;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same filter as seq3626_filter, built over its own stored sequence.
    	/// </summary>
    	private class seq3632_filter : IEnumerable
    	{
    		private IEnumerable var1_filter_elements_qname;
    		
    		public seq3632_filter(IEnumerable var1_filter_elements_qname)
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
    			private seq3632_filter closure;
    			private IEnumerator someCollection;
    			int state = 1;
    			
    			public Enumerator(seq3632_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// Only the ITR4 children of the first item are enumerated.
    							someCollection = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    							break;
    						case 2:
    							if (!someCollection.MoveNext())
    							{
    								state = 3;
    								break;
    							}
    							// Only ITR4 children that contain a Schedule80_IA element are
    							// yielded.
    							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)someCollection.Current)))
    							{
    								current = someCollection.Current;
    								pos++;
    								return true;
    							}
    							break;
    						case 3:
    							state = 0;
    							// The inner enumerator is released as soon as the scan ends.
    							MFEnumerator.Dispose(someCollection);
    							someCollection = null;
    							return false;
    					}
    				}
    				return false;
    			}
    			
    			public void Dispose()
    			{
    				MFEnumerator.Dispose(someCollection);
    				someCollection = null;
    			}
    		}
    	}
    	/// <summary>
    	/// Same three-item sequence as seq3625_seq_, except that the third item is read from the
    	/// TotSchedule80_IA child of Schedule80_IA.
    	/// </summary>
    	private class seq3633_seq_ : IEnumerable
    	{
    		private IMFNode var1_create_attribute_qname;
    		private IMFNode var2_create_attribute_qname;
    		/// <summary>
    		/// Node under which Schedule80_IA is searched when the third item is requested.
    		/// </summary>
    		private IMFNode var3_current;
    		
    		public seq3633_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
    			private seq3633_seq_ closure;
    			int state = 1;
    			
    			public Enumerator(seq3633_seq_ closure)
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
    							// The path is Schedule80_IA, then its first TotSchedule80_IA
    							// child, so this sequence carries the total rather than one
    							// deduction line, converted to a whole-number string.
    							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotSchedule80_IA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
    	
    	private partial class seq3635_seq_ : IEnumerable
    	{
    		/// <summary>
    		/// seq3634_seq_ builds one of these from its var4 name followed by its var5 through
    		/// var19 nodes, sixteen arguments in all, matching the one name and fifteen nodes held
    		/// here.
    		/// </summary>
    		private QName var1_create_qname;
    		private IMFNode var2_create_attribute_qname;
    		private IMFNode var3_create_attribute_qname;
    		private IMFNode var4_create_attribute_qname;
    		private IMFNode var5_create_attribute_qname;
    		private IMFNode var6_create_attribute_qname;
    		private IMFNode var7_create_attribute_qname;
    		private IMFNode var8_create_attribute_qname;
    		private IMFNode var9_create_attribute_qname;
    		private IMFNode var10_create_attribute_qname;
    		private IMFNode var11_create_attribute_qname;
    		private IMFNode var12_create_attribute_qname;
    		private IMFNode var13_create_attribute_qname;
    		private IMFNode var14_create_attribute_qname;
    		private IMFNode var15_create_attribute_qname;
    		private IMFNode var16_create_attribute_qname;
    	}
    	
    	/// <summary>
    	/// Yields four items in order: an attribute named by var1 with the text 80IB, the stored
    	/// element var2, and two elements that are both named by var3 but have different content.
    	/// </summary>
    	private class seq3634_seq_ : IEnumerable
    	{
    		/// <summary>
    		/// Name of the attribute built in the first item.
    		/// </summary>
    		private QName var1_create_qname;
    		/// <summary>
    		/// Returned unchanged as the second item.
    		/// </summary>
    		private IMFNode var2_create_element_qname;
    		/// <summary>
    		/// Name shared by the elements built in the third and fourth items.
    		/// </summary>
    		private QName var3_create_qname;
    		/// <summary>
    		/// Passed on to both element builders, as the first argument to seq3635_seq_ and the
    		/// second to seq3650_join.
    		/// </summary>
    		private QName var4_create_qname;
    		private IMFNode var5_create_attribute_qname;
    		private IMFNode var6_create_attribute_qname;
    		private IMFNode var7_create_attribute_qname;
    		private IMFNode var8_create_attribute_qname;
    		private IMFNode var9_create_attribute_qname;
    		private IMFNode var10_create_attribute_qname;
    		private IMFNode var11_create_attribute_qname;
    		private IMFNode var12_create_attribute_qname;
    		private IMFNode var13_create_attribute_qname;
    		private IMFNode var14_create_attribute_qname;
    		private IMFNode var15_create_attribute_qname;
    		private IMFNode var16_create_attribute_qname;
    		private IMFNode var17_create_attribute_qname;
    		private IMFNode var18_create_attribute_qname;
    		private IMFNode var19_create_attribute_qname;
    		/// <summary>
    		/// Used only by the fourth item, where it is the first argument to seq3650_join.
    		/// </summary>
    		private IEnumerable var20_filter_elements_qname;
    		/// <summary>
    		/// Used only by the fourth item, where it takes the place that var5 has in the third.
    		/// </summary>
    		private IMFNode var21_create_attribute_qname;
    		
    		/// <summary>
    		/// Only stores its arguments; no node is created until enumeration reaches the matching
    		/// state.
    		/// </summary>
    		public seq3634_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IEnumerable var20_filter_elements_qname, IMFNode var21_create_attribute_qname)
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
    			this.var20_filter_elements_qname = var20_filter_elements_qname;
    			this.var21_create_attribute_qname = var21_create_attribute_qname;
    		}
    		
    		public IEnumerator GetEnumerator()
    		{
    			// Each walk gets its own enumerator, so the elements in the third and fourth items
    			// are built again on every walk.
    			return new Enumerator(this);
    		}
    		
    		private class Enumerator : IMFEnumerator
    		{
    			private object current;
    			private int pos;
    			private seq3634_seq_ closure;
    			/// <summary>
    			/// Runs from 1 to 4 with one item per state, then 0.
    			/// </summary>
    			int state = 1;
    			
    			public Enumerator(seq3634_seq_ closure)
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
    			/// Each call advances one state and returns one item, so a full walk makes four
    			/// true calls followed by false.
    			/// </summary>
    			public bool MoveNext()
    			{
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// A new attribute is created on each walk, holding the fixed text
    							// 80IB boxed as its value.
    							current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("80IB"));
    							pos++;
    							return true;
    						case 2:
    							state = 3;
    							current = closure.var2_create_element_qname;
    							pos++;
    							return true;
    						case 3:
    							state = 4;
    							// The element's content is a new seq3635_seq_ built from var4 and
    							// var5 through var19, and it is created each time this step runs.
    							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3635_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname));
    							pos++;
    							return true;
    						case 4:
    							state = 0;
    							// Same element name as the third item, but the content comes from
    							// seq3650_join over var20. Here var5 is left out and var21 follows
    							// var6 in the argument list.
    							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3650_join(closure.var20_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var21_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname));
    							pos++;
    							return true;
    					}
    				}
    				return false;
    			}
    			
    			/// <summary>
    			/// Nothing to release, because this enumerator holds no inner enumerator of its
    			/// own.
    			/// </summary>
    			public void Dispose()
    			{
    			}
    		}
    		
    	}
    }
}
