/*
 * Picks out ITR6 child elements, from the first node of an input sequence, that hold a ScheduleCG
 * element and a ShortTermCapGain element. It also builds short item sequences that read one amount
 * below a given node and return it as text after two attribute nodes. Each nested class is a lazy
 * IEnumerable. Its Enumerator is a resumable state machine: state 1 means not started, 2 means
 * resuming inside the loop, 3 means the source is spent and 0 means finished. The filter classes
 * work in pairs: an inner filter keeps ITR6 elements that have ScheduleCG, and an outer filter
 * wraps it and keeps those whose first ScheduleCG holds ShortTermCapGain. The seq_ classes have no
 * source enumerator and yield exactly three items from values captured at construction.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Web;
using DBNull = System.DBNull;

namespace XmlToDataSet
{
	#region Mapping MapForce identity
	#pragma warning disable 1591
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#pragma warning restore 1591
	#endregion
	
	#region seq2272_filter
	#pragma warning disable 1591
	private partial class seq2272_filter : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		#region Enumerator
		#pragma warning disable 1591
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			#pragma warning restore 1591
			/// <summary>
			/// Yields, one per call, the ITR6 children of the first node in the captured input that
			/// contain at least one ScheduleCG element. The switch resumes where the previous call
			/// stopped instead of rescanning from the start.
			/// </summary>
			public bool MoveNext()
			{
				// State 0 marks a finished run, so once the end has been reached every later call
				// drops straight to the final return false.
				while (this.state != 0)
				{
					// State 1 breaks out of the switch to start the scan, 2 jumps back into the
					// loop just after the last yielded node, and 3 jumps to the cleanup once the
					// candidates are spent.
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto resumepoint_0;
						case 3:
							goto resumepoint_1;
					}
					// Set before the candidate enumerator is built, so the next call resumes
					// inside the loop instead of building the enumerator again.
					this.state = 2;
					// Only the first node of the input sequence is examined, and any later nodes
					// in it are ignored. Its ITR6 children in that namespace become the
					// candidates.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				resumepoint_0:
					while (true)
					{
						this.state = 2;
						// When the candidates run out, the state moves to 3 and control goes to
						// resumepoint_1, which releases the candidate enumerator.
						if (!var2_filter_elements_qname.MoveNext())
						{
							this.state = 3;
							goto resumepoint_1;
						}
						// A candidate passes if it has any ScheduleCG child in the second
						// namespace. Failing candidates are skipped without being yielded, and the
						// loop advances to the next one.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							break;
						}
						this.state = 2;
					}

					{
						// The match is stored and counted before returning. The next call
						// re-enters through case 2, and its MoveNext moves past this node.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				// Reached once per run, when the candidates are exhausted. The enumerator is
				// disposed and set to null, so a later Dispose call finds nothing left to release.
				resumepoint_1:
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				// Only reached when the state is already 0 on entry.
				return false;
			}
			
			/// <summary>
			/// Lets a caller that stops early release the candidate enumerator. After a completed
			/// run the field is already null.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2273_seq_
	#pragma warning disable 1591
	/// <summary>
	/// Three-item sequence. It yields the given attribute node, then a new attribute with value "n"
	/// named by the captured QName, then the text form of the DednUs54s amount found under
	/// ScheduleCG, ShortTermCapGain and CapGainSlumpSale of the captured node.
	/// </summary>
	private class seq2273_seq_ : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		/// <summary>
		/// These three values are captured at construction and read only when the enumerator
		/// reaches the matching state, so the amount lookup runs lazily, on the third MoveNext.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq2273_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		/// <summary>
		/// Each call returns a separate enumerator over the same captured values, so the sequence
		/// can be walked more than once.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Null until the first successful MoveNext. It keeps the last item after the run ends.
			/// </summary>
			private object current;
			/// <summary>
			/// Counts yielded items, so Position reads 1, 2 and 3 after each successful call.
			/// </summary>
			private int pos;
			private MappingMapToExcel_file_6.seq2273_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2273_seq_ closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Puts the enumerator into the finished state with a zero count. A new walk is
			/// obtained through GetEnumerator.
			/// </summary>
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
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
			/// Starts at 1, so the first MoveNext lands in case 1 and yields the first item.
			/// </summary>
			private int state = 1;
			
			/// <summary>
			/// Each call yields the next of the three items and moves the state from 1 to 2 to 3 to
			/// 0. A fourth call finds state 0 and returns false without touching current.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
						{
							this.state = 2;
							// The first item is the attribute node passed to the constructor,
							// yielded as it is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							this.state = 3;
							// The second item is built here, on demand, each time this state is
							// reached, using the captured QName and the boxed value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							this.state = 0;
							// Descends through ScheduleCG, ShortTermCapGain, CapGainSlumpSale and
							// DednUs54s, taking the first match at each level. The node text is
							// parsed as a decimal, narrowed through integer and ulong, then
							// widened to double for the string form. Example: the text 1500 stays
							// 1500 through every numeric step before being turned back into a
							// string. The ulong step only holds values from 0 up to 2^64−1. No
							// step here checks that each element exists.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DednUs54s", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
				}
				// Only reached after the third item, when the state has become 0.
				return false;
			}
			
			/// <summary>
			/// This enumerator holds no inner enumerator, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2274_filter
	#pragma warning disable 1591
	/// <summary>
	/// Outer half of a filter pair. It enumerates seq2275_filter over the same input and passes on
	/// only those ITR6 elements whose first ScheduleCG child contains a ShortTermCapGain element.
	/// </summary>
	private class seq2274_filter : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		/// <summary>
		/// Handed to the inner filter unchanged; only its first node is examined there.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq2274_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Nothing is evaluated until the returned enumerator's first MoveNext.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			#pragma warning restore 1591
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2274_filter closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2274_filter closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			/// <summary>
			/// Enumerator over the inner filter. It is created on the first MoveNext, not in the
			/// constructor, so evaluation stays lazy.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			
			private int state = 1;
			
			/// <summary>
			/// Same resumable loop as the inner filter, but every candidate reaching it is already
			/// known to have a ScheduleCG child.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto resumepoint_0;
						case 3:
							goto resumepoint_1;
					}
					this.state = 2;
					// Building the inner filter here chains the two tests: the inner one requires
					// ScheduleCG, and this loop then looks inside it.
					var2_filter = new seq2275_filter(closure.var1_filter_elements_qname).GetEnumerator();
				resumepoint_0:
					while (true)
					{
						this.state = 2;
						if (!var2_filter.MoveNext())
						{
							this.state = 3;
							goto resumepoint_1;
						}
						// Only the first ScheduleCG child is inspected. Example: an ITR6 element
						// with two ScheduleCG children, where only the second holds
						// ShortTermCapGain, is dropped.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
						{
							break;
						}
						this.state = 2;
					}

					{
						// Yields the ITR6 element itself, not the ShortTermCapGain found inside
						// it.
						current = var2_filter.Current;
						pos++;
						return true;
					}
				resumepoint_1:
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			/// <summary>
			/// Lets a caller that stops early release the enumerator over the inner filter.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2275_filter
	#pragma warning disable 1591
	/// <summary>
	/// Inner half of the pair used by seq2274_filter. It applies the same test as seq2272_filter,
	/// keeping the ITR6 children of the first input node that have a ScheduleCG child.
	/// </summary>
	private class seq2275_filter : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq2275_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			#pragma warning restore 1591
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2275_filter closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2275_filter closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			/// <summary>
			/// Enumerator over the ITR6 candidates. It stays null until the first MoveNext and
			/// again after cleanup.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			
			private int state = 1;
			
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto resumepoint_0;
						case 3:
							goto resumepoint_1;
					}
					this.state = 2;
					// ITR6 is matched in its own namespace, and ScheduleCG in a second one. Both
					// the local name and the namespace must match for an element to count.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				resumepoint_0:
					while (true)
					{
						this.state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							this.state = 3;
							goto resumepoint_1;
						}
						// Existence alone decides the match here; the content of ScheduleCG is
						// left to the outer filter.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							break;
						}
						this.state = 2;
					}

					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				resumepoint_1:
					this.state = 0;
					// Released as soon as the candidates are spent, not left for Dispose.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2276_seq_
	#pragma warning disable 1591
	/// <summary>
	/// Same three-item shape as seq2273_seq_, but the amount is NetCGSlumpSale under
	/// CapGainSlumpSale, and it passes through long rather than ulong.
	/// </summary>
	private class seq2276_seq_ : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq2276_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2276_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2276_seq_ closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			private int state = 1;
			
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
						{
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							this.state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							this.state = 0;
							// Path: ScheduleCG, ShortTermCapGain, CapGainSlumpSale,
							// NetCGSlumpSale, first match at each level. Because the narrowing
							// step is long, a negative amount such as -250 fits that type, while
							// the ulong chains in seq2273_seq_ and seq2282_seq_ have no room for
							// it. The text 900 comes through as 900.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetCGSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
				}
				return false;
			}
			
			/// <summary>
			/// Holds no inner enumerator, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2277_filter
	#pragma warning disable 1591
	/// <summary>
	/// Outer filter wrapping seq2278_filter with the same ShortTermCapGain test as seq2274_filter.
	/// It has its own enumerator state, separate from that pair.
	/// </summary>
	private class seq2277_filter : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq2277_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			#pragma warning restore 1591
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2277_filter closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2277_filter closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			private System.Collections.IEnumerator var2_filter;
			
			private int state = 1;
			
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto resumepoint_0;
						case 3:
							goto resumepoint_1;
					}
					this.state = 2;
					// The inner filter is built lazily on the first call, from the captured input
					// sequence.
					var2_filter = new seq2278_filter(closure.var1_filter_elements_qname).GetEnumerator();
				resumepoint_0:
					while (true)
					{
						this.state = 2;
						if (!var2_filter.MoveNext())
						{
							this.state = 3;
							goto resumepoint_1;
						}
						// Checks ShortTermCapGain inside the first ScheduleCG of the candidate;
						// the inner filter has already ensured that ScheduleCG exists.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
						{
							break;
						}
						this.state = 2;
					}

					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
				resumepoint_1:
					this.state = 0;
					// Cleanup on exhaustion, so Dispose afterwards finds a null field.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2278_filter
	#pragma warning disable 1591
	/// <summary>
	/// Inner filter for seq2277_filter. It keeps ITR6 children of the first input node that have a
	/// ScheduleCG child.
	/// </summary>
	private class seq2278_filter : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq2278_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			#pragma warning restore 1591
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2278_filter closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2278_filter closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			private System.Collections.IEnumerator var2_filter_elements_qname;
			
			private int state = 1;
			
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto resumepoint_0;
						case 3:
							goto resumepoint_1;
					}
					this.state = 2;
					// Candidates come from the first input node only; an input with several nodes
					// contributes just its first.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				resumepoint_0:
					while (true)
					{
						this.state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							this.state = 3;
							goto resumepoint_1;
						}
						// A candidate without ScheduleCG is skipped, and the loop stays in state 2
						// until a match or the end.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							break;
						}
						this.state = 2;
					}

					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				resumepoint_1:
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2279_seq_
	#pragma warning disable 1591
	/// <summary>
	/// Three items again. Here the amount is read from NRIAssetSec48 directly under
	/// ShortTermCapGain, one level shallower than in the other seq_ classes, and it is narrowed
	/// through long.
	/// </summary>
	private class seq2279_seq_ : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq2279_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2279_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2279_seq_ closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			private int state = 1;
			
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
						{
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							this.state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							this.state = 0;
							// Path: ScheduleCG, then ShortTermCapGain, then NRIAssetSec48, first
							// match at each level. Example: the text 42000 parses to 42000, passes
							// integer and long unchanged, and is written back as text. A negative
							// value fits the long step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NRIAssetSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
				}
				return false;
			}
			
			/// <summary>
			/// Holds no inner enumerator, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2280_filter
	#pragma warning disable 1591
	/// <summary>
	/// Outer filter wrapping seq2281_filter, keeping ITR6 elements whose first ScheduleCG holds
	/// ShortTermCapGain.
	/// </summary>
	private class seq2280_filter : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq2280_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			#pragma warning restore 1591
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2280_filter closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2280_filter closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			private System.Collections.IEnumerator var2_filter;
			
			private int state = 1;
			
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto resumepoint_0;
						case 3:
							goto resumepoint_1;
					}
					this.state = 2;
					// Built on the first call from the same captured input sequence.
					var2_filter = new seq2281_filter(closure.var1_filter_elements_qname).GetEnumerator();
				resumepoint_0:
					while (true)
					{
						this.state = 2;
						if (!var2_filter.MoveNext())
						{
							this.state = 3;
							goto resumepoint_1;
						}
						// Same test as the other outer filters: ShortTermCapGain under the first
						// ScheduleCG of the candidate.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
						{
							break;
						}
						this.state = 2;
					}

					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
				resumepoint_1:
					this.state = 0;
					// Released when the inner filter is exhausted.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2281_filter
	#pragma warning disable 1591
	/// <summary>
	/// Inner filter for seq2280_filter, applying the ScheduleCG existence test to the ITR6 children
	/// of the first input node.
	/// </summary>
	private class seq2281_filter : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq2281_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			#pragma warning restore 1591
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2281_filter closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2281_filter closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			private System.Collections.IEnumerator var2_filter_elements_qname;
			
			private int state = 1;
			
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto resumepoint_0;
						case 3:
							goto resumepoint_1;
					}
					this.state = 2;
					// Only the first input node is looked at, and its ITR6 children are the
					// candidates.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				resumepoint_0:
					while (true)
					{
						this.state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							this.state = 3;
							goto resumepoint_1;
						}
						// Existence of ScheduleCG is the only test at this stage.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							break;
						}
						this.state = 2;
					}

					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				resumepoint_1:
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2282_seq_
	#pragma warning disable 1591
	/// <summary>
	/// Three items. The amount is FullConsideration under OtherAsset within ShortTermCapGain, and
	/// it is narrowed through ulong.
	/// </summary>
	private class seq2282_seq_ : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq2282_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2282_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2282_seq_ closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			private int state = 1;
			
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
						{
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							this.state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							this.state = 0;
							// Path: ScheduleCG, ShortTermCapGain, OtherAsset, FullConsideration,
							// first match at each level. The decimal is narrowed through integer
							// and ulong, so only values from 0 to 2^64−1 fit that step. Example:
							// the text 75000 becomes 75000 at every stage and is written back as
							// text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
				}
				return false;
			}
			
			/// <summary>
			/// Holds no inner enumerator, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	#region seq2283_filter
	#pragma warning disable 1591
	private partial class seq2283_filter : System.Collections.IEnumerable
	{
		#pragma warning restore 1591
		/// <summary>
		/// Input sequence for the wrapped seq2284_filter, passed on unchanged.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq2283_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		#region Enumerator
		#pragma warning disable 1591
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			#pragma warning restore 1591
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2283_filter closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq2283_filter closure)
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
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			private System.Collections.IEnumerator var2_filter;
			
			private int state = 1;
			
			/// <summary>
			/// Same resumable loop as the other outer filters: start, resume in state 2, clean up
			/// in state 3.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							break;
						case 2:
							goto resumepoint_0;
						case 3:
							goto resumepoint_1;
					}
					this.state = 2;
					// The wrapped filter is built on the first call, keeping the whole chain lazy.
					var2_filter = new seq2284_filter(closure.var1_filter_elements_qname).GetEnumerator();
				resumepoint_0:
					while (true)
					{
						this.state = 2;
						if (!var2_filter.MoveNext())
						{
							this.state = 3;
							goto resumepoint_1;
						}
						// Only the first ScheduleCG child of each candidate is inspected for
						// ShortTermCapGain.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
						{
							break;
						}
						this.state = 2;
					}

					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
				// Runs once when the wrapped filter is spent. It moves to state 0 and releases the
				// enumerator.
				resumepoint_1:
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
		}
		#pragma warning disable 1591
		#endregion
	}
	#pragma warning restore 1591
	#endregion
	
	}
}
