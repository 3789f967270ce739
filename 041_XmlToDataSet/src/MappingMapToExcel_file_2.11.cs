/*
 * Builds, one item per call, the output elements of a mapping over ITR2 return documents. Each
 * nested IEnumerable stores its inputs, and its GetEnumerator hands out an
 * Altova.Mapforce.IMFEnumerator whose MoveNext is a small state machine. The seqNN_seq_ classes
 * each yield a fixed three-item content list: two prepared attribute nodes, then a text value that
 * is either a literal such as TaxStatus or a value read from the current ITR2 node. seq100_join
 * runs ten stages in a fixed order. Each stage walks ITR2 elements of its input, five directly and
 * five through a seqNNN_filter, and wraps every node it reaches in a new element whose content
 * comes from one of these lists. Nothing is computed until MoveNext is called, and an enumerator
 * that has finished or been Reset yields nothing more.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Web;
	
	/// <summary>
	/// Implements the mappings from the source component(s) to the target component(s).
	/// </summary>
	public partial class MappingMapToExcel_file_2	:  Altova.TraceProvider
	{
		partial class seq96_seq_ : IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields the enclosing sequence's first attribute node, then its second, then the
				/// literal OrigRetFiledDate. Each call advances state by one and bumps pos, so
				/// after three true results Position is 3 and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. With state
					// 0 the loop is skipped and the method returns false.
					while (state != 0)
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
								// Setting state to 0 while still returning true makes this the
								// last item; the following call falls straight through to return
								// false.
								current = "OrigRetFiledDate";
								pos++;
								return true;
					 	}
					return false;
				}
				/// <summary>
				/// State 1 means nothing has been yielded yet, states 2 and 3 name the next item to
				/// hand out, and 0 means finished.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Puts the enumerator into the finished state rather than back at the start and
				/// clears Position. MoveNext then returns false, so iterating again needs a fresh
				/// enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far, one per successful MoveNext. It is 0 after
				/// Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Holds the item from the last successful MoveNext. The finished path never
				/// overwrites it, so after MoveNext returns false it still shows the final item.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Keeps a reference to the owning sequence; the attribute nodes are read from it
				/// only when MoveNext reaches each state.
				/// </summary>
				public Enumerator(seq96_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
		}
		
		/// <summary>
		/// Three-item content list: two attribute nodes followed by the literal TaxStatus. Each
		/// GetEnumerator call returns an independent enumerator, so the same instance can be walked
		/// more than once.
		/// </summary>
		class seq97_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first and second, in this order, by every enumerator of this sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq97_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Hands out var1, var2 and then the literal in three successive calls. A fourth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								// The last of the three items; state 0 is set before returning so
								// no further items follow.
								current = "TaxStatus";
								pos++;
								return true;
					 	}
					return false;
				}
				/// <summary>
				/// The sequence whose stored attribute nodes this enumerator yields.
				/// </summary>
				seq97_seq_ closure;
				object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute. It is 0 once all
				/// three items are out.
				/// </summary>
				int state = 1;
				int pos = 0;
				
				/// <summary>
				/// Leaves the enumerator finished with Position 0; it does not restart the
				/// three-item list.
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

				/// <summary>
				/// Binds this enumerator to one seq97_seq_ instance; several enumerators may share
				/// it, since MoveNext only reads its fields.
				/// </summary>
				public Enumerator(seq97_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Empty because no inner enumerator is ever opened here.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
		}
		/// <summary>
		/// Same three-item shape as the neighbouring sequences, with Place as the closing literal.
		/// </summary>
		class seq98_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq98_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Three calls return true in the order var1, var2, Place, and the fourth returns
				/// false with Current still Place.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					return false;
				}
				seq98_seq_ closure;
				object current;
				/// <summary>
				/// State 0 ends the enumeration; Reset also jumps here.
				/// </summary>
				int state = 1;
				int pos = 0;
				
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

				public Enumerator(seq98_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Dispose()
				{
				}
				
			}
		}
		/// <summary>
		/// Same three-item shape, closing with the literal Date.
		/// </summary>
		class seq99_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq99_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields var1, var2 and Date in turn, then reports no more items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					return false;
				}
				seq99_seq_ closure;
				object current;
				/// <summary>
				/// 1, 2 and 3 select the next item, and 0 means finished.
				/// </summary>
				int state = 1;
				int pos = 0;
				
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

				public Enumerator(seq99_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Dispose()
				{
				}
				
			}
		}
		
		/// <summary>
		/// Concatenates ten stages of created elements. Each stage maps ITR2 input nodes to new
		/// elements named by var3_create_qname, with content from a different seqNNN_seq_ list.
		/// </summary>
		class seq100_join : IEnumerable
		{
			/// <summary>
			/// Input sequence tested with Exists before every stage. Direct stages use only its
			/// first item as the parent for ITR2 lookup, and filter stages receive it whole.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Element name used by every one of the ten stages.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second attribute shared by seven stages (those using seq101, 103, 105, 108, 110, 113
			/// and 114).
			/// </summary>
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Passed in the second slot instead of var5 by the seq107, seq112 and seq115 stages.
			/// </summary>
			Altova.Types.QName var12_create_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			public seq100_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Types.QName var12_create_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname)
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
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each stage uses three states: a set-up state (1, 6, 11, …, 46) that opens an
				/// inner enumerator, a loop state that yields one element per call, and a clean-up
				/// state that disposes it and moves on. For example, one ITR2 node that every
				/// filter keeps gives ten true results and then false, with Position 10.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 3;
								// When the input is empty the stage is skipped entirely, so First
								// is only ever called on a non-empty input.
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									goto case 6;
								}
								// Held in a field so the walk survives between MoveNext calls;
								// later calls resume at case 3.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 3;
							case 3:
								// Staying in state 3 makes the next MoveNext continue this same
								// walk.
								state = 3;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 4;
									goto case 4;
								}
								// One element per ITR2 node, carrying the two stage-1 attributes
								// and the numeric text that seq101_seq_ reads from that node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq101_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								pos++;
								return true;
							case 4:
								// Disposal comes before moving to the next stage; nulling the
								// field means the outer Dispose can only ever see this enumerator
								// while the stage is still open.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case 6;
							case 6:
								state = 8;
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									goto case 11;
								}
								// The filter receives the whole input and performs its own First
								// and ITR2 lookup.
								var6_filter = new seq102_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							case 8:
								state = 8;
								if (!var6_filter.MoveNext())
								{
									state = 9;
									goto case 9;
								}
								// Stage 2 pairs var7 with var5 and takes its text from the
								// AckNoOriginalReturn value via seq103_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq103_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								goto case 11;
							case 11:
								state = 13;
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									goto case 16;
								}
								// Stage 3 follows the same pattern with seq104_filter and
								// seq105_seq_.
								var8_filter = new seq104_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:
								state = 13;
								if (!var8_filter.MoveNext())
								{
									state = 14;
									goto case 14;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq105_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								goto case 16;
							case 16:
								state = 18;
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									goto case 21;
								}
								var10_filter = new seq106_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							case 18:
								state = 18;
								if (!var10_filter.MoveNext())
								{
									state = 19;
									goto case 19;
								}
								// Stage 4 passes the QName var12 as the second item instead of the
								// node var5.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq107_seq_(closure.var11_create_attribute_qname, closure.var12_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								goto case 21;
							case 21:
								state = 23;
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									goto case 26;
								}
								// Stage 5 repeats the stage-1 ITR2 walk with a fresh
								// FilterElements call, so every ITR2 node is visited again and
								// yields a second element, this time with seq108_seq_ content.
								var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 23;
							case 23:
								state = 23;
								if (!var13_filter_elements_qname.MoveNext())
								{
									state = 24;
									goto case 24;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq108_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname = null;
								goto case 26;
							case 26:
								state = 28;
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									goto case 31;
								}
								var15_filter = new seq109_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							case 28:
								state = 28;
								if (!var15_filter.MoveNext())
								{
									state = 29;
									goto case 29;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq110_seq_(closure.var16_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var15_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
								var15_filter = null;
								goto case 31;
							case 31:
								state = 33;
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									goto case 36;
								}
								var17_filter = new seq111_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 33;
							case 33:
								state = 33;
								if (!var17_filter.MoveNext())
								{
									state = 34;
									goto case 34;
								}
								// Stage 7 again uses var12 in the second slot.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq112_seq_(closure.var18_create_attribute_qname, closure.var12_create_qname, (Altova.Mapforce.IMFNode)var17_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
								var17_filter = null;
								goto case 36;
							case 36:
								state = 38;
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									goto case 41;
								}
								var19_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 38;
							case 38:
								state = 38;
								if (!var19_filter_elements_qname.MoveNext())
								{
									state = 39;
									goto case 39;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq113_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var19_filter_elements_qname.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
								var19_filter_elements_qname = null;
								goto case 41;
							case 41:
								state = 43;
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									goto case 46;
								}
								// Stages 8, 9 and 10 each walk the same ITR2 elements anew,
								// differing only in the attribute node and content list they
								// attach.
								var21_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 43;
							case 43:
								state = 43;
								if (!var21_filter_elements_qname.MoveNext())
								{
									state = 44;
									goto case 44;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq114_seq_(closure.var22_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var21_filter_elements_qname.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
								var21_filter_elements_qname = null;
								goto case 46;
							case 46:
								state = 48;
								// The last stage has no following stage to skip to, so an empty
								// input ends the enumeration here with state 0.
								if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var23_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 48;
							case 48:
								state = 48;
								if (!var23_filter_elements_qname.MoveNext())
								{
									state = 49;
									goto case 49;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq115_seq_(closure.var24_create_attribute_qname, closure.var12_create_qname, (Altova.Mapforce.IMFNode)var23_filter_elements_qname.Current));
								pos++;
								return true;
							case 49:
								// Final clean-up: the stage-10 enumerator is released and the
								// whole join is finished.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
								var23_filter_elements_qname = null;
								return false;
						 }
					// Reached only when state is already 0 on entry.
					return false;
				}
				seq100_join closure;
				object current;
				int state = 1;
				int pos = 0;

				/// <summary>
				/// Per-stage inner enumerators. Each is set in its stage's set-up state and nulled
				/// in its clean-up state, so at most one is non-null at any time.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
				System.Collections.IEnumerator var10_filter;
				System.Collections.IEnumerator var13_filter_elements_qname;
				System.Collections.IEnumerator var15_filter;
				System.Collections.IEnumerator var17_filter;
				System.Collections.IEnumerator var19_filter_elements_qname;
				System.Collections.IEnumerator var21_filter_elements_qname;
				System.Collections.IEnumerator var23_filter_elements_qname;
				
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

				public Enumerator(seq100_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Releases the inner enumerator of whatever stage is open when enumeration stops
				/// early; fields of finished or unstarted stages are already null. state is left
				/// unchanged, so MoveNext must not be called after Dispose.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
					var23_filter_elements_qname = null;
				}
				
			}
		}
		/// <summary>
		/// Content for stage-1 elements: the two attribute nodes and then a number taken from the
		/// current ITR2 node.
		/// </summary>
		class seq101_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR2 node the content is read from, supplied by seq100_join.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext()
				{
					while (state != 0)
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
								// Takes the first PartA_GEN1/FilingStatus/ReturnFileSec element
								// under the node and parses its text as a decimal. The value is
								// then passed through integer, unsigned long and back to decimal
								// before becoming a string, so the attribute text is the converted
								// number rather than the raw text; for example, text 11 comes back
								// as 11.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ReturnFileSec", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "FilingStatus", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "PartA_GEN1", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current))))))))))));
								pos++;
								return true;
					 	}
					return false;
				}
				seq101_seq_ closure;
				object current;
				int state = 1;
				int pos = 0;
				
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

				public Enumerator(seq101_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Dispose()
				{
				}
				
			}
		}
		
		/// <summary>
		/// Yields, from the ITR2 elements under the input's first item, only those that contain a
		/// PartA_GEN1/FilingStatus/AckNoOriginalReturn element.
		/// </summary>
		class seq102_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq102_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Opens the ITR2 walk on the first call; unlike seq100_join, this
								// filter does no Exists check on its input before calling First.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Nodes that fail the test are skipped by looping back to case 2
								// within the same call, so one MoveNext may pass over several
								// nodes. For example, with ITR2 nodes A (no AckNoOriginalReturn)
								// and B (has one), the first call skips A and yields B, and the
								// second call returns false.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "FilingStatus", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "PartA_GEN1", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							// Releases the inner walk once no ITR2 node is left and marks the
							// filter finished.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
					return false;
				}
				seq102_filter closure;
				object current;
				int state = 1;
				int pos = 0;
				System.Collections.IEnumerator var2_filter_elements_qname;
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
				public Enumerator(seq102_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Releases the inner walk if iteration stops before case 3 ran.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Content for stage-2 elements: two attribute nodes, then the text of the
		/// AckNoOriginalReturn element.
		/// </summary>
		class seq103_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq103_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext()
				{
					while (state != 0)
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
								// Reads the first PartA_GEN1/FilingStatus/AckNoOriginalReturn text
								// of the node. Nodes reaching here through seq102_filter are known
								// to have at least one such element.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "FilingStatus", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "PartA_GEN1", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current)))))));
								pos++;
								return true;
					 	}
					return false;
				}
				seq103_seq_ closure;
				object current;
				int state = 1;
				int pos = 0;
				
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

				public Enumerator(seq103_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Dispose()
				{
				}
				
			}
		}
		
		partial class seq104_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence that this filter draws ITR2 nodes from for stage 3.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq104_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Every call starts an independent filtering pass over the stored input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
