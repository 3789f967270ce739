/*
 * Lazily builds a sequence of new elements from an input sequence of XML nodes. seq3354_join runs
 * twelve phases in a fixed order. In each phase it walks the ITR5 children of the input's first
 * node that have a Schedule80_IC child, and emits one element per match. The content of each
 * element comes from a seqNNNN_seq_ enumerable that yields a given attribute node, an attribute
 * with value "n", and a numeric string read from one Schedule80_IC field, such as DeductInSikkim
 * or DeductInHimachalP. Every enumerator is a resumable state machine in which state 0 means
 * finished, 1 means not started, and any other value records where the next MoveNext resumes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3354_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the input sequence and the QName var3 used to name every created element.
			/// It also captures the QName var5 used for the "n" attribute, and twelve attribute
			/// nodes, one per phase, in the order var4, var7, var9 and so on up to var27. Nothing
			/// is read or filtered here; all work is deferred until an enumerator's MoveNext runs.
			/// </summary>
			public seq3354_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname)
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
			}
			/// <summary>
			/// Each call returns a new enumerator that starts at phase one and re-reads the
			/// captured input sequence, so the join can be enumerated more than once and each pass
			/// builds fresh elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3354_join.Enumerator(this);
			}
			
			/// <summary>
			/// Runs the twelve phases in three states each: an entry state that checks the input
			/// and opens that phase's filter, a loop state that yields one element per filtered
			/// node, and an exit state that disposes the filter and jumps to the next phase's entry
			/// state.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3354_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts elements yielded so far by this enumerator. It is 1 after the first
				/// successful MoveNext and is not restarted between phases, so it counts across all
				/// twelve.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Holds the element built by the most recent successful MoveNext; it is not
				/// cleared when enumeration ends.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The loop runs only while state is nonzero. Each case either yields, returning
				/// true and leaving state at a loop state so the next call resumes there, or jumps
				/// to another case with goto, or finishes by setting state to 0 and returning
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							// The state is set to this phase's loop state before any work, so once
							// the filter is open, later calls resume in case 3 and do not reopen
							// it.
							state = 3;
							// An empty input skips this phase without creating its filter. Every
							// phase repeats this check on the same captured sequence, so an empty
							// input runs through every entry state in one call and ends at case 56
							// with no output.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								goto case 6;
							}
							// Opens the filter over the ITR5 children of the input's first node
							// that contain Schedule80_IC. It stays open across MoveNext calls
							// until it is exhausted.
							var2_filter = new seq3355_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3:
							state = 3;
							if (!var2_filter.MoveNext())
							{
								state = 4;
								goto case 4;
							}
							
							// Builds one element named by var3 whose children come from
							// seq3356_seq_. Those children are this phase's attribute node var4,
							// an attribute named by var5 with value "n", and the DeductInSikkim
							// value read under the matched ITR5 node. With two matching ITR5
							// nodes, this phase yields two elements before case 4 runs.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3356_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var2_filter.Current))));
							pos++;
							return true;
						case 4:
							state = 6;
							// Releases the exhausted filter and nulls the field, so it no longer
							// refers to the finished enumerator when Dispose runs.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 6;
						case 6:
							state = 8;
							// Phase two repeats the same input check and filter shape, using its
							// own filter seq3357_filter and content from seq3358_seq_ with
							// attribute node var7.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								goto case 11;
							}
							var6_filter = new seq3357_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter.MoveNext())
							{
								state = 9;
								goto case 9;
							}
							
							// The third child of each phase-two element is the DeductInHimachalP
							// value rather than DeductInSikkim.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3358_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var6_filter.Current))));
							pos++;
							return true;
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						case 11:
							state = 13;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 16;
								goto case 16;
							}
							// Phase three opens seq3359_filter over the same input; the remaining
							// phases up to twelve follow the same pattern with later filter and
							// content classes.
							var8_filter = new seq3359_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var8_filter.MoveNext())
							{
								state = 14;
								goto case 14;
							}
							
							// Content comes from seq3360_seq_, paired with attribute node var9 and
							// the shared "n" attribute QName var5.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3360_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var8_filter.Current))));
							pos++;
							return true;
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							goto case 16;
						case 16:
							state = 18;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 21;
								goto case 21;
							}
							// Phase four uses seq3361_filter, and its elements carry attribute
							// node var11.
							var10_filter = new seq3361_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 18;
						case 18:
							state = 18;
							if (!var10_filter.MoveNext())
							{
								state = 19;
								goto case 19;
							}
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3362_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var10_filter.Current))));
							pos++;
							return true;
						case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							goto case 21;
						case 21:
							state = 23;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 26;
								goto case 26;
							}
							// Phase five uses seq3363_filter, and its elements carry attribute
							// node var13.
							var12_filter = new seq3363_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 23;
						case 23:
							state = 23;
							if (!var12_filter.MoveNext())
							{
								state = 24;
								goto case 24;
							}
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3364_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var12_filter.Current))));
							pos++;
							return true;
						case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							goto case 26;
						case 26:
							state = 28;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 31;
								goto case 31;
							}
							// Phase six uses seq3365_filter, and its elements carry attribute node
							// var15.
							var14_filter = new seq3365_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 28;
						case 28:
							state = 28;
							if (!var14_filter.MoveNext())
							{
								state = 29;
								goto case 29;
							}
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3366_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var14_filter.Current))));
							pos++;
							return true;
						case 29:
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							goto case 31;
						case 31:
							state = 33;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 36;
								goto case 36;
							}
							// Phase seven uses seq3367_filter, and its elements carry attribute
							// node var17.
							var16_filter = new seq3367_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 33;
						case 33:
							state = 33;
							if (!var16_filter.MoveNext())
							{
								state = 34;
								goto case 34;
							}
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3368_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var16_filter.Current))));
							pos++;
							return true;
						case 34:
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
							var16_filter = null;
							goto case 36;
						case 36:
							state = 38;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 41;
								goto case 41;
							}
							// Phase eight uses seq3369_filter, and its elements carry attribute
							// node var19.
							var18_filter = new seq3369_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 38;
						case 38:
							state = 38;
							if (!var18_filter.MoveNext())
							{
								state = 39;
								goto case 39;
							}
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3370_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var18_filter.Current))));
							pos++;
							return true;
						case 39:
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
							var18_filter = null;
							goto case 41;
						case 41:
							state = 43;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 46;
								goto case 46;
							}
							// Phase nine uses seq3371_filter, and its elements carry attribute
							// node var21.
							var20_filter = new seq3371_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 43;
						case 43:
							state = 43;
							if (!var20_filter.MoveNext())
							{
								state = 44;
								goto case 44;
							}
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3372_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var20_filter.Current))));
							pos++;
							return true;
						case 44:
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
							var20_filter = null;
							goto case 46;
						case 46:
							state = 48;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 51;
								goto case 51;
							}
							// Phase ten uses seq3373_filter, and its elements carry attribute node
							// var23.
							var22_filter = new seq3373_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 48;
						case 48:
							state = 48;
							if (!var22_filter.MoveNext())
							{
								state = 49;
								goto case 49;
							}
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3374_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var22_filter.Current))));
							pos++;
							return true;
						case 49:
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
							var22_filter = null;
							goto case 51;
						case 51:
							state = 53;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 56;
								goto case 56;
							}
							// Phase eleven uses seq3375_filter, and its elements carry attribute
							// node var25.
							var24_filter = new seq3375_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 53;
						case 53:
							state = 53;
							if (!var24_filter.MoveNext())
							{
								state = 54;
								goto case 54;
							}
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3376_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var24_filter.Current))));
							pos++;
							return true;
						case 54:
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							goto case 56;
						case 56:
							state = 58;
							// In the last phase an empty input ends enumeration here directly:
							// state becomes 0 and false is returned, because there is no further
							// entry state to jump to.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var26_filter = new seq3377_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 58;
						case 58:
							state = 58;
							if (!var26_filter.MoveNext())
							{
								state = 59;
								goto case 59;
							}
							
							// The twelfth phase builds its elements from seq3378_seq_ with
							// attribute node var27, the last of the captured attribute nodes.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3378_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)(var26_filter.Current))));
							pos++;
							return true;
						case 59:
							// Once the twelfth filter is exhausted the enumerator is finished, and
							// with state 0 every further MoveNext returns false at once.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							return false;
						}
					// This is reached only when MoveNext is called with state already 0, that is,
					// after completion or after Reset.
					return false;
				}
				/// <summary>
				/// Disposes all twelve filter fields whatever phase is active. Each phase nulls its
				/// filter before the next one opens, so at most one field holds an open filter, and
				/// disposing mid-enumeration releases exactly that one.
				/// </summary>
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
						var6_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
						var8_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
						var10_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
						var12_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
						var14_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
						var16_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
						var18_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
						var20_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
						var22_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
						var24_filter = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
						var26_filter = null;
					}
				}
				
				/// <summary>
				/// Gives access to the captured constructor arguments; enumerators created from the
				/// same join all read the same closure.
				/// </summary>
				private seq3354_join closure;
				/// <summary>
				/// There is one filter field per phase, and a field is non-null only while its
				/// phase is in progress.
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
				
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1, the not-started state, so the first MoveNext enters phase one at
				/// case 1.
				/// </summary>
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Yields those ITR5 children of the first input node that have at least one Schedule80_IC
		/// child; the join creates one such filter per phase.
		/// </summary>
		private class seq3355_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3355_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator, so the filter re-reads the input every time it
			/// is enumerated.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3355_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3355_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of the input sequence is searched; any further
							// nodes are ignored. ITR5 is looked up in the ITR5 namespace, while
							// Schedule80_IC below uses a different namespace.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
							goto case 2;
						case 2:
							// Non-matching ITR5 nodes are skipped inside a single call, so each
							// MoveNext either returns the next match or exhausts the source. For
							// example, with children A (no Schedule80_IC) and B (has one), the
							// first call passes over A and yields B.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								
								// Only the presence of a Schedule80_IC child is tested here; its
								// content is read later by the content classes.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
								{
									break;
								}
								state = 2;
							}
							// State stays 2, so the next call resumes by advancing the same source
							// enumerator past the node just returned.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							// The source has no more ITR5 children, so it is disposed and the
							// filter finishes.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Releases the source enumerator if enumeration stops early; after a normal finish
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
				
				private seq3355_filter closure;
				/// <summary>
				/// Holds the ITR5 child enumerator from case 1 until the source is exhausted or
				/// disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private object current;
				private int pos;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Produces the content of one created element as exactly three items, in order: the
		/// attribute node passed in, a new "n" attribute, and a numeric string taken from
		/// DeductInSikkim.
		/// </summary>
		private class seq3356_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// var3_current is the matched ITR5 node from the join's filter, and the third item is
			/// read from it.
			/// </summary>
			public seq3356_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3356_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3356_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						// The supplied attribute node is yielded as it stands, so every element
						// built in the same phase receives the same node object from here.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Creates a new attribute named by var2 with the constant value "n" on
							// every enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							// State is set to 0 before the third item is returned, so a fourth
							// MoveNext returns false.
							state = 0;
							// Reads the text of the first DeductInSikkim child of the first
							// Schedule80_IC child of var3_current and parses it as decimal. The
							// value then passes through integer and unsigned-long conversions and
							// back through decimal and double, so the result is that number as
							// formatted by DoubleToString, not the original text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInSikkim", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					return false;
				}
				/// <summary>
				/// There is nothing to release, because this enumerator holds no nested
				/// enumerators.
				/// </summary>
				public void Dispose()
				{
				}
				
				private seq3356_seq_ closure;
				
				private object current;
				private int pos;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Has the same filter logic as seq3355_filter; phase two of the join uses this separate
		/// class.
		/// </summary>
		private class seq3357_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3357_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3357_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3357_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Starts again from the input's first node, so phase two sees the same
							// ITR5 matches as phase one.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
				
				private seq3357_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private object current;
				private int pos;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Has the same three-item shape as seq3356_seq_, but the numeric third item comes from
		/// DeductInHimachalP.
		/// </summary>
		private class seq3358_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3358_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3358_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3358_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Yields the phase-two attribute node, which is var7 of the join.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Uses the same conversion chain as the DeductInSikkim case, applied
							// to the text of the first DeductInHimachalP child of the first
							// Schedule80_IC.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInHimachalP", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
				
				private seq3358_seq_ closure;
				
				private object current;
				private int pos;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Has the same filter logic as seq3355_filter; phase three of the join uses this separate
		/// class.
		/// </summary>
		private class seq3359_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3359_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3359_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3359_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// As in the other filters, only the first input node is searched for
							// ITR5 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
				
				private seq3359_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private object current;
				private int pos;
				private int state = 1;
			}
		}
		
		private partial class seq3360_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds phase three's content inputs: the attribute node var9 from the join, the "n"
			/// attribute QName, and the matched ITR5 node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// The join passes the current node of seq3359_filter as var3_current.
			/// </summary>
			public seq3360_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator over these three captured values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3360_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Reads the captured values only through closure, so several enumerators of one
				/// instance share them.
				/// </summary>
				public Enumerator(seq3360_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts items yielded so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				
				private seq3360_seq_ closure;
				
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1, the not-started state.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
