/*
 * Builds a flat sequence of new elements from one input node sequence using hand-written
 * enumerators, each of which hands out one item per MoveNext call and records its progress in an
 * integer state field. The join enumerator runs twenty groups in a fixed order. Each group first
 * checks that the shared input sequence has any item. It then walks either the ITR3 children of
 * the input's first node or a seqNN_filter view of the whole input, and for each node it yields an
 * element whose name is the closure's var3_create_qname and whose content comes from a per-group
 * seqNN_seq_ object. seq34_seq_ and seq35_seq_ supply that content as two nodes followed by one
 * string read from under the current node's Form_ITR3 child.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		
		
		private partial class seq33_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next output element. Each call resumes in the group recorded in
				/// state, and a group's child enumerator is kept in a field, so iteration continues
				/// from where the previous call returned.
				/// </summary>
				public bool MoveNext()
				{
					// Setup and cleanup states only change state and break back into this loop.
					// Only the iterating states return true, so one call may pass through several
					// empty groups before it yields or finishes.
					while (state != 0)
					{
						switch(state)
						{
							// Setup for the first group. Each group uses four states: setup s,
							// iterate s+2, cleanup s+3, and the next group's setup at s+5. For
							// this group that means 1 to 3, then 4, then 6.
							case 1:
								// State is moved to the iterate state before the check, so the
								// normal path falls straight into case 3 on the next loop pass.
								state = 3;
								// If the shared input sequence is empty, the whole group is
								// skipped by jumping to the next group's setup state, 6. No child
								// enumerator is created and no cleanup is needed.
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 6; break; }
								// Takes only the first node of the input and enumerates its child
								// elements named ITR3. The enumerator is stored in a field because
								// yielding returns from MoveNext mid-iteration.
								var2_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 3:
								// Once the ITR3 children run out, control moves to cleanup before
								// the next group starts.
								if(!( var2_filter_elements_qname.MoveNext() )) { state = 4; break; }
								// Each ITR3 child produces exactly one output element. The
								// seq34_seq_ object carries two closure nodes and the child, and
								// these become the element's content.
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq34_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								// pos counts items handed out across all twenty groups, not per
								// group. It is 1 after the first element.
								pos++;
								// State stays at 3, so the next call asks the same ITR3 enumerator
								// for its next child.
								return true;
							
							case 4:
								state = 6;
								// The finished child enumerator is released as soon as its group
								// ends, rather than waiting for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								// Nulling the field keeps the later Dispose call from releasing
								// this enumerator a second time.
								var2_filter_elements_qname = null;
								break;
							
							// The second group repeats the pattern over the same ITR3 children,
							// tracing 6 to 8 to 9 to 11. Each ITR3 child is therefore visited once
							// per group that filters it.
							case 6:
								state = 8;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 11; break; }
								var6_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 8:
								if(!( var6_filter_elements_qname.MoveNext() )) { state = 9; break; }
								// Unlike group one, the content object receives a QName,
								// var8_create_qname, as its second argument instead of a node.
								// seq35_seq_ uses it to build a fresh attribute for each element.
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq35_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
								var6_filter_elements_qname = null;
								break;
							
							// The third group differs in its source. It walks a seq36_filter built
							// over the whole input sequence, not over the ITR3 children of the
							// first node.
							case 11:
								state = 13;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 16; break; }
								// seq36_filter is given the whole input sequence, and it creates a
								// new enumerator on each GetEnumerator call.
								var9_filter = (System.Collections.IEnumerator)new seq36_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 13:
								if(!( var9_filter.MoveNext() )) { state = 14; break; }
								// Items from the filter are cast to nodes and wrapped like the
								// other groups, with var10_create_attribute_qname and
								// var5_create_attribute_qname as the first two content items.
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq37_seq_(closure.var10_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var9_filter.Current));
								pos++;
								return true;
							
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								break;
							
							case 16:
								state = 18;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 21; break; }
								// The fourth group uses its own filter class, seq38_filter, over
								// the same input sequence.
								var11_filter = (System.Collections.IEnumerator)new seq38_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 18:
								if(!( var11_filter.MoveNext() )) { state = 19; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq39_seq_(closure.var12_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter.Current));
								pos++;
								return true;
							
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								break;
							
							case 21:
								state = 23;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 26; break; }
								var13_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 23:
								if(!( var13_filter_elements_qname.MoveNext() )) { state = 24; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq40_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname = null;
								break;
							
							case 26:
								state = 28;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 31; break; }
								var15_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 28:
								if(!( var15_filter_elements_qname.MoveNext() )) { state = 29; break; }
								// This group also passes var8_create_qname, so its element content
								// starts with a node and then a created attribute, following the
								// seq35_seq_ shape.
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq41_seq_(closure.var16_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var15_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
								var15_filter_elements_qname = null;
								break;
							
							case 31:
								state = 33;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 36; break; }
								var17_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 33:
								if(!( var17_filter_elements_qname.MoveNext() )) { state = 34; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq42_seq_(closure.var18_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var17_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
								var17_filter_elements_qname = null;
								break;
							
							case 36:
								state = 38;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 41; break; }
								var19_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 38:
								if(!( var19_filter_elements_qname.MoveNext() )) { state = 39; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq43_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var19_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
								var19_filter_elements_qname = null;
								break;
							
							case 41:
								state = 43;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 46; break; }
								var21_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 43:
								if(!( var21_filter_elements_qname.MoveNext() )) { state = 44; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq44_seq_(closure.var22_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var21_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
								var21_filter_elements_qname = null;
								break;
							
							case 46:
								state = 48;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 51; break; }
								var23_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 48:
								if(!( var23_filter_elements_qname.MoveNext() )) { state = 49; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq45_seq_(closure.var24_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var23_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
								var23_filter_elements_qname = null;
								break;
							
							case 51:
								state = 53;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 56; break; }
								// The seq46 through seq54 filter groups run consecutively here,
								// from state 51 up to state 71.
								var25_filter = (System.Collections.IEnumerator)new seq46_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 53:
								if(!( var25_filter.MoveNext() )) { state = 54; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq47_seq_(closure.var26_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var25_filter.Current));
								pos++;
								return true;
							
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
								var25_filter = null;
								break;
							
							case 56:
								state = 58;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 61; break; }
								var27_filter = (System.Collections.IEnumerator)new seq48_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 58:
								if(!( var27_filter.MoveNext() )) { state = 59; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq49_seq_(closure.var28_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var27_filter.Current));
								pos++;
								return true;
							
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
								var27_filter = null;
								break;
							
							case 61:
								state = 63;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 66; break; }
								var29_filter = (System.Collections.IEnumerator)new seq50_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 63:
								if(!( var29_filter.MoveNext() )) { state = 64; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq51_seq_(closure.var30_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var29_filter.Current));
								pos++;
								return true;
							
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
								var29_filter = null;
								break;
							
							case 66:
								state = 68;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 71; break; }
								var31_filter = (System.Collections.IEnumerator)new seq52_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 68:
								if(!( var31_filter.MoveNext() )) { state = 69; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq53_seq_(closure.var32_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var31_filter.Current));
								pos++;
								return true;
							
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
								var31_filter = null;
								break;
							
							case 71:
								state = 73;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 76; break; }
								var33_filter = (System.Collections.IEnumerator)new seq54_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 73:
								if(!( var33_filter.MoveNext() )) { state = 74; break; }
								// This group pairs seq54_filter with seq56_seq_ for its content.
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq56_seq_(closure.var34_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var33_filter.Current));
								pos++;
								return true;
							
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
								var33_filter = null;
								break;
							
							case 76:
								state = 78;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 81; break; }
								// From state 76 on, the remaining groups return to filtering the
								// ITR3 children of the input's first node.
								var35_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 78:
								if(!( var35_filter_elements_qname.MoveNext() )) { state = 79; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq57_seq_(closure.var36_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var35_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var35_filter_elements_qname);
								var35_filter_elements_qname = null;
								break;
							
							case 81:
								state = 83;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 86; break; }
								var37_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 83:
								if(!( var37_filter_elements_qname.MoveNext() )) { state = 84; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq58_seq_(closure.var38_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var37_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var37_filter_elements_qname);
								var37_filter_elements_qname = null;
								break;
							
							case 86:
								state = 88;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 91; break; }
								var39_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 88:
								if(!( var39_filter_elements_qname.MoveNext() )) { state = 89; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq59_seq_(closure.var40_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var39_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var39_filter_elements_qname);
								var39_filter_elements_qname = null;
								break;
							
							case 91:
								state = 93;
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 96; break; }
								var41_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 93:
								if(!( var41_filter_elements_qname.MoveNext() )) { state = 94; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq60_seq_(closure.var42_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var41_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var41_filter_elements_qname);
								var41_filter_elements_qname = null;
								break;
							
							// The last group has no following group to skip to.
							case 96:
								state = 98;
								// With an empty input this ends the enumeration immediately.
								// Because every earlier group tested the same input, an empty
								// input yields nothing at all.
								if(!( Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) )) { state = 0; return false; }
								var43_filter_elements_qname = (System.Collections.IEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 98:
								if(!( var43_filter_elements_qname.MoveNext() )) { state = 99; break; }
								current = (object)Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq61_seq_(closure.var44_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var43_filter_elements_qname.Current));
								pos++;
								return true;
							
							case 99:
								// Setting state to 0 before returning false makes every later call
								// exit the while loop at once and return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var43_filter_elements_qname);
								var43_filter_elements_qname = null;
								return false;
							
							// Any state value not handled above ends enumeration without changing
							// state.
							default: return false;
						}
					}
					
					// Reached only when MoveNext is entered with state already 0, that is, after
					// the sequence has finished.
					return false;
				}
				
				/// <summary>
				/// Releases every child enumerator field in group order, and nulls each one,
				/// whether the groups ran to the end or enumeration stopped part way. State is not
				/// changed here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
					var15_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
					var23_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var35_filter_elements_qname);
					var35_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var37_filter_elements_qname);
					var37_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var39_filter_elements_qname);
					var39_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var41_filter_elements_qname);
					var41_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var43_filter_elements_qname);
					var43_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Supplies the content of one element built by the join's first group: two stored nodes
		/// and then a text value read from the current ITR3 node.
		/// </summary>
		private class seq34_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed to the enumerator through the closure field; this is the first item yielded.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR3 node whose Form_ITR3 child the third item is read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq34_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname,  Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the same content can be
			/// enumerated more than once, each time independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_3.seq34_seq_ closure;
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// State 1 means nothing has been yielded yet. States 2 and 3 yield the second and
				/// third items, and 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq34_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 does not restart the sequence. State 0 matches no case, so
				/// MoveNext returns false after Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					// Counts items yielded so far: 0 before the first call and 3 after the last
					// item.
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// The loop never runs a second pass, because every case returns and so does
					// the code after the switch.
					while (true)
					{
						switch(state)
						{
							
							case 1:
							{
								state = 2;
								{
									// The node is handed out as it is, without being copied or
									// converted.
									current = (object)closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
								
							}
							
							case 2:
							{
								state = 3;
								{
									current = (object)closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
								
							}
							
							case 3:
							{
								state = 0;
								{
									// Walks from the current node to its first Form_ITR3 child,
									// then to that child's first FormName child, and converts it
									// to a string. The third item is therefore text, not a node.
									current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FormName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Form_ITR3", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
									pos++;
									return true;
								}
								
							}
							
						}
						
						// Reached when state is 0, after all three items or after Reset.
						return false;
					}
					
				}
				
			
				/// <summary>
				/// Holds no enumerators or other resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Supplies element content for the groups that pass a QName. It yields a stored node, then
		/// a newly created attribute, then an AssessmentYear value read from the current node.
		/// </summary>
		private class seq35_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// A name only, not a node. Each enumeration creates a new attribute with this name.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq35_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Types.QName var2_create_qname,  Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A new enumerator per call, so each enumeration also creates its own new attribute in
			/// step two.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_3.seq35_seq_ closure;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq35_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in seq34_seq_, Reset moves to state 0, after which MoveNext returns false
				/// instead of starting over.
				/// </summary>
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
					while (true)
					{
						switch(state)
						{
							
							case 1:
							{
								state = 2;
								{
									current = (object)closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
								
							}
							
							case 2:
							{
								state = 3;
								{
									// Creates the attribute with the literal value "n", so every
									// element built from this class carries the same value under
									// var2_create_qname.
									current = (object)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								}
								
							}
							
							case 3:
							{
								state = 0;
								{
									// The text of the first AssessmentYear under the first
									// Form_ITR3 child is parsed as a double and formatted back to
									// a string. The output is therefore in DoubleToString's number
									// format rather than the original text.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssessmentYear", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Form_ITR3", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
									pos++;
									return true;
								}
								
							}
							
						}
						
						return false;
					}
					
				}
				
			
				/// <summary>
				/// Nothing is held between calls, so disposal has no work.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
		}
		
		
		private partial class seq36_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The sequence the join's filter groups pass in. It is stored as given, not copied
			/// into a list.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq36_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator bound to this object, so each group that enumerates it
			/// starts from the beginning of the stored sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
		}
		
	}
	
}
