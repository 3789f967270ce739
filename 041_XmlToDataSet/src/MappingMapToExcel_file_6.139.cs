/*
 * Builds a lazily evaluated sequence of XML elements by running fifteen filter-and-create passes,
 * one after another, over the same input node set. The seq1650_join enumerator is a resumable
 * state machine. Each MoveNext jumps by its state number back to the pass and loop it left, pulls
 * the next node from that pass's filter, wraps it with Altova.Functions.Core.CreateElement and
 * returns. The first pass filters with seq1651_filter, which wraps seq1652_filter, and builds
 * element content with seq1653_seq_; later passes use their own numbered filter and content
 * classes with a different attribute node each. Each enumerator keeps its own state, position and
 * current item, while the constructor arguments live on the enumerable and are shared by every
 * enumerator it hands out.
 */
using System.Xml.XPath;
using System.Collections;
using Altova.Types;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		  
		  private partial class seq1650_join : System.Collections.IEnumerable
		  {
		    
		    /// <summary>
		    /// Only stores its arguments; nothing is read until an enumerator is asked for its
		    /// first item. var1 is the node set read by every pass, and var3 and var5 are the
		    /// element name and the second name shared by all passes (in seq1653_seq_ var5 names
		    /// the attribute given the value "n"). The fifteen attribute nodes var4, var7, var9
		    /// through var33 each go to exactly one pass, in that order.
		    /// </summary>
		    public seq1650_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname)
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
		    /// Each call gives a fresh enumerator starting at state 1, so several walks over the
		    /// same join can run side by side without sharing progress.
		    /// </summary>
		    public System.Collections.IEnumerator GetEnumerator()
		    {
		      return new Enumerator(this);
		    }
		    private class Enumerator : Altova.Mapforce.IMFEnumerator
		    {
		      /// <summary>
		      /// Last item yielded; MoveNext does not clear it when it returns false.
		      /// </summary>
		      private object current;
		      
		      /// <summary>
		      /// Number of items yielded so far, so Position is 1 after the first successful
		      /// MoveNext.
		      /// </summary>
		      private int pos;
		      /// <summary>
		      /// 1 means not started and 0 means finished. Every other value names where the next
		      /// MoveNext resumes, in triples per pass: for the first pass, 3 means inside the
		      /// loop, 4 means filter exhausted, and 6 means go on to the second pass.
		      /// </summary>
		      private int state = 1;
		      /// <summary>
		      /// The enumerable that created this enumerator, read for the input node set, the two
		      /// names and the attribute nodes.
		      /// </summary>
		      private seq1650_join closure;
		      
		      /// <summary>
		      /// One enumerator per pass. Each is created when its pass starts and set back to null
		      /// when that pass is exhausted, so at most one of them is open at a time.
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
		  
		      public Enumerator(seq1650_join closure)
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
		        get {
		          return pos;
		        }
		      }
		      
		      public object Current
		      {
		        get {
		          return current;
		        }
		      }
		      
		      /// <summary>
		      /// Runs until it yields one element or reaches the end. The while and switch exist
		      /// only to dispatch to a label. Every path below either returns or, for state 1,
		      /// falls through to the start of the first pass.
		      /// </summary>
		      public bool MoveNext()
		      {
		        while (state != 0)
		        {
		          switch (state)
		          {
		          // State 1 leaves the switch and runs the code below it, which opens the first
		          // pass.
		          case 1:break;
		          case 3: goto label0;
		          case 4: goto label1;
		          case 6: goto label2;
		          case 8: goto label3;
		          case 9: goto label4;
		          case 11: goto label5;
		          case 13: goto label6;
		          case 14: goto label7;
		          case 16: goto label8;
		          case 18: goto label9;
		          case 19: goto label10;
		          case 21: goto label11;
		          case 23: goto label12;
		          case 24: goto label13;
		          case 26: goto label14;
		          case 28: goto label15;
		          case 29: goto label16;
		          case 31: goto label17;
		          case 33: goto label18;
		          case 34: goto label19;
		          case 36: goto label20;
		          case 38: goto label21;
		          case 39: goto label22;
		          case 41: goto label23;
		          case 43: goto label24;
		          case 44: goto label25;
		          case 46: goto label26;
		          case 48: goto label27;
		          case 49: goto label28;
		          case 51: goto label29;
		          case 53: goto label30;
		          case 54: goto label31;
		          case 56: goto label32;
		          case 58: goto label33;
		          case 59: goto label34;
		          case 61: goto label35;
		          case 63: goto label36;
		          case 64: goto label37;
		          case 66: goto label38;
		          case 68: goto label39;
		          case 69: goto label40;
		          case 71: goto label41;
		          case 73: goto label42;
		          case 74: goto label43;
		          default: continue;
		          }
		          // The state is set before each step, so a return from inside this pass makes the
		          // next call resume at label0.
		          state = 3;
		          // An empty input node set skips the whole pass by jumping to the next pass's
		          // start. Every pass repeats this test on the same input, so an empty input skips
		          // all fifteen passes and the first MoveNext returns false.
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 6;
		            goto label2;
		          }
		          // seq1651_filter yields only those ITR6 elements of the input that lead to a
		          // Rate100 element. Its enumerator is kept in a field so the pass can be resumed
		          // between calls.
		          var2_filter = new seq1651_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label0:
		          state = 3;
		          // When the filter is exhausted, state 4 is set and control falls straight
		          // through to label1, which closes this pass and moves on.
		          if (!var2_filter.MoveNext())
		          {
		            state = 4;
		          }
		          else
		          {
		            // Builds one element named var3 whose content is the three-item sequence of
		            // seq1653_seq_: attribute node var4, a new var5 attribute, and a value read
		            // from the current ITR6 element. State stays 3, so the next call pulls the
		            // following node.
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1653_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
		            pos++;
		            return true;
		          }
		          label1:
		          state = 6;
		          // Releasing the exhausted filter and nulling the field marks this pass as closed
		          // before the next one opens.
		          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		          var2_filter = null;
		          // Second pass: the same steps as the first, but with seq1654_filter,
		          // seq1656_seq_ and attribute node var7. It resumes from states 8 and 9 and is
		          // entered from state 6.
		          label2:
		          state = 8;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 11;
		            goto label5;
		          }
		          var6_filter = new seq1654_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label3:
		          state = 8;
		          if (!var6_filter.MoveNext())
		          {
		            state = 9;
		          }
		          else
		          {
		            // Same element name var3 and second name var5 as the first pass; only the
		            // attribute node and the content class differ.
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1656_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
		            pos++;
		            return true;
		          }
		          label4:
		          state = 11;
		          Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
		          var6_filter = null;
		          // Third pass, using seq1657_filter, seq1659_seq_ and var9. It resumes from
		          // states 13 and 14 and is entered from state 11.
		          label5:
		          state = 13;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 16;
		            goto label8;
		          }
		          var8_filter = new seq1657_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label6:
		          state = 13;
		          if (!var8_filter.MoveNext())
		          {
		            state = 14;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1659_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
		            pos++;
		            return true;
		          }
		          label7:
		          state = 16;
		          Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
		          var8_filter = null;
		          // Fourth pass, using seq1660_filter and var11, with states 18, 19 and 21.
		          label8:
		          state = 18;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 21;
		            goto label11;
		          }
		          var10_filter = new seq1660_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label9:
		          state = 18;
		          if (!var10_filter.MoveNext())
		          {
		            state = 19;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1662_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter.Current));
		            pos++;
		            return true;
		          }
		          label10:
		          state = 21;
		          Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
		          var10_filter = null;
		          // Fifth pass, using seq1663_filter and var13, with states 23, 24 and 26.
		          label11:
		          state = 23;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 26;
		            goto label14;
		          }
		          var12_filter = new seq1663_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label12:
		          state = 23;
		          if (!var12_filter.MoveNext())
		          {
		            state = 24;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1665_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter.Current));
		            pos++;
		            return true;
		          }
		          label13:
		          state = 26;
		          Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
		          var12_filter = null;
		          label14:
		          state = 28;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 31;
		            goto label17;
		          }
		          var14_filter = new seq1666_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label15:
		          state = 28;
		          if (!var14_filter.MoveNext())
		          {
		            state = 29;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1668_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter.Current));
		            pos++;
		            return true;
		          }
		          label16:
		          state = 31;
		          Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
		          var14_filter = null;
		          // Seventh pass, using seq1669_filter and var17, with states 33, 34 and 36.
		          label17:
		          state = 33;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 36;
		            goto label20;
		          }
		          var16_filter = new seq1669_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label18:
		          state = 33;
		          if (!var16_filter.MoveNext())
		          {
		            state = 34;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1671_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter.Current));
		            pos++;
		            return true;
		          }
		          label19:
		          state = 36;
		          Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
		          var16_filter = null;
		          label20:
		          state = 38;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 41;
		            goto label23;
		          }
		          var18_filter = new seq1672_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label21:
		          state = 38;
		          if (!var18_filter.MoveNext())
		          {
		            state = 39;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1674_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter.Current));
		            pos++;
		            return true;
		          }
		          label22:
		          state = 41;
		          Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
		          var18_filter = null;
		          // Ninth pass, using seq1675_filter and var21, with states 43, 44 and 46.
		          label23:
		          state = 43;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 46;
		            goto label26;
		          }
		          var20_filter = new seq1675_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label24:
		          state = 43;
		          if (!var20_filter.MoveNext())
		          {
		            state = 44;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1677_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter.Current));
		            pos++;
		            return true;
		          }
		          label25:
		          state = 46;
		          Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
		          var20_filter = null;
		          label26:
		          state = 48;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 51;
		            goto label29;
		          }
		          var22_filter = new seq1678_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label27:
		          state = 48;
		          if (!var22_filter.MoveNext())
		          {
		            state = 49;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1680_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter.Current));
		            pos++;
		            return true;
		          }
		          label28:
		          state = 51;
		          Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
		          var22_filter = null;
		          // Eleventh pass, using seq1681_filter and var25, with states 53, 54 and 56.
		          label29:
		          state = 53;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 56;
		            goto label32;
		          }
		          var24_filter = new seq1681_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label30:
		          state = 53;
		          if (!var24_filter.MoveNext())
		          {
		            state = 54;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1683_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var24_filter.Current));
		            pos++;
		            return true;
		          }
		          label31:
		          state = 56;
		          Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
		          var24_filter = null;
		          label32:
		          state = 58;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 61;
		            goto label35;
		          }
		          var26_filter = new seq1684_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label33:
		          state = 58;
		          if (!var26_filter.MoveNext())
		          {
		            state = 59;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1686_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var26_filter.Current));
		            pos++;
		            return true;
		          }
		          label34:
		          state = 61;
		          Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
		          var26_filter = null;
		          // Thirteenth pass, using seq1687_filter and var29, with states 63, 64 and 66.
		          label35:
		          state = 63;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 66;
		            goto label38;
		          }
		          var28_filter = new seq1687_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label36:
		          state = 63;
		          if (!var28_filter.MoveNext())
		          {
		            state = 64;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1689_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var28_filter.Current));
		            pos++;
		            return true;
		          }
		          label37:
		          state = 66;
		          Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
		          var28_filter = null;
		          label38:
		          state = 68;
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 71;
		            goto label41;
		          }
		          var30_filter = new seq1690_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label39:
		          state = 68;
		          if (!var30_filter.MoveNext())
		          {
		            state = 69;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1692_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var30_filter.Current));
		            pos++;
		            return true;
		          }
		          label40:
		          state = 71;
		          Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
		          var30_filter = null;
		          // Fifteenth and last pass, using seq1693_filter, seq1695_seq_ and var33, with
		          // states 73 and 74.
		          label41:
		          state = 73;
		          // The last pass has no next pass to jump to, so an empty input ends the
		          // enumeration here with state 0.
		          if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
		          {
		            state = 0;
		            return false;
		          }
		          var32_filter = new seq1693_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label42:
		          state = 73;
		          if (!var32_filter.MoveNext())
		          {
		            state = 74;
		          }
		          else
		          {
		            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq1695_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var32_filter.Current));
		            pos++;
		            return true;
		          }
		          // Once the fifteenth filter is exhausted the enumeration is finished. State 0
		          // makes any later MoveNext skip the loop and return false.
		          label43:
		          state = 0;
		          Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
		          var32_filter = null;
		          return false;
		        }
		        // Reached when MoveNext is called with state already 0.
		        return false;
		      }
		      /// <summary>
		      /// Releases whichever pass filter is still open when the caller stops before the end.
		      /// The fields of passes that already finished are null by then.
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
		  /// Keeps only those items of seq1652_filter whose first ScheduleDPM child has a first
		  /// PlantMachinery child with at least one Rate100 child. The input node set is handed on
		  /// unchanged to seq1652_filter.
		  /// </summary>
		  private class seq1651_filter : System.Collections.IEnumerable
		  {
		    
		    private System.Collections.IEnumerable var1_filter_elements_qname;
		    
		    public seq1651_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		      
		      private int pos;
		      /// <summary>
		      /// 1 means not started, 2 inside the scan, 3 scan exhausted, and 0 finished.
		      /// </summary>
		      private int state = 1;
		      private seq1651_filter closure;
		      
		      /// <summary>
		      /// Enumerator over seq1652_filter, opened on the first MoveNext and released when the
		      /// scan ends.
		      /// </summary>
		      private System.Collections.IEnumerator var2_filter;
		  
		      public Enumerator(seq1651_filter closure)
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
		        get {
		          return pos;
		        }
		      }
		      
		      public object Current
		      {
		        get {
		          return current;
		        }
		      }
		      
		      /// <summary>
		      /// Scans forward until a matching item appears and yields it with state still 2, so
		      /// the next call continues the same scan. After the last item it releases the inner
		      /// enumerator and returns false.
		      /// </summary>
		      public bool MoveNext()
		      {
		        while (state != 0)
		        {
		          switch (state)
		          {
		          case 1:break;
		          case 2: goto label0;
		          case 3: goto label1;
		          default: continue;
		          }
		          state = 2;
		          var2_filter = new seq1652_filter(closure.var1_filter_elements_qname).GetEnumerator();
		          label0:
		          while (true)
		          {
		            state = 2;
		            if (!var2_filter.MoveNext())
		            {
		              state = 3;
		              goto label1;
		            }
		            // Only the first element is taken at the ScheduleDPM and PlantMachinery
		            // levels. An item whose first PlantMachinery has no Rate100 is dropped even if
		            // a later PlantMachinery has one.
		            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
		              break;
		            state = 2;
		          }
		          // The matching ITR6 element itself is yielded, not the Rate100 element found
		          // under it.
		          current = var2_filter.Current;
		          pos++;
		          return true;
		          // Reached when the inner scan ends. The inner enumerator is released here so it
		          // is not left open when the caller reads to the end.
		          label1:
		          state = 0;
		          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		          var2_filter = null;
		          return false;
		        }
		        return false;
		      }
		      /// <summary>
		      /// Covers a caller that stops before the scan ends.
		      /// </summary>
		      public void Dispose()
		      {
		        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		        var2_filter = null;
		      }
		      
		    }
		    
		  }
		  
		  /// <summary>
		  /// Takes the first item of the input node set, lists its ITR6 child elements in order,
		  /// and yields only those with at least one ScheduleDPM child.
		  /// </summary>
		  private class seq1652_filter : System.Collections.IEnumerable
		  {
		    
		    private System.Collections.IEnumerable var1_filter_elements_qname;
		    
		    public seq1652_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		      
		      private int pos;
		      /// <summary>
		      /// Same meaning as in seq1651_filter: 1 not started, 2 scanning, 3 exhausted, 0
		      /// finished.
		      /// </summary>
		      private int state = 1;
		      private seq1652_filter closure;
		      
		      /// <summary>
		      /// Enumerator over the ITR6 children, held between calls so the scan resumes where it
		      /// stopped.
		      /// </summary>
		      private System.Collections.IEnumerator var2_filter_elements_qname;
		  
		      public Enumerator(seq1652_filter closure)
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
		        get {
		          return pos;
		        }
		      }
		      
		      public object Current
		      {
		        get {
		          return current;
		        }
		      }
		      
		      public bool MoveNext()
		      {
		        while (state != 0)
		        {
		          switch (state)
		          {
		          case 1:break;
		          case 2: goto label0;
		          case 3: goto label1;
		          default: continue;
		          }
		          state = 2;
		          // Only the first input node is searched; any further nodes in the input node set
		          // are ignored.
		          var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		          label0:
		          while (true)
		          {
		            state = 2;
		            if (!var2_filter_elements_qname.MoveNext())
		            {
		              state = 3;
		              goto label1;
		            }
		            // A match breaks out of the scan with state left at 2, so the next call
		            // re-enters at label0 and moves past this element.
		            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
		              break;
		            state = 2;
		          }
		          current = var2_filter_elements_qname.Current;
		          pos++;
		          return true;
		          // The child scan is done, so the enumerator is released and the sequence ends.
		          label1:
		          state = 0;
		          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		          var2_filter_elements_qname = null;
		          return false;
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
		  /// Content for one element of the first pass: exactly three items in fixed order. These
		  /// are the given attribute node, a new attribute named var2 with the value "n", and a
		  /// text value read from var3_current.
		  /// </summary>
		  private class seq1653_seq_ : System.Collections.IEnumerable
		  {
		    
		    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    private Altova.Types.QName var2_create_qname;
		    /// <summary>
		    /// An ITR6 element yielded by seq1651_filter in the join; only the third item reads it.
		    /// </summary>
		    private Altova.Mapforce.IMFNode var3_current;
		    
		    public seq1653_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		      
		      private int pos;
		      /// <summary>
		      /// Counts through the three items: 1, 2 and 3 name the item to produce next, and 0
		      /// means all three have been produced.
		      /// </summary>
		      private int state = 1;
		      private seq1653_seq_ closure;
		      
		  
		      public Enumerator(seq1653_seq_ closure)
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
		        get {
		          return pos;
		        }
		      }
		      
		      public object Current
		      {
		        get {
		          return current;
		        }
		      }
		      
		      public bool MoveNext()
		      {
		        while (state != 0)
		        {
		          switch (state)
		          {
		          case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
		          // A new attribute is created on every enumeration, named by var2 and holding the
		          // boxed string "n".
		          case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
		          // Follows ScheduleDPM, PlantMachinery, Rate100, DepreciationDetail and
		          // WDVFirstDay, taking the first element at each step. It parses the WDVFirstDay
		          // text as a decimal, passes it through integer, unsigned long, decimal and
		          // double conversions, and yields the double as text. For text 1500 the number
		          // stays 1500 through each numeric step. Setting state 0 before returning makes
		          // this the last item.
		          case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))); pos++; return true;
		          }
		        }
		        // Reached only once state is 0, after the third item.
		        return false;
		      }
		      /// <summary>
		      /// Nothing to release: this enumerator opens no inner enumerators.
		      /// </summary>
		      public void Dispose()
		      {
		      }
		      
		    }
		    
		  }
		  
		  private partial class seq1654_filter : System.Collections.IEnumerable
		  {
		    
		    /// <summary>
		    /// Input node set for the second pass, handed over by the join as the same var1 the
		    /// other passes receive.
		    /// </summary>
		    private System.Collections.IEnumerable var1_filter_elements_qname;
		    
		    public seq1654_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		      
		      this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
		    /// <summary>
		    /// Each call returns a new enumerator over the same stored node set, with its own state
		    /// and position.
		    /// </summary>
		    public System.Collections.IEnumerator GetEnumerator()
		    {
		      return new Enumerator(this);
		    }
		    private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		    {
		      private object current;
		      
		      private int pos;
		      /// <summary>
		      /// Starts at 1, the not-started state, as in the other enumerators.
		      /// </summary>
		      private int state = 1;
		      private seq1654_filter closure;
		      
		      private System.Collections.IEnumerator var2_filter;
		  
		      public Enumerator(seq1654_filter closure)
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
		        get {
		          return pos;
		        }
		      }
		      
		      public object Current
		      {
		        get {
		          return current;
		        }
		      }
		      
		    }
		    
		  }
		}
}
