/*
 * Builds parts of an XML output tree lazily, as hand-written enumerators. Each enumerator is a
 * small state machine: every MoveNext call emits exactly one node or string into Current and then
 * moves to the next state, and state 0 means finished. seq2989_seq_ yields an attribute, a
 * prebuilt element and two built elements, the first of which gets seq2990_seq_ as its content.
 * seq2990_seq_ yields sixteen elements that all share one name and one first attribute node. Each
 * of those elements gets its content from one of the two-field sequences seq2991_seq_ to
 * seq3006_seq_, which yield their two attribute nodes and then a fixed text string.
 */
using System.Collections;
using System.Xml.Schema;
using System.Data.Odbc;
using System.Data.OleDb;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2989_seq_ : System.Collections.IEnumerable
			{
				/// <summary>
				/// Walks a fixed list of four items built from the fields of the seq2989_seq_
				/// instance it is given; nodes are created inside MoveNext, so nothing is built
				/// until the caller asks for it.
				/// </summary>
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Holds the last item produced; it is null before the first successful
					/// MoveNext and keeps the fourth item after the sequence ends.
					/// </summary>
					private object current;
					/// <summary>
					/// Counts the items handed out so far, so after the first successful MoveNext
					/// Position reads 1 and after the last it reads 4.
					/// </summary>
					private int pos;
					/// <summary>
					/// The owning sequence object; every value emitted is read from it at the
					/// moment MoveNext runs, not copied when the enumerator is made.
					/// </summary>
					private seq2989_seq_ closure;
					/// <summary>
					/// Starts at 1 so the first MoveNext emits the first item; values 1 to 4 select
					/// the next item and 0 means the sequence is exhausted.
					/// </summary>
					private int state = 1;
			
					public Enumerator( seq2989_seq_ closure )
					{
						this.closure = closure;
					}
			
					/// <summary>
					/// Sets the state to 0, the terminal state, and clears the count, so any
					/// MoveNext after Reset returns false and Position reads 0.
					/// </summary>
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
			
					/// <summary>
					/// A 1-based index of Current, as pos is incremented before each successful
					/// return.
					/// </summary>
					public int Position
					{
						get
						{
							return pos;
						}
					}
			
					/// <summary>
					/// Only meaningful after MoveNext has returned true; reading it earlier gives
					/// null.
					/// </summary>
					public object Current
					{
						get
						{
							return current;
						}
					}
			
					/// <summary>
					/// Each case sets the following state before it builds its item, then returns
					/// true, so the while loop body runs at most once per call and only the check
					/// on state 0 can end it with false.
					/// </summary>
					public bool MoveNext()
					{
						while(state != 0)
						{
							switch(state)
							{
								case 1:
								{
									state = 2;
									// First item: an attribute named by var1_create_qname, with
									// the literal "DOAasset25" wrapped by Core.Box as its value.
									current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOAasset25"));
									pos++;
									return true;
								}
								case 2:
								{
									state = 3;
									// Second item: an element node taken from the closure as it
									// is, with no new node built for it.
									current = closure.var2_create_element_qname;
									pos++;
									return true;
								}
								case 3:
								{
									state = 4;
									// Third item: a new element named by var3_create_qname whose
									// content is a fresh seq2990_seq_ made from var4 and the
									// eighteen attribute fields var5 through var21, in that order.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2990_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
									pos++;
									return true;
								}
								case 4:
								{
									// Setting state to 0 here makes this the last item; the next
									// call skips the loop and returns false.
									state = 0;
									// Fourth item: another element with the same name
									// var3_create_qname, this time filled from seq3007_seq_; its
									// argument list differs from the third item, adding
									// var22_create_qname and var23_current and leaving out var5
									// and var6.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3007_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
									pos++;
									return true;
								}
							}
						}
						// Reached only when state is already 0, that is after all four items or
						// after Reset.
						return false;
					}
			
					public void Dispose()
					{
					}
				}
			}
		/// <summary>
		/// Content of the third element built above: a sequence of sixteen elements that all carry
		/// the name var1_create_qname and each get their own content sequence.
		/// </summary>
		private class seq2990_seq_ : System.Collections.IEnumerable
				{
					/// <summary>
					/// The name used for every one of the sixteen elements this sequence yields.
					/// </summary>
					private Altova.Types.QName var1_create_qname;
					/// <summary>
					/// An attribute node passed as the first value to all sixteen child sequences,
					/// so each child element starts with this same node.
					/// </summary>
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
					/// <summary>
					/// var3 through var18 each feed one child element as its second attribute: var3
					/// goes to the first child and var18 to the sixteenth.
					/// </summary>
					private Altova.Mapforce.IMFNode var3_create_attribute_qname;
					private Altova.Mapforce.IMFNode var4_create_attribute_qname;
					private Altova.Mapforce.IMFNode var5_create_attribute_qname;
					private Altova.Mapforce.IMFNode var6_create_attribute_qname;
					private Altova.Mapforce.IMFNode var7_create_attribute_qname;
					private Altova.Mapforce.IMFNode var8_create_attribute_qname;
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
			
					/// <summary>
					/// Stores the name and the seventeen attribute nodes unchanged; no work is done
					/// until GetEnumerator is called and the result is iterated.
					/// </summary>
					public seq2990_seq_( Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname )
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
					}
			
					/// <summary>
					/// A new Enumerator on each call, so every pass starts at state 1 and builds
					/// its sixteen elements again rather than reusing earlier ones.
					/// </summary>
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					/// <summary>
					/// Sixteen-step state machine over the closure fields; step n builds one
					/// element from var2 and var(n+2), for example step 1 uses var3 and step 16
					/// uses var18.
					/// </summary>
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2990_seq_ closure;
						/// <summary>
						/// Values 1 to 16 pick the next element to build; 0 marks the end.
						/// </summary>
						private int state = 1;
			
						public Enumerator( seq2990_seq_ closure )
						{
							this.closure = closure;
						}
			
						/// <summary>
						/// Forces the finished state, so a reset enumerator yields nothing further
						/// rather than starting again at the first element.
						/// </summary>
						public void Reset()
						{
							state = 0;
							pos = 0;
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
			
						/// <summary>
						/// Each call builds one element and returns true; the order of the cases
						/// fixes the order of the sixteen elements in the output.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
								{
									case 1:
									{
										state = 2;
										// First child element, filled by seq2991_seq_, which ends
										// with the text "Rate" after the two attributes.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2991_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
										pos++;
										return true;
									}
									case 2:
									{
										state = 3;
										// Second child: same shared first attribute var2, second
										// attribute var4, content from seq2992_seq_.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2992_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
										pos++;
										return true;
									}
									case 3:
									{
										state = 4;
										// Third child uses var5 and seq2993_seq_; the pattern of
										// the shared var2 plus the next attribute field goes on
										// through case 16.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2993_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
										pos++;
										return true;
									}
									case 4:
									{
										state = 5;
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2994_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
										pos++;
										return true;
									}
									case 5:
									{
										state = 6;
										// Fifth child pairs var2 with var7 and takes its content
										// from seq2995_seq_.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2995_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
										pos++;
										return true;
									}
									case 6:
									{
										state = 7;
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2996_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
										pos++;
										return true;
									}
									case 7:
									{
										state = 8;
										// Seventh child: var2 with var9, content from
										// seq2997_seq_.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2997_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
										pos++;
										return true;
									}
									case 8:
									{
										state = 9;
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2998_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
										pos++;
										return true;
									}
									case 9:
									{
										state = 10;
										// Ninth child: var2 with var11, content from seq2999_seq_.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2999_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
										pos++;
										return true;
									}
									case 10:
									{
										state = 11;
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3000_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
										pos++;
										return true;
									}
									case 11:
									{
										state = 12;
										// Eleventh child: var2 with var13, content from
										// seq3001_seq_.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3001_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
										pos++;
										return true;
									}
									case 12:
									{
										state = 13;
										// Twelfth child: var2 with var14, content from
										// seq3002_seq_.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3002_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
										pos++;
										return true;
									}
									case 13:
									{
										state = 14;
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3003_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
										pos++;
										return true;
									}
									case 14:
									{
										state = 15;
										// Fourteenth child: var2 with var16, content from
										// seq3004_seq_.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3004_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
										pos++;
										return true;
									}
									case 15:
									{
										state = 16;
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3005_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
										pos++;
										return true;
									}
									case 16:
									{
										// Final step: state goes to 0 before the sixteenth element
										// is built, so the next call returns false.
										state = 0;
										// Sixteenth child pairs var2 with var18, the last
										// attribute field, and takes its content from
										// seq3006_seq_.
										current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3006_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
										pos++;
										return true;
									}
								}
							}
							// Returned after the sixteenth element or after Reset, when the loop
							// condition is already false.
							return false;
						}
			
						public void Dispose()
						{
						}
					}
				}
		/// <summary>
		/// Content of the first child element: three items, the two attribute nodes given to the
		/// constructor followed by the literal text "Rate".
		/// </summary>
		private class seq2991_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					/// <summary>
					/// Keeps both nodes as given; when seq2990_seq_ builds this, the first is
					/// always its shared var2 node and the second its var3.
					/// </summary>
					public seq2991_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						// Fresh enumerator per call, starting at state 1, so each iteration yields
						// all three items again.
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2991_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2991_seq_ closure )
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
						/// Yields var1, then var2, then the string, one per call; Position ends at
						/// 3 and a fourth call returns false.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
								{
									case 1:
									{
										state = 2;
										// The first attribute, shared by every sibling element
										// built by seq2990_seq_.
										current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									}
									case 2:
									{
										state = 3;
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// A plain string, not a node, is the last item; it follows
										// the two attributes in the element's content.
										current = "Rate";
										pos++;
										return true;
									}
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
		/// Same three-item shape as seq2991_seq_, with "WDVFirstDay" as the trailing text;
		/// seq2990_seq_ pairs it with var4 as the second attribute.
		/// </summary>
		private class seq2992_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					public seq2992_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2992_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2992_seq_ closure )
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
						/// State 1 gives the first attribute, state 2 the second, and state 3 the
						/// text and then the end.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Text item that follows the two attributes in the second
										// child element.
										current = "WDVFirstDay";
										pos++;
										return true;
									}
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
		/// Three-item content for the third child element: two attribute nodes followed by the text
		/// "AdditionsGrThan180Days".
		/// </summary>
		private class seq2993_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					/// <summary>
					/// The second node stored here comes from var5 of seq2990_seq_.
					/// </summary>
					public seq2993_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2993_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2993_seq_ closure )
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
						/// Emits one item per call and returns false once state has reached 0.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Trailing text of the third child; it comes after both
										// attribute nodes.
										current = "AdditionsGrThan180Days";
										pos++;
										return true;
									}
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
		/// Content of the fourth child: the shared attribute, the attribute from var6 of
		/// seq2990_seq_, then the text "RealizationTotalPeriod".
		/// </summary>
		private class seq2994_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					public seq2994_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2994_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2994_seq_ closure )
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
						/// Three successful calls, then false; Position counts 1, 2 and 3 along the
						/// way.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Last item of this sequence; state is set to 0 before it
										// is returned.
										current = "RealizationTotalPeriod";
										pos++;
										return true;
									}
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
		/// Content of the fifth child: two attribute nodes, then "FullRateDeprAmt" as text.
		/// </summary>
		private class seq2995_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					/// <summary>
					/// The second node is var7 of seq2990_seq_; the first is the node shared by all
					/// sixteen children.
					/// </summary>
					public seq2995_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2995_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2995_seq_ closure )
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
						/// Three-step walk: the first attribute, the second attribute, then the
						/// string.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Text that closes the fifth child's content.
										current = "FullRateDeprAmt";
										pos++;
										return true;
									}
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
		/// Content of the sixth child, made from var2 and var8 of seq2990_seq_, ending with the
		/// text "AdditionsLessThan180Days".
		/// </summary>
		private class seq2996_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					public seq2996_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2996_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2996_seq_ closure )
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
						/// Each call returns one of three items and then false on the fourth call.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Trailing text item; because it is a string it is placed
										// after the attribute nodes.
										current = "AdditionsLessThan180Days";
										pos++;
										return true;
									}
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
		/// Content of the seventh child: two attributes and then
		/// "RealizationPeriodLessThan180days".
		/// </summary>
		private class seq2997_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					/// <summary>
					/// The second node here is var9 of seq2990_seq_.
					/// </summary>
					public seq2997_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2997_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2997_seq_ closure )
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
						/// The item order is fixed by the states: first attribute, second
						/// attribute, then the text.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Final item; a further MoveNext returns false and Current
										// keeps this string.
										current = "RealizationPeriodLessThan180days";
										pos++;
										return true;
									}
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
		/// Content of the eighth child: var2 and var10 of seq2990_seq_ followed by the text
		/// "HalfRateDeprAmt".
		/// </summary>
		private class seq2998_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					public seq2998_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2998_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2998_seq_ closure )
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
						/// Yields one item per call through states 1, 2 and 3, then stops.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Closing text of the eighth child.
										current = "HalfRateDeprAmt";
										pos++;
										return true;
									}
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
		/// Content of the ninth child: two attribute nodes and the text "DepreciationAtFullRate".
		/// </summary>
		private class seq2999_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					/// <summary>
					/// The second node is var11 of seq2990_seq_.
					/// </summary>
					public seq2999_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq2999_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq2999_seq_ closure )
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
						/// Three items, then false; the while loop never runs more than one case
						/// per call.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Trailing text; state 0 is set first, so this is the last
										// item.
										current = "DepreciationAtFullRate";
										pos++;
										return true;
									}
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
		/// Content of the tenth child: var2 and var12 from seq2990_seq_, then
		/// "DepreciationAtHalfRate".
		/// </summary>
		private class seq3000_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					public seq3000_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq3000_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq3000_seq_ closure )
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
						/// Walks first attribute, second attribute, then the text, one per call.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Text item that ends the tenth child's content.
										current = "DepreciationAtHalfRate";
										pos++;
										return true;
									}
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
		/// Content of the eleventh child: two attributes followed by
		/// "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		private class seq3001_seq_ : System.Collections.IEnumerable
				{
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					/// <summary>
					/// The second node is var13 of seq2990_seq_.
					/// </summary>
					public seq3001_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
			
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
			
			
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						private object current;
						private int pos;
						private seq3001_seq_ closure;
						private int state = 1;
			
						public Enumerator( seq3001_seq_ closure )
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
						/// Each successful call raises pos, so Position ends at 3 here.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch(state)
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
										current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									case 3:
									{
										state = 0;
										// Final item of the eleventh child; the following call
										// returns false.
										current = "AddlnDeprOnGT180DayAdditions";
										pos++;
										return true;
									}
								}
							}
							return false;
						}
			
						public void Dispose()
						{
						}
					}
				}
		private partial class seq3002_seq_ : System.Collections.IEnumerable
				{
					/// <summary>
					/// The attribute node shared by all sixteen children; seq2990_seq_ always
					/// passes its var2 here.
					/// </summary>
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					/// <summary>
					/// The twelfth child's own attribute, taken from var14 of seq2990_seq_.
					/// </summary>
					private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
					/// <summary>
					/// Only stores the two nodes; nothing is created until the sequence is
					/// enumerated.
					/// </summary>
					public seq3002_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
					}
				}
	}
}
