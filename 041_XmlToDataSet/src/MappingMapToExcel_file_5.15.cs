/*
 * Builds a fixed sequence of eleven elements for a mapping, all created with the same element
 * name, and each with its own small content sequence. The eleven content classes, seq146_seq_ to
 * seq156_seq_, each take two attribute nodes in their constructor. When enumerated, each yields
 * the first node, then the second node, then one fixed string. Every enumerator here walks an
 * integer state field that starts at 1, moves up by one on each successful MoveNext and ends at 0,
 * while pos counts the items produced. seq157_join only captures a filter source, two QNames and
 * eleven attribute nodes, and gives them to a fresh enumerator on each GetEnumerator call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq145_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields one element per call, eleven in all: states 1 to 11 each pick a different
				/// content class, always paired with closure.var1_create_qname, and each case sets
				/// the next state before returning true. The first attribute passed is always
				/// closure.var2_create_attribute_qname, and the second steps from var3 to var13, so
				/// the element built in state k gets var(k+2). Example: a call made in state 4
				/// builds the element from seq149_seq_(var2, var6), sets state to 5 and raises pos
				/// by one.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// only decides, through state 0, whether any item is left.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The state is advanced before the element is built, so the next
								// call moves on to the second element whatever happens on this
								// line.
								state = 2;
								// Each content sequence is created on the step that yields its
								// element, so the later content objects do not exist until the
								// caller advances that far.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq146_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos rises by one for every element yielded, so a full pass
								// raises it by eleven in total.
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq147_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq148_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq149_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq150_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq151_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq152_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq153_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq154_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq155_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								// The eleventh element moves straight to state 0 instead of 12, so
								// it is the last item the enumerator ever yields.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq156_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0 on entry, that is after the eleventh
					// element; MoveNext does not clear current, so Current still returns the last
					// element built.
					return false;
				}
				
				
				/// <summary>
				/// Dispose does no work, so disposing early frees nothing and does not stop a later
				/// MoveNext from carrying on.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Content for the first element built above: the two captured attribute nodes, then the
		/// string "ReturnFileSec", three items in all.
		/// </summary>
		private class seq146_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first; the element builder above always passes its shared attribute node
			/// into this slot.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second; this is the attribute node that changes from one element to the
			/// next.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both references without checks, so a null node passed in here is later
			/// yielded as a null item.
			/// </summary>
			public seq146_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call creates a fresh Enumerator bound to this instance, so several passes can
			/// run side by side, each with its own position, while reading the same two captured
			/// nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the last item yielded; it is null until the first successful MoveNext and
				/// is not cleared when the sequence ends.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; it reaches 3 after a
				/// full pass.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The owning sequence, read on each step for its captured attribute nodes.
				/// </summary>
				private seq146_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 name the next item to yield, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq146_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than back to 1, so a MoveNext after Reset returns false
				/// at once instead of replaying the three items; only pos goes back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// One-based index of the current item once MoveNext has returned true, and 0
				/// before the first call or after Reset.
				/// </summary>
				public int Position
				{
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
				}
				
				/// <summary>
				/// Trace: call 1 moves state from 1 to 2 and yields the first node, call 2 moves it
				/// from 2 to 3 and yields the second node, call 3 moves it from 3 to 0 and yields
				/// the string, and call 4 finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Read from the owning sequence at this step, not copied into the
								// enumerator when it was created.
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
								// The only item that is not a node; it always comes last, after
								// both attribute nodes.
								current = "ReturnFileSec";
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
		/// Same three-step shape as seq146_seq_; its nodes go into the second element, and its
		/// closing string is "AckNoOriginalReturn".
		/// </summary>
		private class seq147_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The element builder passes closure.var2_create_attribute_qname here first and
			/// closure.var4_create_attribute_qname second.
			/// </summary>
			public seq147_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq147_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq147_seq_ closure)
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
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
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
								// Third and final item of this sequence, yielded on the same call
								// that sets state to 0.
								current = "AckNoOriginalReturn";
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
		/// Content for the third element: the shared node, the builder's
		/// closure.var5_create_attribute_qname, then "NoticeNo".
		/// </summary>
		private class seq148_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq148_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq148_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq148_seq_ closure)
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
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
				}
				
				/// <summary>
				/// Each call yields exactly one of the three items, and no call yields two, because
				/// every case returns right after setting current.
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
								current = "NoticeNo";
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
		/// Content for the fourth element: the shared node, the builder's
		/// closure.var6_create_attribute_qname, then "NoticeDate".
		/// </summary>
		private class seq149_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq149_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq149_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq149_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves current as it was, so Current after Reset still returns the last item
				/// yielded before it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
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
								current = "NoticeDate";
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
		/// Content for the fifth element: the shared node, the builder's
		/// closure.var7_create_attribute_qname, then "ReturnType".
		/// </summary>
		private class seq150_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq150_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq150_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq150_seq_ closure)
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
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
				}
				
				/// <summary>
				/// The nodes are yielded as they are, with no copy or wrapping, so the element
				/// receives the very instances passed to the constructor.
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
								current = "ReturnType";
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
		/// Content for the sixth element: the shared node, the builder's
		/// closure.var8_create_attribute_qname, then "ReceiptNo".
		/// </summary>
		private class seq151_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq151_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq151_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq151_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reads 2 while the second attribute node is current, and 3 once the string has
				/// been yielded.
				/// </summary>
				public int Position
				{
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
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
								current = "ReceiptNo";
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
		/// Content for the seventh element: the shared node, the builder's
		/// closure.var9_create_attribute_qname, then "OrigRetFiledDate".
		/// </summary>
		private class seq152_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq152_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq152_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq152_seq_ closure)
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
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
				}
				
				/// <summary>
				/// A fourth and any later call return false without touching current or pos, so
				/// Position stays at 3.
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
								current = "OrigRetFiledDate";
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
		/// Content for the eighth element: the shared node, the builder's
		/// closure.var10_create_attribute_qname, then "TaxStatus".
		/// </summary>
		private class seq153_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq153_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq153_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq153_seq_ closure)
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
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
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
								current = "TaxStatus";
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
		/// Content for the ninth element: the shared node, the builder's
		/// closure.var11_create_attribute_qname, then "Place".
		/// </summary>
		private class seq154_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq154_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq154_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq154_seq_ closure)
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
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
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
								current = "Place";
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
		/// Content for the tenth element: the shared node, the builder's
		/// closure.var12_create_attribute_qname, then "Date".
		/// </summary>
		private class seq155_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq155_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq155_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq155_seq_ closure)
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
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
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
								current = "Date";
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
		/// Content for the eleventh and last element: the shared node, the builder's
		/// closure.var13_create_attribute_qname, then "ClaimUS9090A91Flg".
		/// </summary>
		private class seq156_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq156_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq156_seq_ closure)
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
					get	{ return pos; }
				}
				
				public object Current
				{ 
					get { return current;}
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
								// This string is the final item of the whole eleven-element pass:
								// the outer enumerator has already moved to state 0 by the time
								// this sequence is enumerated.
								current = "ClaimUS9090A91Flg";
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
		
		private partial class seq157_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence is stored unopened; the constructor neither enumerates it nor
			/// checks it for null.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Two element names are captured here, var3 and var12, beside eleven attribute nodes;
			/// the numbers used by this class and by its enumerator's fields together run from 1 to
			/// 24 with no overlap.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Types.QName var12_create_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			
			/// <summary>
			/// Only stores its fourteen arguments; nothing is enumerated or created until an
			/// enumerator is requested.
			/// </summary>
			public seq157_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Types.QName var12_create_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_qname = var12_create_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator gets its own copy of the IEnumerator fields below, so separate
				// passes over one seq157_join do not share progress.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Gives the enumerator access to the filter source, the two QNames and the eleven
				/// attribute nodes captured by the constructor.
				/// </summary>
				private seq157_join closure;
				/// <summary>
				/// Ten IEnumerator fields live on the enumerator rather than on seq157_join; all of
				/// them are null when the enumerator is created.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var13_filter_elements_qname;
				private System.Collections.IEnumerator var15_filter;
				private System.Collections.IEnumerator var17_filter;
				private System.Collections.IEnumerator var19_filter_elements_qname;
				private System.Collections.IEnumerator var21_filter_elements_qname;
				private System.Collections.IEnumerator var23_filter;
				/// <summary>
				/// Starts at 1, like the other enumerators in this mapping, where 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq157_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// As in the other enumerators, sets state to 0 rather than 1 and clears pos;
					// the ten IEnumerator fields and current are left untouched.
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					// Counts items produced by this enumerator, starting from 0 before the first
					// step.
					get	{ return pos; }
				}
				
				public object Current
				{ 
					// Returns whatever the last step stored, and null before any item has been
					// produced.
					get { return current;}
				}
			}
			
		}
		
	}
}
