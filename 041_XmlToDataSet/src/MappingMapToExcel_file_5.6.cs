using System.Collections.Generic;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		
		/// <summary>
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private partial class seq29_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Walks the three items of seq29_seq_ as a small state machine: the closure's first
			/// attribute node, then its second, then the literal heading "Fname". A new instance
			/// starts at state 1, so it always begins with the first node.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext. After the sequence ends it still holds
				/// the last item, the heading string, because the false path never clears it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items handed out so far: 1, 2 and 3 after each successful MoveNext.
				/// It stays at 3 once the sequence is exhausted.
				/// </summary>
				private int pos;
				/// <summary>
				/// The node fields are read through this reference at each MoveNext, not when the
				/// enumerator is built. Each step therefore yields whatever the owning sequence
				/// holds at that moment.
				/// </summary>
				private MappingMapToExcel_file_5.seq29_seq_ closure;
				
				/// <summary>
				/// 1, 2 and 3 name the next item to yield, and 0 means exhausted. The cases must
				/// keep this order, because the two attribute nodes always come before the heading.
				/// </summary>
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq29_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
				}
				
				/// <summary>
				/// One-based index of the item now in Current: 1 for the first attribute node and 3
				/// for the heading. It is 0 before the first MoveNext.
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
				/// Returns true exactly three times per enumerator, then false on every later call.
				/// Every case returns, so the loop body runs at most once per call. The loop only
				/// matters when state is 0, which skips it and falls through to false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							// The state moves ahead before the return, so the next call resumes at
							// the following item.
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// Setting state to 0 here, before the return, still yields the heading
							// but makes the next call return false. Current is a string here,
							// while the first two items are IMFNode values, so readers of Current
							// must not assume one type.
							case  3: state = 0;
							         current = "Fname";
							         ++pos; return true;
						}
					}
					
					// Reached only when state is 0, that is, after the third item.
					return false;
				}
				
				/// <summary>
				/// Nothing to release: the enumerator owns no resources, only a reference to its
				/// closure.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq30_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Set once by the constructor and never reassigned in this class, so every enumeration
			/// of one instance yields the same two nodes.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the references as given. A null argument is not rejected and would be yielded
			/// as the first or second item.
			/// </summary>
			public seq30_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator at state 1. Separate enumerations of one sequence
			/// do not share progress, and each sees all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Same three-step machine as in seq29_seq_: the two closure nodes, then the heading
			/// "MName".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq30_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq30_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// Last item, the heading "MName". From here on, MoveNext returns false
							// and Current keeps this string.
							case  3: state = 0;
							         current = "MName";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq31_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed by the constructor; these are the first and second items of every enumeration
			/// of this sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq31_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A fresh enumerator per call, so repeated enumerations each restart at the first
			/// node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields the two closure nodes, then the heading "LName", and then reports the end.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq31_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq31_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// "LName" is the third and final item, and the next MoveNext returns
							// false.
							case  3: state = 0;
							         current = "LName";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq32_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed by the constructor and yielded in this order before the heading.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq32_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-item machine for the heading "Dob": node, node, text.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq32_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq32_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// Final item, the heading "Dob". Position reads 3 here and stays
							// there.
							case  3: state = 0;
							         current = "Dob";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq33_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction and read by the enumerator through its closure reference.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq33_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields the two attribute nodes, then the heading "PAN".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq33_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq33_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// "PAN" is yielded last. Any reordering of these cases changes which
							// item reaches Current third.
							case  3: state = 0;
							         current = "PAN";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq34_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq34_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "DomesticCompFlag".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq34_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq34_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "DomesticCompFlag" closes the sequence; state 0 ends it
							// on the next call.
							case  3: state = 0;
							         current = "DomesticCompFlag";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq35_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq35_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "AreaCode".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq35_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq35_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "AreaCode" is the last of the three items.
							case  3: state = 0;
							         current = "AreaCode";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq36_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq36_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "AOType".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq36_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq36_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "AOType" is the last of the three items.
							case  3: state = 0;
							         current = "AOType";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq37_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq37_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "Ward".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq37_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq37_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "Ward" is the last of the three items.
							case  3: state = 0;
							         current = "Ward";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq38_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq38_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "RangeCode".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq38_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq38_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "RangeCode" is the last of the three items.
							case  3: state = 0;
							         current = "RangeCode";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq39_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq39_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "AONo".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq39_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq39_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "AONo" is the last of the three items.
							case  3: state = 0;
							         current = "AONo";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq40_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq40_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "Status".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq40_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq40_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "Status" is the last of the three items.
							case  3: state = 0;
							         current = "Status";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq41_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq41_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "AsseseeRepFlg".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq41_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq41_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "AsseseeRepFlg" is the last item and is spelled exactly
							// as it will be yielded.
							case  3: state = 0;
							         current = "AsseseeRepFlg";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq42_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq42_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "RepName".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq42_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq42_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "RepName" is the last of the three items.
							case  3: state = 0;
							         current = "RepName";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq43_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq43_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "RepAddress".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq43_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq43_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "RepAddress" is the last of the three items.
							case  3: state = 0;
							         current = "RepAddress";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq44_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq44_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "RepPAN".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq44_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq44_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "RepPAN" is the last of the three items.
							case  3: state = 0;
							         current = "RepPAN";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq45_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq45_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "AssesseeVerName".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq45_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq45_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "AssesseeVerName" is the last of the three items.
							case  3: state = 0;
							         current = "AssesseeVerName";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq46_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq46_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "FatherName".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq46_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq46_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "FatherName" is the last of the three items.
							case  3: state = 0;
							         current = "FatherName";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private class seq47_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Fixed at construction; yielded first and second.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq47_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step enumeration ending with the heading "AssesseeVerPAN".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq47_seq_ closure;
				
				private int state = 1;
				
				public Enumerator (MappingMapToExcel_file_5.seq47_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos   = 0;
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
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case  1: state = 2;
							         current = closure.var1_create_attribute_qname;
							         ++pos; return true;
							case  2: state = 3;
							         current = closure.var2_create_attribute_qname;
							         ++pos; return true;
							// The heading "AssesseeVerPAN" is the last of the three items.
							case  3: state = 0;
							         current = "AssesseeVerPAN";
							         ++pos; return true;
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
		/// The '(seq,)' function sequences a list of multiple expressions
		///  into a single iterator object. 
		///  It is primarily a helper function for mapping design (GUI layer);
		///  in the generated code (code generation layer) it is rather innocuous.
		///  Re-ordering, adding or removing entries can break the behavior of the mapping in unexpected ways.
		/// </summary>
		private partial class seq48_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The same pair of attribute-node fields that every other seq class here holds for its
			/// first two items.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
