/*
 * Lazily yields a fixed series of XML elements for a mapping. seq699_seq_ produces one element per
 * step by calling Altova.Functions.Core.CreateElement with the same qualified name every time.
 * Each element gets a content sequence from a small helper class: a shared attribute node, a
 * per-element attribute node, then a literal string. Nothing is built until a caller gets an
 * enumerator and calls MoveNext. Each enumerator runs a state machine in which state names the
 * next item to produce, 0 means finished, and pos counts items produced so far.
 */
using System.Collections;
using System.Security.Cryptography;
using System.Web;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

#pragma warning disable 1591

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq699_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the element name and 24 attribute nodes for later use by enumerators; nothing
			/// is created here. var2 goes into every child sequence as its first attribute, while
			/// var3 through var25 are each used by exactly one element. For example, the second
			/// element pairs var2 with var4.
			/// </summary>
			public seq699_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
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
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so one instance can be
			/// walked more than once. Every pass calls CreateElement again and builds new element
			/// objects rather than returning ones from an earlier pass.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			/// <summary>
			/// Hand-written state machine standing in for an iterator block; it implements the
			/// mapping runtime's enumerator interface so callers can also read Position.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				/// <summary>
				/// Holds the element built by the latest successful MoveNext; it is null until the
				/// first call and keeps the last element after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Incremented once per yielded item, so it equals the 1-based index of current; it
				/// stays at 23 after the last element.
				/// </summary>
				private int pos;
	
				/// <summary>
				/// The owning sequence; its fields are read at each step, so the captured nodes are
				/// used as they are at enumeration time.
				/// </summary>
				private seq699_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext takes the first case; 0 is the only state in
				/// which MoveNext returns false.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq699_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// Number of items produced so far, for example 3 after the third successful
				/// MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
	
				public object Current { get { return current; } }
					
				/// <summary>
				/// Each case first advances state and then builds current, so the next call resumes
				/// at the following element. The loop body never repeats, because every case
				/// returns. Twenty-three calls return true and the twenty-fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							// First element: its content comes from seq700_seq_, which pairs the
							// shared var2 node with var3.
							case 1:
								state = 2;
								// The outer var2 becomes the helper's first field, so inside the
								// helper it is named var1.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq700_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							// From here the pattern holds: case k builds the element from helper
							// seq(699+k) and attribute var(k+2). Case 2 uses seq701_seq_ and var4.
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq701_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq702_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq703_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq704_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq705_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							// Case 7 pairs var2 with var9 via seq706_seq_; by the formula, 699+7 =
							// 706 and 7+2 = 9.
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq706_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq707_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq708_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq709_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq710_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq711_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq712_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq713_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							// Case 15 uses seq714_seq_ and var17, which matches the same
							// arithmetic.
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq714_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq715_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq716_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq717_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq718_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq719_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq720_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq721_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							// The last element, built from var25 with seq722_seq_. Setting state
							// to 0 makes the next MoveNext skip the loop and return false.
							case 23:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq722_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, that is, after all 23 elements have
					// been produced.
					return false;
				}
		
				/// <summary>
				/// Holds no resources, so there is nothing to release; callers that wrap
				/// enumeration in using lose nothing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content for the first element: yields the two attribute nodes in the order given, then
		/// the literal "FullConsiderationIdx" as the third item.
		/// </summary>
		private class seq700_seq_ : IEnumerable
		{
			/// <summary>
			/// Receives the outer sequence's var2, the attribute shared by every element, and is
			/// yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Per-element attribute, yielded second; for this helper it is the outer var3.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq700_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A new enumerator per call, so CreateElement or any other consumer can read the three
			/// items independently of earlier passes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq700_seq_ closure;
				/// <summary>
				/// 1 means the first attribute comes next; 0 ends the sequence after three items.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq700_seq_ closure)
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
					
				/// <summary>
				/// Three cases that return items in a fixed order: attribute, attribute, string.
				/// The fourth call finds state 0 and returns false. Attributes come before the
				/// text, so the ordering of attribute nodes ahead of content is set here.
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
							// Final item: a fixed string rather than a node, so every element
							// built from this helper carries the same text.
							case 3:
								state = 0;
								current = "FullConsiderationIdx";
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
		/// Content for the second element: the shared attribute, the outer var4, then the literal
		/// "AquisitCostIndexed".
		/// </summary>
		private class seq701_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq701_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq701_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq701_seq_ closure)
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
					
				/// <summary>
				/// Same three-step walk as the other helpers; pos reaches 3 when the string is
				/// yielded, and the next call returns false.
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
								current = "AquisitCostIndexed";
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
		/// Content for the third element: the shared attribute, the outer var5, then the literal
		/// "ImproveCostIndexed".
		/// </summary>
		private class seq702_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq702_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq702_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq702_seq_ closure)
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
					
				/// <summary>
				/// Yields the two stored nodes as given and then the constant. Neither node is
				/// checked for null, so a null argument would be passed on as an item.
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
								current = "ImproveCostIndexed";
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
		/// Content for the fourth element: the shared attribute, the outer var6, then the literal
		/// "ExpOnTransIdx".
		/// </summary>
		private class seq703_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq703_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq703_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq703_seq_ closure)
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
					
				/// <summary>
				/// The three cases fire in order 1, 2, 3; each sets the following state before
				/// assigning current.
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
								current = "ExpOnTransIdx";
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
		/// Content for the fifth element: the shared attribute, the outer var7, then the literal
		/// "ExemptionOrDednUs54sIdx".
		/// </summary>
		private class seq704_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq704_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq704_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq704_seq_ closure)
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
					
				/// <summary>
				/// Three successful calls, then false; Position reports 1, 2 and 3 along the way.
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
								current = "ExemptionOrDednUs54sIdx";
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
		/// Content for the sixth element: the shared attribute, the outer var8, then the literal
		/// "NRIAssetSec48".
		/// </summary>
		private class seq705_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq705_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq705_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq705_seq_ closure)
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
					
				/// <summary>
				/// Unlike its neighbours, this helper's literal has no Idx or NoIdx suffix; the
				/// walk itself is the same three steps.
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
								current = "NRIAssetSec48";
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
		/// Content for the seventh element: the shared attribute, the outer var9, then the literal
		/// "FullConsiderationNoIdx", the counterpart of the text in seq700_seq_.
		/// </summary>
		private class seq706_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq706_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq706_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq706_seq_ closure)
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
					
				/// <summary>
				/// Attribute, attribute, string, then false on the fourth call.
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
								current = "FullConsiderationNoIdx";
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
		/// Content for the eighth element: the shared attribute, the outer var10, then the literal
		/// "AquisitCostNoIndex".
		/// </summary>
		private class seq707_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq707_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq707_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq707_seq_ closure)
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
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Spelled NoIndex rather than NoIdx; the string is emitted exactly
								// as written here, so any consumer matching on it must use this
								// spelling.
								current = "AquisitCostNoIndex";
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
		/// Content for the ninth element: the shared attribute, the outer var11, then the literal
		/// "ImproveCostNoIndex".
		/// </summary>
		private class seq708_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq708_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq708_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq708_seq_ closure)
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
					
				/// <summary>
				/// Same fixed three-item walk; the string is the last item and ends the sequence.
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
								current = "ImproveCostNoIndex";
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
		/// Content for the tenth element: the shared attribute, the outer var12, then the literal
		/// "ExpOnTransNoIdx".
		/// </summary>
		private class seq709_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq709_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq709_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq709_seq_ closure)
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
					
				/// <summary>
				/// state moves 1 to 2 to 3 to 0; only the first three calls yield an item.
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
								current = "ExpOnTransNoIdx";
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
		/// Content for the eleventh element: the shared attribute, the outer var13, then the
		/// literal "ExemptionOrDednUs54sNoIdx".
		/// </summary>
		private class seq710_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq710_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq710_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq710_seq_ closure)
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
					
				/// <summary>
				/// Yields the nodes as stored at construction, followed by the constant label.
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
								current = "ExemptionOrDednUs54sNoIdx";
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
		/// Content for the twelfth element: the shared attribute, the outer var14, then the literal
		/// "AmtDeemedCGSec54".
		/// </summary>
		private class seq711_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq711_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current;
				private int pos;
	
				private seq711_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq711_seq_ closure)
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
					
				/// <summary>
				/// Three items in fixed order. After the string, state is 0 and further calls
				/// return false without changing current or pos.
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
								current = "AmtDeemedCGSec54";
								pos++;
								return true;
						}
					}
					return false;
				}
		
				/// <summary>
				/// Empty on purpose, as in every enumerator here, because only references to
				/// existing nodes are held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
	}
}
