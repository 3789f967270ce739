/*
 * Builds XML elements lazily by walking an input document, using a chain of nested enumerables.
 * The join enumerator first yields one element whose content never depends on the input. It then
 * works through fifteen blocks, and in each block it yields one more element for every node that
 * the block's filter keeps. Each filter reads from another filter: seq2828_filter picks ITR4
 * children that have ScheduleDPM, and seq2827_filter keeps those with a Rate50 under
 * PlantMachinery. seq2829_seq_ then reads a WDVFirstDay value from each kept node. Each enumerator
 * keeps a state number, the current item and a count of items yielded, and reads its inputs
 * through a closure reference to the enumerable that created it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Xml.Schema;
using System.IO.Compression;

using Altova.Mapforce;

using Altova;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2825_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call resumes from the saved state and keeps looping until it can return an
				/// element or reaches the end. A case that ends in break only changes the state and
				/// goes round the while loop again, while return true hands back one element. Each
				/// block uses three states: open the filter, yield once per match, then release.
				/// The first block uses 2, 4 and 5, and the second uses 7, 9 and 10.
				/// </summary>
				public bool MoveNext()
				{
				  // State 0 marks the end. Both paths that finish the sequence (states 72 and 75)
				  // set it before returning false.
				  while (state != 0)
				  {
				    switch (state)
				    {
				      case 1:
				        state = 2;
				        // This first element is yielded even when the input has no matching nodes.
				        // Its content is the closure's var2 and var3 nodes followed by the
				        // constant text from seq2826_seq_.
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2826_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
				         // pos counts the elements handed out, so Position reads 1 after this
				         // first return.
				         pos++;
				        return true;
				      case 2:
				        state = 4;
				        // State 4 is set before the test so that, when the input exists, the next
				        // loop pass goes straight into the yielding case. When the input is
				        // absent, state 7 skips this block without building any filter enumerator.
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 7;
				          break;
				        }
				        // Kept in a field rather than a local because MoveNext returns between
				        // matches and has to continue the same iteration when it re-enters state
				        // 4.
				        var5_filter = new seq2827_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 4:
				        // Each call takes one more match from the filter. When the filter runs
				        // out, state 5 releases it and moves on to the next block.
				        if (!var5_filter.MoveNext())
				        {
				          state = 5;
				          break;
				        }
				        // Yields one element per node the filter keeps. Its content comes from
				        // seq2829_seq_: var6, the shared var3, and a value read from the matched
				        // node. If the filter yields two nodes, this case returns true twice
				        // before state 5 is reached.
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2829_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var5_filter.Current));
				        pos++;
				        return true;
				      case 5:
				        state = 7;
				        // The filter is released as soon as its block ends rather than left for
				        // Dispose. Because of this, at most one block enumerator is open at any
				        // moment.
				        Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
				        var5_filter = null;
				        break;
				      case 7:
				        state = 9;
				        // Each block tests the same var4 input. Only the filter class and the
				        // first attribute node passed to the element content change from block to
				        // block.
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 12;
				          break;
				        }
				        // The second block reads through seq2830_filter, which applies the same
				        // Rate50 test as seq2827_filter to the nodes coming from seq2831_filter.
				        var7_filter = new seq2830_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 9:
				        if (!var7_filter.MoveNext())
				        {
				          state = 10;
				          break;
				        }
				        // Same shape as the first block, with var8 as the first content item of
				        // each element.
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2832_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var7_filter.Current));
				        pos++;
				        return true;
				      case 10:
				        state = 12;
				        Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
				        var7_filter = null;
				        break;
				      case 12:
				        state = 14;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 17;
				          break;
				        }
				        // From here on, each block repeats the open, yield and release pattern.
				        // The state numbers go up by five per block and each block gets its own
				        // filter class.
				        var9_filter = new seq2833_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 14:
				        if (!var9_filter.MoveNext())
				        {
				          state = 15;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2835_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var9_filter.Current));
				        pos++;
				        return true;
				      case 15:
				        state = 17;
				        Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
				        var9_filter = null;
				        break;
				      case 17:
				        state = 19;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 22;
				          break;
				        }
				        var11_filter = new seq2836_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 19:
				        if (!var11_filter.MoveNext())
				        {
				          state = 20;
				          break;
				        }
				        // The fourth block passes var12. Every block keeps var3 as the second
				        // content item and the matched node as the source of the rest.
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2838_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter.Current));
				        pos++;
				        return true;
				      case 20:
				        state = 22;
				        Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
				        var11_filter = null;
				        break;
				      case 22:
				        state = 24;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 27;
				          break;
				        }
				        var13_filter = new seq2839_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 24:
				        if (!var13_filter.MoveNext())
				        {
				          state = 25;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2841_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter.Current));
				        pos++;
				        return true;
				      case 25:
				        state = 27;
				        Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
				        var13_filter = null;
				        break;
				      case 27:
				        state = 29;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 32;
				          break;
				        }
				        var15_filter = new seq2842_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 29:
				        if (!var15_filter.MoveNext())
				        {
				          state = 30;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2844_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var15_filter.Current));
				        pos++;
				        return true;
				      case 30:
				        state = 32;
				        Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
				        var15_filter = null;
				        break;
				      case 32:
				        state = 34;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 37;
				          break;
				        }
				        var17_filter = new seq2845_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 34:
				        if (!var17_filter.MoveNext())
				        {
				          state = 35;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2847_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var17_filter.Current));
				        pos++;
				        return true;
				      case 35:
				        state = 37;
				        Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
				        var17_filter = null;
				        break;
				      case 37:
				        state = 39;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 42;
				          break;
				        }
				        var19_filter = new seq2848_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 39:
				        if (!var19_filter.MoveNext())
				        {
				          state = 40;
				          break;
				        }
				        // The eighth block passes var20. Blocks run strictly in order, so all of
				        // one block's elements come before any of the next block's.
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2850_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var19_filter.Current));
				        pos++;
				        return true;
				      case 40:
				        state = 42;
				        Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
				        var19_filter = null;
				        break;
				      case 42:
				        state = 44;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 47;
				          break;
				        }
				        var21_filter = new seq2851_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 44:
				        if (!var21_filter.MoveNext())
				        {
				          state = 45;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2853_seq_(closure.var22_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var21_filter.Current));
				        pos++;
				        return true;
				      case 45:
				        state = 47;
				        Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
				        var21_filter = null;
				        break;
				      case 47:
				        state = 49;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 52;
				          break;
				        }
				        var23_filter = new seq2854_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 49:
				        if (!var23_filter.MoveNext())
				        {
				          state = 50;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2856_seq_(closure.var24_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var23_filter.Current));
				        pos++;
				        return true;
				      case 50:
				        state = 52;
				        Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
				        var23_filter = null;
				        break;
				      case 52:
				        state = 54;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 57;
				          break;
				        }
				        var25_filter = new seq2857_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 54:
				        if (!var25_filter.MoveNext())
				        {
				          state = 55;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2859_seq_(closure.var26_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var25_filter.Current));
				        pos++;
				        return true;
				      case 55:
				        state = 57;
				        Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
				        var25_filter = null;
				        break;
				      case 57:
				        state = 59;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 62;
				          break;
				        }
				        var27_filter = new seq2860_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 59:
				        if (!var27_filter.MoveNext())
				        {
				          state = 60;
				          break;
				        }
				        // The twelfth block uses var28. The join does not compare matches across
				        // blocks, so a node kept by several filters produces one element in each
				        // of those blocks.
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2862_seq_(closure.var28_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var27_filter.Current));
				        pos++;
				        return true;
				      case 60:
				        state = 62;
				        Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
				        var27_filter = null;
				        break;
				      case 62:
				        state = 64;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 67;
				          break;
				        }
				        var29_filter = new seq2863_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 64:
				        if (!var29_filter.MoveNext())
				        {
				          state = 65;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2865_seq_(closure.var30_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var29_filter.Current));
				        pos++;
				        return true;
				      case 65:
				        state = 67;
				        Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
				        var29_filter = null;
				        break;
				      case 67:
				        state = 69;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          state = 72;
				          break;
				        }
				        var31_filter = new seq2866_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 69:
				        if (!var31_filter.MoveNext())
				        {
				          state = 70;
				          break;
				        }
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2868_seq_(closure.var32_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var31_filter.Current));
				        pos++;
				        return true;
				      case 70:
				        state = 72;
				        Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
				        var31_filter = null;
				        break;
				      case 72:
				        state = 74;
				        if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
				        {
				          // The last block has no following block to skip to. If the input is
				          // absent, the sequence ends here directly.
				          state = 0;
				          return false;
				        }
				        var33_filter = new seq2869_filter(closure.var4_filter_elements_qname).GetEnumerator();
				        break;
				      case 74:
				        if (!var33_filter.MoveNext())
				        {
				          state = 75;
				          break;
				        }
				        // Last block, using var34 as the first content item.
				        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2871_seq_(closure.var34_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var33_filter.Current));
				        pos++;
				        return true;
				      case 75:
				        // Once the final filter is released the sequence is finished. Any later
				        // MoveNext call sees state 0 and returns false.
				        state = 0;
				        Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
				        var33_filter = null;
				        return false;
				    }
				  }
				  // Reached only when MoveNext is called while state is already 0, either after
				  // the end or after Reset.
				  return false;
				}
				/// <summary>
				/// Releases whichever block filter is still open if enumeration stops early. All
				/// fifteen fields are cleared afterwards so the enumerator keeps no reference to
				/// them.
				/// </summary>
				public void Dispose()
				{
				  Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
				  var5_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
				  var7_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
				  var9_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
				  var11_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
				  var13_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
				  var15_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
				  var17_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
				  var19_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
				  var21_filter = null;
				  Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
				  var23_filter = null;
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
				}
			}
		}
		
		/// <summary>
		/// Supplies the three content items for the join's first element: the two nodes given to
		/// the constructor, then a fixed text value.
		/// </summary>
		private class seq2826_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2826_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				/// <summary>
				/// Holds the item for the last successful MoveNext; it is not cleared when the
				/// sequence ends.
				/// </summary>
				private object current;
				int pos;
				seq2826_seq_ closure;
				public Enumerator(seq2826_seq_ closure)
				{
				  this.closure = closure;
				}
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the first node.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Setting state to 0 makes the next MoveNext return false at once. Reset therefore
				/// ends the sequence rather than starting it again.
				/// </summary>
				public void Reset()
				{
				  state = 0;
				  pos = 0;
				}
				/// <summary>
				/// The number of items yielded so far: 1, 2, then 3.
				/// </summary>
				public int Position
				{
				  get { return pos; }
				}
				public object Current
				{
				  get { return current; }
				}
				/// <summary>
				/// Yields exactly three items, one per call, and goes to state 0 after the third.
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
				        // The decimal 50 is converted to double and then to string, so this item
				        // is the same for every input.
				        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(50M));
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
		/// Narrows the nodes from seq2828_filter to those that contain ScheduleDPM, then
		/// PlantMachinery, then Rate50. Only the first match is followed at each of the first two
		/// steps.
		/// </summary>
		private class seq2827_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2827_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos;
				seq2827_filter closure;
				/// <summary>
				/// Upstream enumerator, held across calls so the scan can pick up after the last
				/// match.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2827_filter closure)
				{
				  this.closure = closure;
				}
				int state = 1;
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
				  {
				    switch (state)
				    {
				      case 1:
				        state = 2;
				        // The upstream filter is created on the first MoveNext, not in the
				        // constructor, so nothing is read until enumeration begins.
				        var2_filter = new seq2828_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        break;
				      case 2:
				        // Non-matching nodes are skipped inside this single call. A match returns
				        // at once, and the next call re-enters state 2 and continues the same
				        // upstream scan.
				        while (var2_filter.MoveNext())
				        {
				          // A node is kept only if its first ScheduleDPM has a first
				          // PlantMachinery that contains a Rate50. If the first PlantMachinery
				          // lacks Rate50, the node is dropped even when a later PlantMachinery has
				          // one.
				          if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
				          {
				            current = var2_filter.Current;
				            pos++;
				            return true;
				          }
				        }
				        // Once upstream is exhausted, state 3 releases it and ends the sequence in
				        // a separate pass.
				        state = 3;
				        break;
				      case 3:
				        state = 0;
				        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				        var2_filter = null;
				        return false;
				    }
				  }
				  return false;
				}
				public void Dispose()
				{
				  // Covers an early stop while the upstream scan is still open.
				  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				  var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Looks only at the first node of its input, takes that node's ITR4 children (in the ITR4
		/// namespace), and keeps those with a ScheduleDPM child.
		/// </summary>
		private class seq2828_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2828_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos;
				seq2828_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children, kept across calls while matches are handed
				/// out one at a time.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq2828_filter closure)
				{
				  this.closure = closure;
				}
				int state = 1;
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
				  {
				    switch (state)
				    {
				      case 1:
				        state = 2;
				        // Only the first input item is searched. Any further items in the input
				        // sequence are never visited.
				        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				        break;
				      case 2:
				        while (var2_filter_elements_qname.MoveNext())
				        {
				          // An ITR4 child with no ScheduleDPM child is skipped without yielding
				          // anything.
				          if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
				          {
				            current = var2_filter_elements_qname.Current;
				            pos++;
				            return true;
				          }
				        }
				        state = 3;
				        break;
				      // Releases the child enumerator and ends the sequence. Later calls return
				      // false because state is 0.
				      case 3:
				        state = 0;
				        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				        var2_filter_elements_qname = null;
				        return false;
				    }
				  }
				  return false;
				}
				public void Dispose()
				{
				  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				  var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Content for one element of the join's first filtered block: two fixed nodes, then a
		/// number taken from the matched node.
		/// </summary>
		private class seq2829_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node kept by seq2827_filter for the element being built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2829_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
				seq2829_seq_ closure;
				public Enumerator(seq2829_seq_ closure)
				{
				  this.closure = closure;
				}
				int state = 1;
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
				/// Yields three items, one per call, in the same order as seq2826_seq_. Only the
				/// third item differs.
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
				        // Follows ScheduleDPM, PlantMachinery, Rate50, DepreciationDetail and
				        // WDVFirstDay, taking the first element at each step, and reads its text.
				        // The text is parsed as a decimal and passed through integer and
				        // unsigned-long types before it is turned back into text. Only a whole
				        // number can come out: text 1500 gives the string form of 1500. The path
				        // is evaluated only when this third item is requested.
				        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Same Rate50 test as seq2827_filter, applied to the nodes from seq2831_filter. The join
		/// uses it for its second block.
		/// </summary>
		private class seq2830_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2830_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos;
				seq2830_filter closure;
				/// <summary>
				/// Enumerator over seq2831_filter's output, kept between calls.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2830_filter closure)
				{
				  this.closure = closure;
				}
				int state = 1;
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
				  {
				    switch (state)
				    {
				      case 1:
				        state = 2;
				        // The source is created on the first MoveNext, so building the filter
				        // reads nothing.
				        var2_filter = new seq2831_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        break;
				      case 2:
				        while (var2_filter.MoveNext())
				        {
				          // Keeps a node only if the first ScheduleDPM's first PlantMachinery
				          // contains a Rate50.
				          if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
				          {
				            current = var2_filter.Current;
				            pos++;
				            return true;
				          }
				        }
				        // No more upstream nodes, so state 3 releases the enumerator and then
				        // reports the end.
				        state = 3;
				        break;
				      case 3:
				        state = 0;
				        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				        var2_filter = null;
				        return false;
				    }
				  }
				  return false;
				}
				public void Dispose()
				{
				  // Releases the upstream enumerator if enumeration stops before state 3 is
				  // reached.
				  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				  var2_filter = null;
				}
			}
		}
		
		private partial class seq2831_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed over by the join, read by the enumerator through its closure
			/// field.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2831_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item for the last successful MoveNext, returned by Current.
				/// </summary>
				private object current;
				int pos;
				seq2831_filter closure;
				/// <summary>
				/// Enumerator field of the same type the other filters use to resume a scan between
				/// calls.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq2831_filter closure)
				{
				  this.closure = closure;
				}
				/// <summary>
				/// Starts at 1, matching the other enumerators in this class family.
				/// </summary>
				int state = 1;
				public void Reset()
				{
				  // After this call, state 0 makes further MoveNext calls report no items instead
				  // of restarting.
				  state = 0;
				  pos = 0;
				}
				/// <summary>
				/// The count of items handed out so far, which is 0 before the first MoveNext.
				/// </summary>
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
	}
}
