/*
 * Builds a lazily enumerated sequence of new XML elements from input nodes by running ten stages,
 * one after another, inside one state machine. Each stage first checks that the input sequence has
 * any item. It then walks either every ITR5 child of the first input item or the nodes yielded by
 * a filter class, and wraps each node in a new element named by the closure's var3_create_qname.
 * Filter classes such as seq159_filter keep only ITR5 nodes that have a
 * PartA_GEN1/FilingStatus/ReturnFileSec child ending in a given element. Content classes such as
 * seq158_seq_ yield two given nodes followed by a value read from that path of the wrapped node.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq157_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Returns one wrapped element per call. The ten stages start at states 1, 6, 11,
				/// 16, 21, 26, 31, 36, 41 and 46, and each stage uses five state numbers. Suppose
				/// the first input item has ITR5 children A and B, and only A has
				/// AckNoOriginalReturn while neither has NoticeNo or NoticeDate. Stage 1 then
				/// yields two elements (pos 1 and 2), stage 2 yields one (pos 3), stages 3 and 4
				/// yield none, and stage 5 yields two more (pos 4 and 5).
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so once a stage ending at state 0 has run, later
					// calls return false without touching any source.
					while (state != 0)
					{
						switch (state)
						{
							// Stage start: the next state is set before the check, so a successful
							// check falls through to the pull state on the next loop pass, and a
							// failed check jumps to the start of the next stage.
							case 1:
								state = 3;
								// Exists is tested before First is used, so an empty input
								// sequence skips the stage instead of handing First an empty
								// sequence.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// Only the first input item is searched, so ITR5 children of any
								// later input items never reach stage 1.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							// Pull state: the state is left unchanged when an element is yielded,
							// so the next call resumes here and reads the next ITR5 node.
							case 3:
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									state = 4;
									break;
								}
								// The wrapped node is passed to seq158_seq_ together with two
								// closure nodes, and that class yields the new element's content
								// only when the element is enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq158_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current));
								pos++;
								return true;
							// End of stage 1: the source enumerator is disposed and its field
							// cleared, so Dispose later has nothing left to release for this
							// stage.
							case 4:
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								break;
							// Stage 2 walks only the ITR5 nodes that seq159_filter lets through,
							// which are those with a
							// PartA_GEN1/FilingStatus/ReturnFileSec/AckNoOriginalReturn path.
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								this.var6_filter = new seq159_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!this.var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								// Each node here passed the AckNoOriginalReturn test, so the same
								// path that seq160_seq_ reads from it always leads to an element.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq160_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
								this.var6_filter = null;
								break;
							// Stage 3 works like stage 2 but uses the NoticeNo filter of
							// seq161_filter, and its wrapped nodes go to seq162_seq_, which reads
							// that same NoticeNo element.
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								this.var8_filter = new seq161_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!this.var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// var9_create_attribute_qname replaces the first closure node, so
								// elements from this stage can be told apart from those of stages
								// 1 and 2 by their first child.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq162_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
								this.var8_filter = null;
								break;
							// Stage 4 uses the NoticeDate filter of seq163_filter.
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								this.var10_filter = new seq163_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!this.var10_filter.MoveNext())
								{
									state = 19;
									break;
								}
								// Unlike the stages before it, this stage passes
								// var12_create_qname instead of var5_create_attribute_qname as the
								// second argument, and seq164_seq_ stores that argument as a QName
								// rather than a node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq164_seq_(closure.var11_create_attribute_qname, closure.var12_create_qname, (Altova.Mapforce.IMFNode)this.var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
								this.var10_filter = null;
								break;
							// Stage 5 walks every ITR5 child of the first input item again. Its
							// enumerator comes from a fresh FilterElements call, so the nodes seen
							// in stage 1 appear a second time, now wrapped with
							// var14_create_attribute_qname.
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								this.var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 23:
								if (!this.var13_filter_elements_qname.MoveNext())
								{
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq165_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var13_filter_elements_qname.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(this.var13_filter_elements_qname);
								this.var13_filter_elements_qname = null;
								break;
							// Stages 6 and 7 take their nodes from seq166_filter and
							// seq168_filter, built from the same input sequence as the other
							// filters.
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								this.var15_filter = new seq166_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!this.var15_filter.MoveNext())
								{
									state = 29;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq167_seq_(closure.var16_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var15_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(this.var15_filter);
								this.var15_filter = null;
								break;
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									break;
								}
								this.var17_filter = new seq168_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								if (!this.var17_filter.MoveNext())
								{
									state = 34;
									break;
								}
								// Stage 7 passes var12_create_qname as its second argument, as
								// stage 4 does.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq169_seq_(closure.var18_create_attribute_qname, closure.var12_create_qname, (Altova.Mapforce.IMFNode)this.var17_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(this.var17_filter);
								this.var17_filter = null;
								break;
							// Stages 8 and 9 each walk every ITR5 child of the first input item
							// once more, each through its own enumerator.
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									break;
								}
								this.var19_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 38:
								if (!this.var19_filter_elements_qname.MoveNext())
								{
									state = 39;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq170_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var19_filter_elements_qname.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(this.var19_filter_elements_qname);
								this.var19_filter_elements_qname = null;
								break;
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									break;
								}
								this.var21_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 43:
								if (!this.var21_filter_elements_qname.MoveNext())
								{
									state = 44;
									break;
								}
								// Stage 9 passes var12_create_qname as its second argument, like
								// stages 4 and 7.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq171_seq_(closure.var22_create_attribute_qname, closure.var12_create_qname, (Altova.Mapforce.IMFNode)this.var21_filter_elements_qname.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(this.var21_filter_elements_qname);
								this.var21_filter_elements_qname = null;
								break;
							// Last stage: there is no later stage to jump to, so an empty input
							// sequence ends the whole enumeration here.
							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// State 0 is set before returning false, so later calls stop
									// at the loop test.
									state = 0;
									return false;
								}
								this.var23_filter = new seq172_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								if (!this.var23_filter.MoveNext())
								{
									state = 49;
									break;
								}
								// The content class for the last stage is seq173_seq_, with
								// var24_create_attribute_qname as its first node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq173_seq_(closure.var24_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var23_filter.Current));
								pos++;
								return true;
							// The last source is released before state 0 ends the enumeration, so
							// a caller that stops here without calling Dispose leaves no source
							// enumerator open.
							case 49:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var23_filter);
								this.var23_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				/// <summary>
				/// Runs whatever the current state is. It clears all ten source enumerator fields,
				/// so an enumeration abandoned partway still releases the source of its current
				/// stage.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
					this.var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
					this.var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
					this.var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var13_filter_elements_qname);
					this.var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var15_filter);
					this.var15_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var17_filter);
					this.var17_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var19_filter_elements_qname);
					this.var19_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var21_filter_elements_qname);
					this.var21_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var23_filter);
					this.var23_filter = null;
				}
			}
		}
		/// <summary>
		/// Content for a stage 1 element. It yields two nodes supplied by the caller in order, then
		/// one string computed from the wrapped node.
		/// </summary>
		private class seq158_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR5 node being wrapped. It is read only when the third item is produced, not
			/// when the object is built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq158_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator over the same stored fields, so the sequence can
			/// be enumerated again and the string is recomputed each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq158_seq_ CLOSURE)
				{
					this.CLOSURE = CLOSURE;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly three items, at positions 1, 2 and 3, then returns false from
				/// then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The state starts at 1 from its field initializer, so the first
							// MoveNext yields the first closure node.
							case 1:
								state = 2;
								current = CLOSURE.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = CLOSURE.var2_create_attribute_qname;
								pos++;
								return true;
							// State 0 is set before the value is built, so the call after this one
							// returns false even though this one yields a value.
							case 3:
								state = 0;
								// Each step takes the first matching child, going from PartA_GEN1
								// to FilingStatus to ReturnFileSec to IncomeTaxSec. The node's
								// text is parsed as a decimal and then passed through integer,
								// unsigned long and decimal conversions before it becomes the
								// string that is yielded.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeTaxSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), CLOSURE.var3_current))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no source enumerator, because every value comes from the stored fields and
				/// so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq158_seq_ CLOSURE;
				/// <summary>
				/// Starting at 1 rather than 0 is what lets the first MoveNext enter the loop,
				/// because 0 means finished.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Lazily keeps only the ITR5 children of the first input item that have a
		/// PartA_GEN1/FilingStatus/ReturnFileSec/AckNoOriginalReturn path. The filter is applied in
		/// source order and no node is yielded twice.
		/// </summary>
		private class seq159_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence from the join's closure. Its first item is looked up on each new
			/// enumeration, in state 1.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq159_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq159_filter CLOSURE)
				{
					this.CLOSURE = CLOSURE;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// A node that passes the filter is returned straight from inside the while loop
				/// with the state still 2, so the next call continues scanning after that node
				/// instead of starting again.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR5 children are found when MoveNext is first called, not
								// when the enumerator is built, so an input change before that
								// call is still seen.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(CLOSURE.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Nodes that fail the test are skipped inside this loop without
								// yielding, so one MoveNext call may read many source nodes.
								while (this.var2_filter_elements_qname.MoveNext())
								{
									// Only the first match is followed at each level. If a node
									// has two FilingStatus children and only the second leads to
									// AckNoOriginalReturn, that node is dropped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))))))
									{
										current = this.var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// The source is used up, so state 3 releases it on the next loop
								// pass.
								state = 3;
								break;
							// The source is disposed and cleared before false is returned, and
							// state 0 makes every later call return false at once.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR5 enumerator even when the caller stops before the filter is
				/// used up.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq159_filter CLOSURE;
				/// <summary>
				/// Set in state 1 and set back to null in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Content for a stage 2 element. It yields the two given nodes, then the text of the
		/// wrapped node's AckNoOriginalReturn element.
		/// </summary>
		private class seq160_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq160_seq_ CLOSURE)
				{
					this.CLOSURE = CLOSURE;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields three items, as seq158_seq_ does, but the third is the element's text
				/// with no number conversion.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = CLOSURE.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = CLOSURE.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The path matches the test in seq159_filter step for step, so for
								// nodes taken from that filter each First here finds an element.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), CLOSURE.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq160_seq_ CLOSURE;
				private int state = 1;
			}
		}
		/// <summary>
		/// Same filter as seq159_filter except that the path must end in NoticeNo. Stage 3 uses it.
		/// </summary>
		private class seq161_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq161_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq161_filter CLOSURE)
				{
					this.CLOSURE = CLOSURE;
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
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(CLOSURE.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									// The first matching child is taken at each level, in the same
									// way as the AckNoOriginalReturn filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))))))
									{
										current = this.var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq161_filter CLOSURE;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Content for a stage 3 element. It yields the two given nodes, then the NoticeNo text,
		/// which its paired filter guarantees exists.
		/// </summary>
		private class seq162_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq162_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq162_seq_ CLOSURE)
				{
					this.CLOSURE = CLOSURE;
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
								current = CLOSURE.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = CLOSURE.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The path is the same one seq161_filter tests, so it agrees with
								// that filter's choice of node.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), CLOSURE.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq162_seq_ CLOSURE;
				private int state = 1;
			}
		}
		/// <summary>
		/// Same filter shape as the others, with the path ending in NoticeDate. Stage 4 uses it.
		/// </summary>
		private class seq163_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq163_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq163_filter CLOSURE)
				{
					this.CLOSURE = CLOSURE;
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
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(CLOSURE.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									// A node with no PartA_GEN1 child fails here because the
									// innermost FilterElements is then empty, and so each First
									// along the path finds nothing.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))))))
									{
										current = this.var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq163_filter CLOSURE;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		private partial class seq164_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Typed as a QName, unlike the node-typed second field of seq158_seq_, seq160_seq_ and
			/// seq162_seq_, because stage 4 passes var12_create_qname here.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
