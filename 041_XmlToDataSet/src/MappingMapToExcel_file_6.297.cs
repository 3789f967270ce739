/*
 * Builds lazy, pull-driven sequences that pick short-term capital gain loss figures out of an ITR6
 * return tree and turn them into three-item value groups. The AdjTotBFLossInBFLA and CurrentAYloss
 * branches of ScheduleCFL each get a chain of three nested filters: the innermost takes the ITR6
 * children of the first input node that have a ScheduleCFL, the middle keeps those whose first
 * ScheduleCFL holds the branch element, and the outer keeps those where
 * branch/LossSummaryDetail/STCGLossCF is present. The TotalLossCFSummary branch uses the same
 * middle and outer steps over seq3332_filter. The seq_ classes yield, for one node, a given node,
 * an attribute with value "n" and the STCGLossCF text passed through numeric conversions. Every
 * enumerator is a state machine that remembers where it stopped between MoveNext calls and does no
 * work before the first call.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Schema;
using Altova.Mapforce;
using Altova.Functions;
using WEB=System.Web;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
    	private partial class seq3321_seq_ : System.Collections.IEnumerable
    	{
    		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			/// <summary>
    			/// Yields exactly three items and then stops, with state holding which item comes
    			/// next: 1 gives the stored node, 2 the new attribute, 3 the loss figure; after the
    			/// third item state is 0, so later calls return false.
    			/// </summary>
    			public bool MoveNext()
    			{
    				// The loop only runs while items remain; each case returns, so one pass yields
    				// one item per call.
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// First item is the node held in the closure, handed on unchanged.
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						case 2:
    							state = 3;
    							// Second item is a new attribute named by the closure's QName and
    							// holding the literal text "n"; a new attribute is built on every
    							// pass through this state.
    							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
    							++pos;
    							return true;
    						case 3:
    							state = 0;
    							// Walks from var3_current down the first ScheduleCFL, its first
    							// TotalOfBFLossesEarlierYrs, first LossSummaryDetail and first
    							// STCGLossCF, reads that element's text, parses it as a decimal,
    							// converts it to an integer, then to an unsigned long, back to
    							// decimal, to double and finally to a string; for a text of 1500
    							// every step carries the number 1500 through unchanged. Only the
    							// first match at each level is read, so a later sibling with the
    							// same name is ignored.
    							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
    							++pos;
    							return true;
    					}
    				}
    				// Reached once state is 0, after the third item or after Reset.
    				return false;
    			}
    			
    			/// <summary>
    			/// Holds no inner enumerator, so there is nothing to release.
    			/// </summary>
    			void System.IDisposable.Dispose()
    			{
    			}
    		}
    	}
    	/// <summary>
    	/// Outer filter of the AdjTotBFLossInBFLA chain: passes on the ITR6 nodes from
    	/// seq3323_filter whose first ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail path ends in
    	/// an STCGLossCF, keeping document order.
    	/// </summary>
    	private class seq3322_filter : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			/// <summary>
    			/// Shared source data; var1_filter_elements_qname is read from here when the inner
    			/// chain is built.
    			/// </summary>
    			seq3322_filter closure;
    			/// <summary>
    			/// Inner enumerator over seq3323_filter; null before the first MoveNext and again
    			/// after the sequence ends or the enumerator is disposed.
    			/// </summary>
    			System.Collections.IEnumerator var2_filter;
    			
    			/// <summary>
    			/// State 1 means not started, 2 means inside the scan loop, 3 means the inner
    			/// sequence is exhausted and must be cleaned up, 0 means finished.
    			/// </summary>
    			int state = 1;
    			
    			object current;
    			/// <summary>
    			/// Count of items yielded so far, exposed through Position; it starts at 0, so
    			/// after the first yield it is 1.
    			/// </summary>
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3322_filter closure)
    			{
    				this.closure = closure;
    			}
    			
    			/// <summary>
    			/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false at once
    			/// instead of starting over; a new pass needs a fresh GetEnumerator call.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }
    			/// <summary>
    			/// Resumes at the point saved in state: the switch jumps to setup, back into the
    			/// scan loop, or to cleanup, and each call either yields one matching node or ends
    			/// the sequence.
    			/// </summary>
    			public bool MoveNext()
    			{
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							// Leaving the switch falls through to the setup code below, which
    							// runs only on the first call.
    							break;
    						case 2:
    							goto start_2;
    						case 3:
    							goto start_3;
    						default:
    							// Any other state value leaves state unchanged and goes round the
    							// outer loop again.
    							continue;
    					}
    					state = 2;
    					// The inner chain is built here, on the first MoveNext, so creating the
    					// enumerator by itself touches no XML.
    					var2_filter = new MappingMapToExcel_file_6.seq3323_filter(closure.var1_filter_elements_qname).GetEnumerator();
    					// Later calls jump here with state 2 to carry on after the node yielded
    					// last time.
    					start_2:
    					while (true)
    					{
    						state = 2;
    						// When the inner filter runs dry the code moves to state 3 and drops
    						// into cleanup, so the inner enumerator is disposed before false is
    						// returned.
    						if (!var2_filter.MoveNext())
    						{
    							state = 3;
    							goto start_3;
    						}
    						
    						// Core.Exists succeeds when the path yields at least one STCGLossCF;
    						// each level takes only the first element found, so an STCGLossCF
    						// under a second LossSummaryDetail does not make the node pass.
    						if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
    						{
    							// A match leaves the scan loop with state still 2, so the next
    							// call resumes scanning after this node.
    							break;
    						}
    						state = 2;
    					}
    					// Yields the inner node itself, not the STCGLossCF found under it.
    					current = var2_filter.Current;
    					++pos;
    					return true;
    					// Cleanup runs once: state 0 makes every later call skip the loop and
    					// return false.
    					start_3:
    					state = 0;
    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    					var2_filter = null;
    					return false;
    				}
    				return false;
    			}
    			
    			/// <summary>
    			/// Lets a caller that stops early release the inner enumerator; after normal
    			/// completion var2_filter is already null.
    			/// </summary>
    			void System.IDisposable.Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
    		/// <summary>
    		/// Input sequence; only its first item is used, as the root whose ITR6 children are
    		/// scanned by seq3324_filter.
    		/// </summary>
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3322_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		/// <summary>
    		/// Each call returns an independent enumerator starting in state 1, so several passes
    		/// can run over the same input at once.
    		/// </summary>
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3322_filter.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Middle filter of the AdjTotBFLossInBFLA chain: keeps the ITR6 nodes from seq3324_filter
    	/// whose first ScheduleCFL has an AdjTotBFLossInBFLA child.
    	/// </summary>
    	private class seq3323_filter : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3323_filter closure;
    			System.Collections.IEnumerator var2_filter;
    			
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3323_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							break;
    						case 2:
    							goto start_2;
    						case 3:
    							goto start_3;
    						default:
    							continue;
    					}
    					state = 2;
    					// Builds the innermost filter over the same input, again only on the first
    					// MoveNext.
    					var2_filter = new MappingMapToExcel_file_6.seq3324_filter(closure.var1_filter_elements_qname).GetEnumerator();
    					start_2:
    					while (true)
    					{
    						state = 2;
    						if (!var2_filter.MoveNext())
    						{
    							state = 3;
    							goto start_3;
    						}
    						
    						// Only the first ScheduleCFL under the node is checked for an
    						// AdjTotBFLossInBFLA child.
    						if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
    						{
    							break;
    						}
    						state = 2;
    					}
    					current = var2_filter.Current;
    					++pos;
    					return true;
    					start_3:
    					state = 0;
    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    					var2_filter = null;
    					return false;
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3323_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3323_filter.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Innermost filter of the AdjTotBFLossInBFLA chain: scans the ITR6 children of the first
    	/// input node and keeps those with at least one ScheduleCFL child.
    	/// </summary>
    	private class seq3324_filter : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3324_filter closure;
    			/// <summary>
    			/// Enumerator over the ITR6 children of the root node, created on the first
    			/// MoveNext.
    			/// </summary>
    			System.Collections.IEnumerator var2_filter_elements_qname;
    			
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3324_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							break;
    						case 2:
    							goto start_2;
    						case 3:
    							goto start_3;
    						default:
    							continue;
    					}
    					state = 2;
    					// Takes only the first item of the input sequence as root and lists its
    					// ITR6 children; further input items are never read.
    					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    					start_2:
    					while (true)
    					{
    						state = 2;
    						if (!var2_filter_elements_qname.MoveNext())
    						{
    							state = 3;
    							goto start_3;
    						}
    						
    						// A node with no ScheduleCFL child is skipped, and the scan goes on
    						// with the next ITR6 child.
    						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
    						{
    							break;
    						}
    						state = 2;
    					}
    					current = var2_filter_elements_qname.Current;
    					++pos;
    					return true;
    					start_3:
    					state = 0;
    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    					var2_filter_elements_qname = null;
    					return false;
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = null;
    			}
    		}
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3324_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3324_filter.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Three-item value group for the AdjTotBFLossInBFLA branch, built from one node; every
    	/// value it yields is worked out on demand during enumeration.
    	/// </summary>
    	private class seq3325_seq_ : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3325_seq_ closure;
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3325_seq_ closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// First item is the node passed to the constructor, handed on
    							// unchanged.
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						case 2:
    							state = 3;
    							// Second item is an attribute named by var2_create_qname with the
    							// literal text "n", created anew each time this state is reached.
    							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
    							++pos;
    							return true;
    						case 3:
    							state = 0;
    							// Same conversion chain as the other value groups, but through
    							// AdjTotBFLossInBFLA: the first STCGLossCF text is parsed as a
    							// decimal, made an integer, converted through unsigned long,
    							// decimal and double, and returned as a string, so a text of 250
    							// comes out as the number 250 in string form.
    							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
    							++pos;
    							return true;
    					}
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    			}
    		}
    		/// <summary>
    		/// Yielded as the first item.
    		/// </summary>
    		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    		/// <summary>
    		/// Name given to the attribute yielded second.
    		/// </summary>
    		private Altova.Types.QName var2_create_qname;
    		/// <summary>
    		/// Node whose first ScheduleCFL is the start of the path for the third item.
    		/// </summary>
    		private Altova.Mapforce.IMFNode var3_current;
    		/// <summary>
    		/// Only stores its arguments; no XML is read until enumeration reaches the third item.
    		/// </summary>
    		public seq3325_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3325_seq_.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Outer filter of the CurrentAYloss chain: passes on the ITR6 nodes from seq3327_filter
    	/// whose first ScheduleCFL/CurrentAYloss/LossSummaryDetail path ends in an STCGLossCF.
    	/// </summary>
    	private class seq3326_filter : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3326_filter closure;
    			System.Collections.IEnumerator var2_filter;
    			
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3326_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							break;
    						case 2:
    							goto start_2;
    						case 3:
    							goto start_3;
    						default:
    							continue;
    					}
    					state = 2;
    					// Builds the CurrentAYloss middle filter lazily on the first MoveNext.
    					var2_filter = new MappingMapToExcel_file_6.seq3327_filter(closure.var1_filter_elements_qname).GetEnumerator();
    					start_2:
    					while (true)
    					{
    						state = 2;
    						if (!var2_filter.MoveNext())
    						{
    							state = 3;
    							goto start_3;
    						}
    						
    						// Checks the full path down to STCGLossCF, following only the first
    						// element at each step.
    						if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
    						{
    							break;
    						}
    						state = 2;
    					}
    					current = var2_filter.Current;
    					++pos;
    					return true;
    					start_3:
    					state = 0;
    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    					var2_filter = null;
    					return false;
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3326_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3326_filter.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Middle filter of the CurrentAYloss chain: keeps the ITR6 nodes from seq3328_filter whose
    	/// first ScheduleCFL has a CurrentAYloss child.
    	/// </summary>
    	private class seq3327_filter : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3327_filter closure;
    			System.Collections.IEnumerator var2_filter;
    			
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3327_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							break;
    						case 2:
    							goto start_2;
    						case 3:
    							goto start_3;
    						default:
    							continue;
    					}
    					state = 2;
    					var2_filter = new MappingMapToExcel_file_6.seq3328_filter(closure.var1_filter_elements_qname).GetEnumerator();
    					start_2:
    					while (true)
    					{
    						state = 2;
    						if (!var2_filter.MoveNext())
    						{
    							state = 3;
    							goto start_3;
    						}
    						
    						// Only the first ScheduleCFL under each node is looked at.
    						if (Core.Exists(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
    						{
    							break;
    						}
    						state = 2;
    					}
    					current = var2_filter.Current;
    					++pos;
    					return true;
    					start_3:
    					state = 0;
    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    					var2_filter = null;
    					return false;
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3327_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3327_filter.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Innermost filter of the CurrentAYloss chain, with the same ITR6 and ScheduleCFL test as
    	/// seq3324_filter.
    	/// </summary>
    	private class seq3328_filter : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3328_filter closure;
    			System.Collections.IEnumerator var2_filter_elements_qname;
    			
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3328_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							break;
    						case 2:
    							goto start_2;
    						case 3:
    							goto start_3;
    						default:
    							continue;
    					}
    					state = 2;
    					// The root is the first item of the input; its ITR6 children are the
    					// candidates.
    					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    					start_2:
    					while (true)
    					{
    						state = 2;
    						if (!var2_filter_elements_qname.MoveNext())
    						{
    							state = 3;
    							goto start_3;
    						}
    						
    						// Keeps an ITR6 child only when it has a ScheduleCFL element.
    						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
    						{
    							break;
    						}
    						state = 2;
    					}
    					current = var2_filter_elements_qname.Current;
    					++pos;
    					return true;
    					start_3:
    					state = 0;
    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    					var2_filter_elements_qname = null;
    					return false;
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = null;
    			}
    		}
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3328_filter.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Three-item value group for the CurrentAYloss branch: the given node, an attribute with
    	/// text "n", then the converted STCGLossCF figure.
    	/// </summary>
    	private class seq3329_seq_ : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3329_seq_ closure;
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3329_seq_ closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						case 2:
    							state = 3;
    							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
    							++pos;
    							return true;
    						case 3:
    							state = 0;
    							// Follows the first ScheduleCFL, CurrentAYloss, LossSummaryDetail
    							// and STCGLossCF under var3_current and converts its text through
    							// decimal, integer, unsigned long, decimal and double to a string.
    							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
    							++pos;
    							return true;
    					}
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    			}
    		}
    		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    		private Altova.Types.QName var2_create_qname;
    		private Altova.Mapforce.IMFNode var3_current;
    		/// <summary>
    		/// Stores the three values read during enumeration; nothing is checked at construction.
    		/// </summary>
    		public seq3329_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3329_seq_.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Outer filter of the TotalLossCFSummary chain: passes on the nodes from seq3331_filter
    	/// whose first ScheduleCFL/TotalLossCFSummary/LossSummaryDetail path ends in an STCGLossCF.
    	/// </summary>
    	private class seq3330_filter : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3330_filter closure;
    			System.Collections.IEnumerator var2_filter;
    			
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3330_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							break;
    						case 2:
    							goto start_2;
    						case 3:
    							goto start_3;
    						default:
    							continue;
    					}
    					state = 2;
    					// The middle TotalLossCFSummary filter is built here on the first MoveNext
    					// and disposed in cleanup.
    					var2_filter = new MappingMapToExcel_file_6.seq3331_filter(closure.var1_filter_elements_qname).GetEnumerator();
    					start_2:
    					while (true)
    					{
    						state = 2;
    						if (!var2_filter.MoveNext())
    						{
    							state = 3;
    							goto start_3;
    						}
    						
    						// Same full-path test as in the other branches, through
    						// TotalLossCFSummary.
    						if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
    						{
    							break;
    						}
    						state = 2;
    					}
    					current = var2_filter.Current;
    					++pos;
    					return true;
    					start_3:
    					state = 0;
    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    					var2_filter = null;
    					return false;
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3330_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3330_filter.Enumerator(this);
    		}
    	}
    	/// <summary>
    	/// Middle filter of the TotalLossCFSummary chain: keeps the nodes from seq3332_filter whose
    	/// first ScheduleCFL has a TotalLossCFSummary child.
    	/// </summary>
    	private class seq3331_filter : System.Collections.IEnumerable
    	{
    		private class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3331_filter closure;
    			System.Collections.IEnumerator var2_filter;
    			
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3331_filter closure)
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
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							break;
    						case 2:
    							goto start_2;
    						case 3:
    							goto start_3;
    						default:
    							continue;
    					}
    					state = 2;
    					// The input sequence is handed on unchanged to seq3332_filter, which
    					// supplies the candidates.
    					var2_filter = new MappingMapToExcel_file_6.seq3332_filter(closure.var1_filter_elements_qname).GetEnumerator();
    					start_2:
    					while (true)
    					{
    						state = 2;
    						if (!var2_filter.MoveNext())
    						{
    							state = 3;
    							goto start_3;
    						}
    						
    						// Only the first ScheduleCFL under the node is checked for a
    						// TotalLossCFSummary child.
    						if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
    						{
    							break;
    						}
    						state = 2;
    					}
    					current = var2_filter.Current;
    					++pos;
    					return true;
    					start_3:
    					state = 0;
    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    					var2_filter = null;
    					return false;
    				}
    				return false;
    			}
    			
    			void System.IDisposable.Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3331_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3331_filter.Enumerator(this);
    		}
    	}
    	private partial class seq3332_filter : System.Collections.IEnumerable
    	{
    		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			seq3332_filter closure;
    			/// <summary>
    			/// Holds the enumerator over the candidate nodes while a pass is running.
    			/// </summary>
    			System.Collections.IEnumerator var2_filter_elements_qname;
    			
    			/// <summary>
    			/// Starts at 1 so that the first MoveNext runs the setup step.
    			/// </summary>
    			int state = 1;
    			
    			object current;
    			int pos;
    			public Enumerator(MappingMapToExcel_file_6.seq3332_filter closure)
    			{
    				this.closure = closure;
    			}
    			
    			/// <summary>
    			/// Sets state to 0, so no further items follow until a new enumerator is taken.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }
    		}
    		/// <summary>
    		/// Source sequence passed in by seq3331_filter.
    		/// </summary>
    		private System.Collections.IEnumerable var1_filter_elements_qname;
    		public seq3332_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		/// <summary>
    		/// Returns a new enumerator each time, all of them reading the same stored input.
    		/// </summary>
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new MappingMapToExcel_file_6.seq3332_filter.Enumerator(this);
    		}
    	}
    }
}
