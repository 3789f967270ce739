/*
 * Builds, lazily, the nested content of one output element. seq1944_seq_ yields an attribute with
 * the text DOAasset25, then a node supplied by the caller, then an element whose children come
 * from seq1945_join. seq1945_join runs fifteen filter passes over one shared source sequence in a
 * fixed order. For each node a pass keeps, it yields an element of one shared name whose content
 * combines that pass's own attribute node, a second shared name and the kept node. seq1946_filter
 * is the first pass: it keeps nodes from a seq1947_filter sequence whose first ScheduleDOA
 * element's first IntangibleAssets element holds a Rate25 element. Each enumerator keeps a state
 * field for where MoveNext resumes, pos for the count of items yielded and current for the last
 * item, and nothing is built until MoveNext is called.
 */
namespace XmlToDataSet
{
	using System = global::System;
	using System.Collections;
	using Collections = global::System.Collections.Generic;
	using Base = Altova;


	public partial class MappingMapToExcel_file_6 : Base.TraceProvider
	{
		
		private partial class seq1944_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores every argument in a field of the same name and evaluates nothing, so the
			/// nodes are built only when enumeration reaches them. Only var1, var2 and var3 are
			/// used by this class's enumerator directly; the eighteen inputs var4 to var21 are
			/// handed on unchanged to seq1945_join when the third item is built.
			/// </summary>
			public seq1944_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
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
			}
			
			/// <summary>
			/// Each call returns a fresh Enumerator over the same stored fields, so the sequence
			/// can be walked more than once, and each walk creates its attribute and element again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields exactly three items in a fixed order, driven by state: 1 gives the attribute,
			/// 2 gives the caller's node, 3 gives the element, and 0 means the walk is over.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded, returned by Current; it is null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far; after a full walk it is 3.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Refers to the sequence object whose fields supply every input the items are
				/// built from.
				/// </summary>
				private seq1944_seq_ closure;
				
