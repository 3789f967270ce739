/*
 * Builds a lazy sequence of new XML elements from an input node sequence, using nested enumerators
 * that each run as a small state machine. The join class walks fifteen stages in a fixed order. In
 * each stage it checks that the input is non-empty and wraps the input in that stage's own filter.
 * For every node the filter keeps, it yields an element named by var3_create_qname, whose content
 * comes from a per-stage sequence class given that stage's attribute node, the shared
 * var5_create_qname and the kept node. The first stage's filter, seq1463_filter, chains to
 * seq1464_filter and keeps ITR6 nodes that reach ScheduleDPM, PlantMachinery and Rate40. Nothing
 * is evaluated until MoveNext runs, and each GetEnumerator call starts again from the first stage.
 */
using System.Collections;

using Altova;
using Altova.Functions;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
			#region Children Variables
			private partial class seq1462_join : System.Collections.IEnumerable
			{
				/// <summary>
				/// Only stores its arguments; no filtering or element creation happens here.
				/// var1_filter_elements_qname is the single input every stage filters, var3 and
				/// var5 are shared by all stages, and each odd-numbered attribute node from var4 to
				/// var33 belongs to exactly one stage, in ascending order.
				/// </summary>
				public seq1462_join(System.Collections.IEnumerable var1_filter_elements_qname,Altova.Types.QName var3_create_qname,Altova.Mapforce.IMFNode var4_create_attribute_qname,Altova.Types.QName var5_create_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var15_create_attribute_qname,Altova.Mapforce.IMFNode var17_create_attribute_qname,Altova.Mapforce.IMFNode var19_create_attribute_qname,Altova.Mapforce.IMFNode var21_create_attribute_qname,Altova.Mapforce.IMFNode var23_create_attribute_qname,Altova.Mapforce.IMFNode var25_create_attribute_qname,Altova.Mapforce.IMFNode var27_create_attribute_qname,Altova.Mapforce.IMFNode var29_create_attribute_qname,Altova.Mapforce.IMFNode var31_create_attribute_qname,Altova.Mapforce.IMFNode var33_create_attribute_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
					this.var3_create_qname = var3_create_qname;
					this.var4_create_attribute_qname = var4_create_attribute_qname;
					this.var5_create_qname = var5_create_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var9_create_attribute_qname = var9_create_attribute_qname;
					this.var11_create_attribute_qname = var11_create_attribute_qname;
					this.var13_create_attribute_qname = var13_create_attribute_qname;
					this.var15_create_attribute_qname = var15_create_attribute_qname;
					this.var17_create_attribute_qname = var17_create_attribute_qname;
					this.var19_create_attribute_qname = var19_create_attribute_qname;
					this.var21_create_attribute_qname = var21_create_attribute_qname;
					this.var23_create_attribute_qname = var23_create_attribute_qname;
					this.var25_create_attribute_qname = var25_create_attribute_qname;
					this.var27_create_attribute_qname = var27_create_attribute_qname;
					this.var29_create_attribute_qname = var29_create_attribute_qname;
					this.var31_create_attribute_qname = var31_create_attribute_qname;
					this.var33_create_attribute_qname = var33_create_attribute_qname;
				}
				/// <summary>
				/// Each call returns a fresh enumerator starting at state 1, so enumerating twice
				/// re-runs every filter over the input rather than replaying earlier results.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				/// <summary>
				/// Runs the fifteen stages one after another inside MoveNext. Each stage uses three
				/// states: a setup state at 1, 6, 11 and so on up to 71, a yield state two above
				/// it, and a cleanup state three above it.
				/// </summary>
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Holds the last element created; it is only replaced on a successful
					/// MoveNext, so after MoveNext returns false it still holds the final element.
					/// </summary>
					private object current;
					/// <summary>
					/// Counts elements yielded across all stages combined, not per stage. For
					/// example, two nodes kept in stage one and three in stage two leave Position
					/// at 5.
					/// </summary>
					private int pos = 0;
					private seq1462_join closure;
					/// <summary>
					/// One enumerator field per stage, from var2 to var32. A field is non-null only
					/// while its stage is active, which is what Dispose relies on to release a
					/// stage interrupted mid-way.
					/// </summary>
					private System.Collections.IEnumerator var2_filter;
					private System.Collections.IEnumerator var6_filter;
					private System.Collections.IEnumerator var8_filter;
					private System.Collections.IEnumerator var10_filter;
					private System.Collections.IEnumerator var12_filter;
					private System.Collections.IEnumerator var14_filter;
					private System.Collections.IEnumerator var16_filter;
					private System.Collections.IEnumerator var18_filter;
					private System.Collections.IEnumerator var20_filter;
					private System.Collections.IEnumerator var22_filter;
					private System.Collections.IEnumerator var24_filter;
					private System.Collections.IEnumerator var26_filter;
					private System.Collections.IEnumerator var28_filter;
					private System.Collections.IEnumerator var30_filter;
					private System.Collections.IEnumerator var32_filter;
					/// <summary>
					/// Starts at 1, the first stage's setup; 0 means finished and makes MoveNext
					/// return false straight away.
					/// </summary>
					private int state = 1;

					public Enumerator(seq1462_join closure)
					{
						this.closure = closure;
					}


					/// <summary>
					/// Sets the state to 0, the finished state, so a following MoveNext returns
					/// false instead of restarting; to enumerate again, call GetEnumerator on the
					/// join.
					/// </summary>
					public void Reset()
					{
						state = 0; pos = 0; 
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
					/// Loops until a state yields or the sequence ends. Each continue re-enters the
					/// switch with the newly set state, so one call can pass through several setup
					/// and cleanup states (for example, over stages whose filters keep nothing)
					/// before returning.
					/// </summary>
					public bool MoveNext()
					{
						while(state != 0)
						{
							switch(state)
							{
								// Stage-one setup: it moves to the yield state first, so the
								// following continue lands there once the filter exists.
								case 1:
								{
									state = 3;
									// An empty input skips this stage entirely, jumping to the
									// next setup state without creating a filter, so there is
									// nothing to dispose.
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 6;
										continue;
									}
									// The filter is built over the whole input; seq1463_filter
									// itself reads only the first input node through
									// seq1464_filter.
									var2_filter = new seq1463_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								// Pulls one kept node per call and returns true after building an
								// element from it. The content sequence is created with the node,
								// and it computes attribute and value lazily when enumerated.
								case 3:
								{
									// When the filter is exhausted, control goes to the cleanup
									// state rather than straight to the next stage, so the
									// finished enumerator is released before the next one is
									// built.
									if(!var2_filter.MoveNext())
									{
										state = 4;
										continue;
									}
									/* create-element */
									current = Core.CreateElement(closure.var3_create_qname, new seq1465_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
									pos++;
									return true;
								}
								// Cleanup sets the next stage's setup state before disposing, and
								// nulls the field so Dispose does not release it a second time.
								case 4:
								{
									state = 6;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									continue;
								}
								// Stage two repeats the stage-one pattern with seq1466_filter,
								// seq1468_seq_ and var7_create_attribute_qname; the input is
								// checked for existence again rather than reusing stage one's
								// result.
								case 6:
								{
									state = 8;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 11;
										continue;
									}
									var6_filter = new seq1466_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 8:
								{
									if(!var6_filter.MoveNext())
									{
										state = 9;
										continue;
									}
									// All stages share var3_create_qname for the element name and
									// var5_create_qname for the content; only the attribute node
									// and the filter/content classes differ.
									current = Core.CreateElement(closure.var3_create_qname, new seq1468_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
									pos++;
									return true;
								}
								case 9:
								{
									state = 11;
									Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
									continue;
								}
								case 11:
								{
									state = 13;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 16;
										continue;
									}
									var8_filter = new seq1469_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 13:
								{
									if(!var8_filter.MoveNext())
									{
										state = 14;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1471_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
									pos++;
									return true;
								}
								case 14:
								{
									state = 16;
									Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
									continue;
								}
								// Stage four follows the same setup, yield and cleanup pattern; an
								// empty input sends control on to state 21.
								case 16:
								{
									state = 18;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 21;
										continue;
									}
									var10_filter = new seq1472_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 18:
								{
									if(!var10_filter.MoveNext())
									{
										state = 19;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1474_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
									pos++;
									return true;
								}
								case 19:
								{
									state = 21;
									Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
									continue;
								}
								case 21:
								{
									state = 23;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 26;
										continue;
									}
									var12_filter = new seq1475_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 23:
								{
									if(!var12_filter.MoveNext())
									{
										state = 24;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1477_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
									pos++;
									return true;
								}
								case 24:
								{
									state = 26;
									Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
									continue;
								}
								// Stage six: the state numbers step by five per stage, so stage
								// k's setup state is 5k-4, here 26.
								case 26:
								{
									state = 28;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 31;
										continue;
									}
									var14_filter = new seq1478_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 28:
								{
									if(!var14_filter.MoveNext())
									{
										state = 29;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1480_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
									pos++;
									return true;
								}
								case 29:
								{
									state = 31;
									Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
									continue;
								}
								case 31:
								{
									state = 33;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 36;
										continue;
									}
									var16_filter = new seq1481_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 33:
								{
									if(!var16_filter.MoveNext())
									{
										state = 34;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1483_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current));
									pos++;
									return true;
								}
								case 34:
								{
									state = 36;
									Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
									continue;
								}
								case 36:
								{
									state = 38;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 41;
										continue;
									}
									var18_filter = new seq1484_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 38:
								{
									if(!var18_filter.MoveNext())
									{
										state = 39;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1486_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
									pos++;
									return true;
								}
								case 39:
								{
									state = 41;
									Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
									continue;
								}
								case 41:
								{
									state = 43;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 46;
										continue;
									}
									var20_filter = new seq1487_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 43:
								{
									if(!var20_filter.MoveNext())
									{
										state = 44;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1489_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter.Current));
									pos++;
									return true;
								}
								case 44:
								{
									state = 46;
									Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
									continue;
								}
								// Stage ten, setup state 46, pairs var22_filter with
								// seq1490_filter and seq1492_seq_ with
								// var23_create_attribute_qname.
								case 46:
								{
									state = 48;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 51;
										continue;
									}
									var22_filter = new seq1490_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 48:
								{
									if(!var22_filter.MoveNext())
									{
										state = 49;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1492_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
									pos++;
									return true;
								}
								case 49:
								{
									state = 51;
									Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
									continue;
								}
								case 51:
								{
									state = 53;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 56;
										continue;
									}
									var24_filter = new seq1493_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 53:
								{
									if(!var24_filter.MoveNext())
									{
										state = 54;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1495_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
									pos++;
									return true;
								}
								case 54:
								{
									state = 56;
									Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
									continue;
								}
								case 56:
								{
									state = 58;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 61;
										continue;
									}
									var26_filter = new seq1496_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 58:
								{
									if(!var26_filter.MoveNext())
									{
										state = 59;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1498_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
									pos++;
									return true;
								}
								case 59:
								{
									state = 61;
									Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
									continue;
								}
								case 61:
								{
									state = 63;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 66;
										continue;
									}
									var28_filter = new seq1499_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 63:
								{
									if(!var28_filter.MoveNext())
									{
										state = 64;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1501_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
									pos++;
									return true;
								}
								case 64:
								{
									state = 66;
									Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
									continue;
								}
								case 66:
								{
									state = 68;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 71;
										continue;
									}
									var30_filter = new seq1502_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 68:
								{
									if(!var30_filter.MoveNext())
									{
										state = 69;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1504_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
									pos++;
									return true;
								}
								case 69:
								{
									state = 71;
									Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
									continue;
								}
								// The last stage has no later setup state, so both its empty-input
								// path and its cleanup end the whole sequence.
								case 71:
								{
									state = 73;
									if(!Core.Exists(closure.var1_filter_elements_qname))
									{
										// With an empty input every stage takes this skip path, so
										// the first MoveNext call walks states 1, 6, 11 up to 71
										// and returns false without yielding anything.
										state = 0;
										return false;
									}
									var32_filter = new seq1505_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 73:
								{
									if(!var32_filter.MoveNext())
									{
										state = 74;
										continue;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq1507_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)var32_filter.Current));
									pos++;
									return true;
								}
								// Final cleanup sets the state to 0 before releasing var32_filter,
								// so any further MoveNext call returns false immediately.
								case 74:
								{
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
									return false;
								}
							}
						}
						// Reached only when the loop exits because the state is already 0, for
						// example after Reset or after the last stage has finished.
						return false;
					}

					/// <summary>
					/// Releases whichever stage enumerators are still held, which matters when a
					/// caller stops early in the middle of a stage; stages that finished already
					/// set their field to null in MoveNext.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
						Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
					}
				}
			}

			/// <summary>
			/// Keeps the nodes from seq1464_filter that have a Rate40 element, reached by taking
			/// the first ScheduleDPM child and then its first PlantMachinery child.
			/// </summary>
			private class seq1463_filter : System.Collections.IEnumerable
			{
				private System.Collections.IEnumerable var1_filter_elements_qname;
				/// <summary>
				/// Stores the input for the inner filter; nothing is read until enumeration.
				/// </summary>
				public seq1463_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;
					private seq1463_filter closure;
					private System.Collections.IEnumerator var2_filter;
					private int state = 1;

					public Enumerator(seq1463_filter closure)
					{
						this.closure = closure;
					}


					public void Reset()
					{
						state = 0; pos = 0; 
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
					/// Three states: build the inner filter, scan it for matches, then dispose and
					/// finish.
					/// </summary>
					public bool MoveNext()
					{
						while(state != 0)
						{
							switch(state)
							{
								// Moves to the scan state before creating the inner enumerator, so
								// the following continue starts scanning at once.
								case 1:
								{
									state = 2;
									// The inner seq1464_filter only passes ITR6 nodes that already
									// have a ScheduleDPM child, so the first lookup in the test
									// below finds one.
									var2_filter = new seq1464_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
								case 2:
								{
									// Scans until a node passes, returning it and staying in state
									// 2, so the next call resumes the same loop with the next
									// inner node.
									while(var2_filter.MoveNext())
									{
										/* exists */
										if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
										{
											// The ITR6 node itself is yielded, not the Rate40
											// element; the content classes walk the same path
											// again from this node.
											current = var2_filter.Current;
											pos++;
											return true;
										}
									}
									// When no more nodes pass, the cleanup state releases the
									// inner enumerator.
									state = 3;
									continue;
								}
								// Sets the finished state before disposing, so later MoveNext
								// calls return false without touching the nulled field.
								case 3:
								{
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
							}
						}
						return false;
					}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
				}
			}

			/// <summary>
			/// Selects ITR6 child elements of the first node in the input and keeps those with at
			/// least one ScheduleDPM child; any nodes after the first in the input are ignored.
			/// </summary>
			private class seq1464_filter : System.Collections.IEnumerable
			{
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq1464_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;
					private seq1464_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname;
					private int state = 1;

					public Enumerator(seq1464_filter closure)
					{
						this.closure = closure;
					}


					public void Reset()
					{
						state = 0; pos = 0; 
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
					/// Same three-state layout as the outer filter: set up the child enumeration,
					/// scan, then release.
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
									// Core.First takes only the first input node, so an input of
									// several document nodes contributes ITR6 children from the
									// first one alone.
									var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									continue;
								}
								case 2:
								{
									// Resumable scan: a kept node returns true with the state
									// still 2, and the next call continues from the following ITR6
									// child.
									while(var2_filter_elements_qname.MoveNext())
									{
										/* exists */
										if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
										{
											// Yields the ITR6 node that passed the ScheduleDPM
											// existence test.
											current = var2_filter_elements_qname.Current;
											pos++;
											return true;
										}
									}
									state = 3;
									continue;
								}
								case 3:
								{
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
								}
							}
						}
						return false;
					}

					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
				}
			}

			/// <summary>
			/// Yields the content of one stage-one element as exactly three items, in order: the
			/// stored attribute node, a new attribute, and a text value.
			/// </summary>
			private class seq1465_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				private Altova.Mapforce.IMFNode var3_current;
				/// <summary>
				/// var1 is a ready-made attribute node, var2 is the name for the new attribute, and
				/// var3 is the ITR6 node kept by the filter.
				/// </summary>
				public seq1465_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private object current;
					private int pos = 0;
					private seq1465_seq_ closure;
					private int state = 1;

					public Enumerator(seq1465_seq_ closure)
					{
						this.closure = closure;
					}


					public void Reset()
					{
						state = 0; pos = 0; 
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
					/// Each call yields the next item and advances the state, going 1, 2, 3 and
					/// then 0; the fourth call returns false.
					/// </summary>
					public bool MoveNext()
					{
						while(state != 0)
						{
							switch(state)
							{
								// The first item is the attribute node passed in, handed back as
								// the same object.
								case 1:
								{
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
								// The second item is a new attribute whose name is
								// var2_create_qname and whose value is the literal "n".
								case 2:
								{
									state = 3;
									/* create-attribute */
									current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
									pos++;
									return true;
								}
								// The third item is text derived from the first WDVFirstDay
								// element under ScheduleDPM, PlantMachinery, Rate40 and
								// DepreciationDetail, taking the first match at each level. The
								// text is parsed as a decimal and converted to an integer, an
								// unsigned long, back to a decimal, then to a double, and finally
								// formatted as a string. A text of 1500, for example, stays the
								// whole number 1500 through every step.
								case 3:
								{
									state = 0;
									/* value-as-string */
									current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									// After this item the state is 0, so the next call ends the
									// sequence.
									pos++;
									return true;
								}
							}
						}
						return false;
					}

					/// <summary>
					/// Holds no inner enumerators, so there is nothing to release.
					/// </summary>
					public void Dispose()
					{
					}
				}
			}

			private partial class seq1466_filter : System.Collections.IEnumerable
			{
				private System.Collections.IEnumerable var1_filter_elements_qname;
				/// <summary>
				/// Stores the input for stage two; like the other filters, it reads nothing until
				/// enumerated.
				/// </summary>
				public seq1466_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				/// <summary>
				/// Returns a new enumerator each call, starting at state 1.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}

				private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Same layout as the other filter enumerators: last node yielded, yield count,
					/// owning filter, inner enumerator, and the state, starting at 1.
					/// </summary>
					private object current;
					private int pos = 0;
					private seq1466_filter closure;
					private System.Collections.IEnumerator var2_filter;
					private int state = 1;

					public Enumerator(seq1466_filter closure)
					{
						this.closure = closure;
					}


					/// <summary>
					/// Moves to the finished state, state 0, and zeroes the count; it does not
					/// restart the enumeration.
					/// </summary>
					public void Reset()
					{
						state = 0; pos = 0; 
					}
					public int Position
					{
						get { return pos; }
					}

					public object Current
					{
						get { return current; }
					}
				}
			}

			#endregion
	}
}
