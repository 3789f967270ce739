/*
 * Lazily builds the node sequences used to assemble output elements from an ITR6 document. Each
 * nested class is an IEnumerable that stores its constructor arguments as fields, and its inner
 * Enumerator is a small state machine that reads them through its closure reference and yields one
 * item per MoveNext call. Nothing is computed until a consumer iterates. Some sequences yield a
 * captured attribute, a new attribute with value "n" and a number read under Schedule80_IB.
 * seq3544_filter keeps only ITR6 elements that contain Schedule80_IB, while seq3546_seq_ and
 * seq3547_seq_ nest further sequences inside CreateElement calls, and each two-attribute sequence
 * ends with a fixed label string.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.Common;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
				private partial class seq3543_seq_ : IEnumerable
				{
						/// <summary>
						/// Walks the three items of seq3543_seq_ in fixed order; state tells which
						/// item comes next, and 0 means finished.
						/// </summary>
						private class Enumerator : IMFEnumerator
						{
								/// <summary>
								/// Item from the latest successful MoveNext; it keeps the last item
								/// after the end.
								/// </summary>
								private object current;
								/// <summary>
								/// Count of items yielded so far, exposed as Position; it is
								/// incremented just before each true return, so it reads 1 after
								/// the first item.
								/// </summary>
								private int pos;
								
								/// <summary>
								/// Owning sequence whose captured fields supply every yielded
								/// value; all enumerators over one sequence read the same fields.
								/// </summary>
								public seq3543_seq_ closure;
								
								/// <summary>
								/// Starts at 1 so the first MoveNext yields the first item; 0 is
								/// the finished state handled by the default branch.
								/// </summary>
								int state = 1;
								
								public Enumerator(seq3543_seq_ closure)
								{
									this.closure = closure;
								}
								
						
								//Extended MFEnumerator
								public void Reset()
								{
									// Setting state to 0 routes MoveNext to its default branch, so
									// after Reset this enumerator yields nothing more instead of
									// starting over; pos drops back to 0.
									state = 0; pos = 0;
								}
								
								public int Position
								{
									get
									{
										return pos;
									}
								}
								
								/// <summary>
								/// Returns the item from the last true MoveNext; read before the
								/// first call it gives null, the default of the field.
								/// </summary>
								public object Current
								{
									get
									{
										return current;
									}
								}
								
								/// <summary>
								/// Each case sets the next state before computing its item and then
								/// returns true, so the enclosing loop never repeats here; the
								/// order is the captured attribute, a new attribute, a numeric
								/// string, then false.
								/// </summary>
								public bool MoveNext()
								{
									while (true)
									{
										switch (state)
										{
										case 1:
											{
												state = 2;
												// First item is the attribute node passed in from
												// outside, yielded as it is.
												this.current = closure.var1_create_attribute_qname;
												pos++;
												return true;
											}
										case 2:
											{
												state = 3;
												// Second item is a new attribute named by
												// var2_create_qname with the boxed string value "n";
												// a fresh node is created on every enumeration.
												this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
												pos++;
												return true;
											}
										case 3:
											{
												state = 0;
												// Takes the first Schedule80_IB child of
												// var3_current, then its first
												// DeductRurHospUs80_IB_11B child, and reads its
												// text. The text passes through decimal, integer,
												// unsigned long, decimal and double and is turned
												// back into a string, so no fractional part, such as
												// the one in "2500.75", reaches the output. State is
												// set to 0 first, so the next call ends the
												// sequence.
												this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductRurHospUs80_IB_11B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
												pos++;
												return true;
											}
										
										// Reached in state 0, after the last item or after Reset,
										// and keeps returning false on repeated calls.
										default:
											{
												return false;
											}
										}
									}
								}
								
								//Extended MFEnumerator
								
								public void Dispose()
								{
								}
						}
				
				
				}
				/// <summary>
				/// Filters child elements: from the first node of the given sequence it takes the
				/// ITR6 children and yields, in their order, only those that contain at least one
				/// Schedule80_IB element.
				/// </summary>
				private class seq3544_filter : IEnumerable
				{
				/// <summary>
				/// Sequence whose first node is the parent searched for ITR6 elements; any later
				/// nodes are ignored.
				/// </summary>
				private IEnumerable var1_filter_elements_qname;
				
				public seq3544_filter(IEnumerable var1_filter_elements_qname)
				{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				
				
					/// <summary>
					/// Each call returns a new enumerator, so the search runs again from the start
					/// on every iteration.
					/// </summary>
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3544_filter closure;
							/// <summary>
							/// Inner enumerator over the ITR6 candidates, created on the first
							/// MoveNext and released on exhaustion or in Dispose.
							/// </summary>
							private IEnumerator var2_filter_elements_qname;
							
							/// <summary>
							/// 1 means not started, 2 means scanning candidates, 3 means exhausted
							/// and needing cleanup, and 0 means done.
							/// </summary>
							int state = 1;
							
							public Enumerator(seq3544_filter closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
							/// Returns true once per qualifying candidate; a candidate that fails
							/// the test costs no return, and the scan continues within the same
							/// call.
							/// </summary>
							public bool MoveNext()
							{
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											// Evaluated here rather than in the constructor, so
											// the source sequence is read only when enumeration
											// begins; First picks the parent node.
											this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
										}
										// Falls straight into scanning, so the first call can
										// already return a match.
										goto case 2;
										
									case 2:
										{
											// Skips candidates until one passes the test; reaching
											// the end of the inner enumerator jumps to cleanup
											// instead of returning.
											while (true)
											{
												state = 2;
												if (!(var2_filter_elements_qname.MoveNext()))
												{
													state = 3;
													goto case 3;
												}
												// A candidate qualifies when filtering its children
												// by Schedule80_IB finds any; for example, of three
												// ITR6 elements where only the second holds
												// Schedule80_IB, only the second is yielded.
												if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
												{
													break;
												}
												
												state = 2;
											}
											// State stays 2, so the next MoveNext resumes with the
											// following candidate of the same inner enumerator.
											this.current = var2_filter_elements_qname.Current;
											pos++;
											return true;
										}
										
									// Reached only from the scan loop, once every candidate has
									// been tested.
									case 3:
										{
											state = 0;
											// Releases the inner enumerator and sets state 0, so
											// later calls reach the default branch and never touch
											// the cleared field.
											MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
											return false;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
								// Covers a consumer that stops before the end, when the inner
								// enumerator would otherwise stay open; clearing the field drops
								// this reference to it.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							}
					}
				
				}
				/// <summary>
				/// Three-item sequence shaped like seq3543_seq_, but its number is read from the
				/// TotSchedule80_IB element instead.
				/// </summary>
				private class seq3545_seq_ : IEnumerable
				{
				/// <summary>
				/// Attribute node yielded unchanged as the first item.
				/// </summary>
				private IMFNode var1_create_attribute_qname;
				/// <summary>
				/// Name of the attribute created with value "n" as the second item.
				/// </summary>
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Context node whose Schedule80_IB child holds the total read for the third item.
				/// </summary>
				private IMFNode var3_current;
				
				public seq3545_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_current = var3_current;
				}
				
				
					/// <summary>
					/// Each call creates a new enumerator, so the new attribute and the number are
					/// recomputed on every iteration.
					/// </summary>
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3545_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3545_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
							/// Same three steps as in seq3543_seq_: the captured attribute, a new
							/// attribute with value "n", the converted number, then false.
							/// </summary>
							public bool MoveNext()
							{
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											this.current = closure.var1_create_attribute_qname;
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
											pos++;
											return true;
										}
									case 3:
										{
											state = 0;
											// Reads the first TotSchedule80_IB under the first
											// Schedule80_IB child of var3_current and converts its
											// text through decimal, integer, unsigned long,
											// decimal and double back to a string, so no
											// fractional part reaches the output.
											this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotSchedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				/// <summary>
				/// Three-item sequence: an attribute with the fixed value "80IC", then two elements
				/// that share the name var2_create_qname, the first filled from seq3547_seq_ and
				/// the second from seq3560_join.
				/// </summary>
				private class seq3546_seq_ : IEnumerable
				{
				/// <summary>
				/// Name of the attribute that carries "80IC".
				/// </summary>
				private Altova.Types.QName var1_create_qname;
				/// <summary>
				/// Name shared by both yielded elements.
				/// </summary>
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Passed on to both child sequences; in seq3547_seq_ it names each of the twelve
				/// elements built there.
				/// </summary>
				private Altova.Types.QName var3_create_qname;
				/// <summary>
				/// Handed only to seq3547_seq_; in the seq3560_join call, var18_create_qname takes
				/// a slot after var5 and var4 is left out.
				/// </summary>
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
				/// <summary>
				/// Handed unchanged to seq3560_join as its first argument; this class does not read
				/// it itself.
				/// </summary>
				private IEnumerable var17_filter_elements_qname;
				/// <summary>
				/// Passed only to seq3560_join.
				/// </summary>
				private Altova.Types.QName var18_create_qname;
				
				public seq3546_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IEnumerable var17_filter_elements_qname, Altova.Types.QName var18_create_qname)
				{
						this.var1_create_qname = var1_create_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_create_qname = var3_create_qname;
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
						this.var17_filter_elements_qname = var17_filter_elements_qname;
						this.var18_create_qname = var18_create_qname;
				}
				
				
					/// <summary>
					/// Creates a fresh enumerator, and each enumeration constructs new child
					/// sequences and elements.
					/// </summary>
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3546_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3546_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
							/// Yields the "80IC" attribute, then the seq3547_seq_ element, then the
							/// seq3560_join element, and returns false afterwards; each case sets
							/// the next state before building its item.
							/// </summary>
							public bool MoveNext()
							{
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											// A new attribute is made on every enumeration, so two
											// passes yield distinct nodes with the same name and
											// value.
											this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80IC"));
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											// The seq3547_seq_ constructor only stores its
											// fourteen arguments; its twelve elements are built
											// when that sequence is enumerated.
											this.current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, (IEnumerable)new seq3547_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
											pos++;
											return true;
										}
									case 3:
										{
											state = 0;
											// Arguments bind by position and differ from the
											// previous case: var17 comes first, var4 is absent and
											// var18 follows var5, so reordering them changes what
											// seq3560_join receives.
											this.current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, (IEnumerable)new seq3560_join(closure.var17_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var18_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				/// <summary>
				/// Yields twelve elements, all named var1_create_qname; the k-th element gets the
				/// shared attribute var2, the k-th of var3 to var14 and a fixed label, from
				/// seq3548_seq_ through seq3559_seq_ in order.
				/// </summary>
				private class seq3547_seq_ : IEnumerable
				{
				/// <summary>
				/// Name of all twelve yielded elements.
				/// </summary>
				private Altova.Types.QName var1_create_qname;
				/// <summary>
				/// Attribute placed first in every one of the twelve elements.
				/// </summary>
				private IMFNode var2_create_attribute_qname;
				/// <summary>
				/// Second attribute of the first element; var4 to var14 serve elements two to
				/// twelve in the same way.
				/// </summary>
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
				
				public seq3547_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname)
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
				}
				
				
					/// <summary>
					/// Fresh enumerator per call, so each iteration builds all twelve elements
					/// again.
					/// </summary>
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3547_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3547_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
							/// Twelve-step chain: case k yields the k-th element and moves to state
							/// k+1, and case 12 moves to state 0, so the thirteenth call returns
							/// false. For example, after five calls Position is 5 and the fifth
							/// element pairs var2 with var7.
							/// </summary>
							public bool MoveNext()
							{
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											// First element, built from var2 and var3 with the
											// label "DeductInSikkim" supplied by seq3548_seq_.
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3548_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3549_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
											pos++;
											return true;
										}
									case 3:
										{
											state = 4;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3550_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
											pos++;
											return true;
										}
									case 4:
										{
											state = 5;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3551_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
											pos++;
											return true;
										}
									case 5:
										{
											state = 6;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3552_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
											pos++;
											return true;
										}
									case 6:
										{
											state = 7;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3553_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
											pos++;
											return true;
										}
									case 7:
										{
											state = 8;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3554_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
											pos++;
											return true;
										}
									case 8:
										{
											state = 9;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3555_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
											pos++;
											return true;
										}
									case 9:
										{
											state = 10;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3556_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
											pos++;
											return true;
										}
									case 10:
										{
											state = 11;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3557_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
											pos++;
											return true;
										}
									case 11:
										{
											state = 12;
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3558_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
											pos++;
											return true;
										}
									case 12:
										{
											state = 0;
											// Twelfth and last element; state 0 is set first, so
											// the following call ends the sequence.
											this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq3559_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				/// <summary>
				/// Yields two given attribute nodes and then the text "DeductInSikkim"; the next
				/// classes repeat this shape with other labels.
				/// </summary>
				private class seq3548_seq_ : IEnumerable
				{
				/// <summary>
				/// Shared attribute, yielded first.
				/// </summary>
				private IMFNode var1_create_attribute_qname;
				/// <summary>
				/// Element-specific attribute, yielded second.
				/// </summary>
				private IMFNode var2_create_attribute_qname;
				
				public seq3548_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				
				
					/// <summary>
					/// New enumerator per call; the yielded attribute nodes are the same captured
					/// objects every time.
					/// </summary>
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3548_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3548_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
							/// Three items, then false: the first attribute, the second attribute,
							/// then the label string.
							/// </summary>
							public bool MoveNext()
							{
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											this.current = closure.var1_create_attribute_qname;
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											this.current = closure.var2_create_attribute_qname;
											pos++;
											return true;
										}
									case 3:
										{
											state = 0;
											// Plain string rather than a node, yielded after both
											// attributes.
											this.current = "DeductInSikkim";
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				/// <summary>
				/// Same shape as seq3548_seq_ but ends with "DeductInHimachalP"; it fills the
				/// second element of seq3547_seq_.
				/// </summary>
				private class seq3549_seq_ : IEnumerable
				{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				
				public seq3549_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				
				
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3549_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3549_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											this.current = closure.var1_create_attribute_qname;
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											this.current = closure.var2_create_attribute_qname;
											pos++;
											return true;
										}
									case 3:
										{
											state = 0;
											// Label for the second element, yielded last.
											this.current = "DeductInHimachalP";
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				/// <summary>
				/// Same shape, ending with "DeductInUttaranchal"; it fills the third element.
				/// </summary>
				private class seq3550_seq_ : IEnumerable
				{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				
				public seq3550_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				
				
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3550_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3550_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											this.current = closure.var1_create_attribute_qname;
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											this.current = closure.var2_create_attribute_qname;
											pos++;
											return true;
										}
									case 3:
										{
											state = 0;
											// Label for the third element, yielded after both
											// attributes.
											this.current = "DeductInUttaranchal";
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				/// <summary>
				/// Same shape, ending with "Assam"; it fills the fourth element.
				/// </summary>
				private class seq3551_seq_ : IEnumerable
				{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				
				public seq3551_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				
				
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3551_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3551_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											this.current = closure.var1_create_attribute_qname;
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											this.current = closure.var2_create_attribute_qname;
											pos++;
											return true;
										}
									case 3:
										{
											state = 0;
											// Label for the fourth element, yielded last.
											this.current = "Assam";
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				/// <summary>
				/// Same shape, ending with "ArunachalPradesh"; it fills the fifth element.
				/// </summary>
				private class seq3552_seq_ : IEnumerable
				{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				
				public seq3552_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				
				
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3552_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3552_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											this.current = closure.var1_create_attribute_qname;
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											this.current = closure.var2_create_attribute_qname;
											pos++;
											return true;
										}
									case 3:
										{
											state = 0;
											// Label for the fifth element, yielded last.
											this.current = "ArunachalPradesh";
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				/// <summary>
				/// Same shape, ending with "Manipur"; it fills the sixth element.
				/// </summary>
				private class seq3553_seq_ : IEnumerable
				{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				
				public seq3553_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				
				
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
					private class Enumerator : IMFEnumerator
					{
							private object current;
							private int pos;
							
							public seq3553_seq_ closure;
							
							int state = 1;
							
							public Enumerator(seq3553_seq_ closure)
							{
								this.closure = closure;
							}
							
					
							//Extended MFEnumerator
							public void Reset()
							{
								state = 0; pos = 0;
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
								while (true)
								{
									switch (state)
									{
									case 1:
										{
											state = 2;
											this.current = closure.var1_create_attribute_qname;
											pos++;
											return true;
										}
									case 2:
										{
											state = 3;
											this.current = closure.var2_create_attribute_qname;
											pos++;
											return true;
										}
									case 3:
										{
											state = 0;
											// Label for the sixth element, yielded last.
											this.current = "Manipur";
											pos++;
											return true;
										}
									
									default:
										{
											return false;
										}
									}
								}
							}
							
							//Extended MFEnumerator
							
							public void Dispose()
							{
							}
					}
				
				
				}
				private partial class seq3554_seq_ : IEnumerable
				{
				/// <summary>
				/// Attribute pair captured for the seventh element of seq3547_seq_, in the same
				/// order as in the sibling classes: shared attribute first, element-specific
				/// attribute second.
				/// </summary>
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				
				public seq3554_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				
				
					/// <summary>
					/// Returns a new enumerator over this sequence on each call.
					/// </summary>
					public IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
				
				}
	}
}