				public Enumerator(seq1944_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the attribute; the initializer
				/// runs for every new enumerator, so each walk begins at the first item.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports the 1-based position of the current item, for example 2 while the
				/// caller's node is current.
				/// </summary>
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each case sets the next state before it builds its item, so the following call
				/// resumes at the next item. Once state is 0 no case matches, control leaves the
				/// switch and returns false, and every later call returns false as well. The loop
				/// never repeats, because every case returns.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creates the attribute named by var1 with the boxed string
								// DOAasset25 as its value; a new attribute is created on every
								// walk.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOAasset25"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the node that was passed to the constructor as it is,
								// without building a new one.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								// State is set to 0 before the element is built, so the fourth
								// call reports the end.
								state = 0;
								// The element named var3 takes its content from a new
								// seq1945_join. The inputs are matched by position, so this
								// class's var5 becomes the join's var3 (the name of every row),
								// var6 becomes its var4, var7 becomes its var5, and var8 to var21
								// become its var7 to var33.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1945_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
						}
						return false;
					}
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Concatenates fifteen filtered passes over one source sequence. The fields hold the
		/// source, the row element name var3, the name var5 shared by every row's content, and one
		/// attribute node per pass: var4 for the first pass, then var7 to var33 in steps of two for
		/// the other fourteen.
		/// </summary>
		private class seq1945_join : IEnumerable
		{
			/// <summary>
			/// Source sequence that every pass tests with Exists and then wraps in its own filter,
			/// so it is read again by each pass that finds it non-empty.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			
			/// <summary>
			/// Only stores references to its arguments; no filtering runs until an enumerator's
			/// MoveNext is called.
			/// </summary>
			public seq1945_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname)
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
			/// Returns a new Enumerator each time, so separate walks keep separate pass positions
			/// and filter enumerators.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Walks the passes in order with three states per pass. A start state (1, 6, 11 and so
			/// on up to 71, in steps of 5) tests the source and opens the pass's filter. A loop
			/// state two higher (3, 8, up to 73) yields one row per filtered node. A close state
			/// one higher again (4, 9, up to 74) disposes the filter and moves on to the next
			/// pass's start state.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last row element yielded, across all passes.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts rows yielded across every pass, not per pass, so the first row of the
				/// second pass follows on from the last row of the first.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Sequence object whose source, names and attribute nodes every pass reads.
				/// </summary>
				private seq1945_join closure;
				/// <summary>
				/// Enumerator of the first pass's filter. During a normal walk only one of these
				/// fifteen fields is non-null at a time, because each is opened at its pass's start
				/// and cleared when that pass closes.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				private IEnumerator var26_filter;
				private IEnumerator var28_filter;
				private IEnumerator var30_filter;
				private IEnumerator var32_filter;
				
				public Enumerator(seq1945_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts at the first pass's start state.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports the running row count held in pos.
				/// </summary>
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// States that only open or close a filter break out of the switch and loop on
				/// without returning, so one call can pass over many empty passes before it yields
				/// a row or finishes. Example: if the source exists, the first filter yields two
				/// nodes and every other filter yields none, calls one and two return true with pos
				/// at 1 and 2. Call three then runs states 3, 4, 6, 8, 9 and onward to 74 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 3;
								// An empty source skips the pass by jumping to the next start
								// state without building its filter; the same test is repeated at
								// the start of each pass.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// State was already set to 3, so the break leads to the loop state
								// with this filter enumerator ready.
								var2_filter = new seq1946_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								// When the filter is exhausted the walk moves to the close state
								// rather than returning, so it goes on without yielding anything.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									break;
								}
								// One row per kept node: an element named var3 whose content is
								// built from this pass's attribute node, the shared name var5 and
								// the node itself. The cast requires every item the filter yields
								// to be an IMFNode.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1949_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								pos++;
								return true;
							case 4:
								state = 6;
								// Disposes the finished filter and clears the field before the
								// next pass opens its own.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								var6_filter = new seq1950_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								// Second pass, with seq1950_filter and attribute var7. The row
								// name var3 and the shared name var5 are the same as in the first
								// pass, so passes differ only in their filter class and attribute
								// node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1953_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								var8_filter = new seq1954_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// Third pass, with seq1954_filter and attribute var9; the
								// remaining passes follow the same pattern with the next filter
								// class and the next odd-numbered attribute.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1957_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								var10_filter = new seq1958_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var10_filter.MoveNext())
								{
									state = 19;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1961_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								var12_filter = new seq1962_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23:
								if (!var12_filter.MoveNext())
								{
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1965_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								break;
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								var14_filter = new seq1966_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!var14_filter.MoveNext())
								{
									state = 29;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1969_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								break;
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									break;
								}
								var16_filter = new seq1970_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								if (!var16_filter.MoveNext())
								{
									state = 34;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1973_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								break;
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									break;
								}
								var18_filter = new seq1974_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38:
								if (!var18_filter.MoveNext())
								{
									state = 39;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1977_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								break;
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									break;
								}
								var20_filter = new seq1978_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 43:
								if (!var20_filter.MoveNext())
								{
									state = 44;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1981_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								break;
							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									break;
								}
								var22_filter = new seq1982_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								if (!var22_filter.MoveNext())
								{
									state = 49;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1985_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								break;
							case 51:
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									break;
								}
								var24_filter = new seq1986_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								if (!var24_filter.MoveNext())
								{
									state = 54;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1989_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;
							case 56:
								state = 58;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									break;
								}
								var26_filter = new seq1990_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (!var26_filter.MoveNext())
								{
									state = 59;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1993_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								break;
							case 61:
								state = 63;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									break;
								}
								var28_filter = new seq1994_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (!var28_filter.MoveNext())
								{
									state = 64;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1997_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								break;
							case 66:
								state = 68;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									break;
								}
								var30_filter = new seq1998_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								if (!var30_filter.MoveNext())
								{
									state = 69;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2001_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								break;
							// Last pass: an empty source here ends the walk directly by setting
							// state 0 and returning false, because no pass follows.
							case 71:
								state = 73;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var32_filter = new seq2002_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								if (!var32_filter.MoveNext())
								{
									state = 74;
									break;
								}
								// Rows of the last pass use attribute var33 and are yielded in the
								// order seq2002_filter produces its nodes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2005_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
								pos++;
								return true;
							case 74:
								// After the last filter is exhausted, state 0 makes the outer loop
								// exit at once on any later call.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								return false;
						}
					}
					
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				
				/// <summary>
				/// Disposes and clears the filter field of every pass, so ending a walk early also
				/// passes the open filter of the current pass to MFEnumerator.Dispose; the fields
				/// of passes that already closed are null by then.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
				}
			}
		}
		/// <summary>
		/// First pass filter: keeps, in source order, the nodes yielded by a seq1947_filter over
		/// the same source whose first ScheduleDOA element's first IntangibleAssets element
		/// contains at least one Rate25 element, each name qualified by the namespace in the
		/// literal.
		/// </summary>
		private class seq1946_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, handed unchanged to the inner seq1947_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1946_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call starts an independent scan with its own inner enumerator.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Uses three states: 1 opens the inner filter, 2 scans it for matching nodes, 3
			/// disposes it and ends the walk.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1946_filter closure;
				/// <summary>
				/// Enumerator over the inner seq1947_filter; it is kept between calls so the scan
				/// can resume.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq1946_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts by opening the inner filter on the first MoveNext.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields each matching node once and returns false after the inner sequence is
				/// used up; later calls return false because state stays 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// State 2 is set first, so the break continues straight into the
								// scan.
								var2_filter = new seq1947_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Returning from inside this loop leaves state at 2 and the inner
								// enumerator on the node just yielded, so the next call resumes
								// the scan after that node; nodes that fail the test are skipped
								// without being yielded.
								while (var2_filter.MoveNext())
								{
									// Reads inside out: FilterElements with ScheduleDOA on the
									// current node, First of that, FilterElements with
									// IntangibleAssets on the result and First again, then Rate25,
									// and Exists decides whether the node is kept. Example: for a
									// node whose ScheduleDOA holds two IntangibleAssets elements,
									// only the first IntangibleAssets element is tested for
									// Rate25.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										// Yields the inner enumerator's current item as it is,
										// without building anything new.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Inner sequence exhausted: the close state disposes it and ends
								// the walk.
								state = 3;
								break;
							case 3:
								state = 0;
								// Disposes and clears the inner enumerator once the scan ends, so
								// a later Dispose finds the field null.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Passes the inner enumerator to MFEnumerator.Dispose and clears it, so abandoning
				/// a scan midway also covers it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq1947_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence that this filter reads.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1947_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an Enumerator of its own, with its own position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded, returned by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, returned by Position.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Filter object whose source the enumerator reads.
				/// </summary>
				private seq1947_filter closure;
				/// <summary>
				/// Inner enumerator kept between calls.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq1947_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts at state 1, as in the other enumerators here.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
			}
		}
	}
}
