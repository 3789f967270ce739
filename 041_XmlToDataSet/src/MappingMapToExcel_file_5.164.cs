/*
 * Builds a fixed run of 67 elements: each MoveNext of the seq1774_seq_ enumerator calls
 * Core.CreateElement with the same name node (closure.var1_create_qname) and a new content
 * sequence object. seq1775_seq_ through seq1780_seq_ each store the two IMFNode values given to
 * their constructor and enumerate exactly three items: the first node, the second node, then a
 * string literal fixed in that type. In every one of the 67 cases the first node is
 * closure.var2_create_attribute_qname and the second is a per-element node var3 through var69, so
 * elements differ only in that node, the content type and its literal. Every enumerator here
 * follows one pattern: an int state picks the next item, pos counts items yielded, and state 0
 * ends the run. Enumerators share nothing but the closure fields, which they only read.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Altova.Mapforce;
using Altova.Functions;
using Console = System.Console;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5:Altova.TraceProvider
	{
		#region Nested class seq1774_seq_
		private partial class seq1774_seq_: IEnumerable
		{
			#region Nested class Enumerator
			private partial class Enumerator: IMFEnumerator
			{
				#region Variables and constructor
				/// <summary>
				/// Yields one element per call across states 1 to 67: case k builds
				/// seq(1774+k)_seq_ from closure.var2_create_attribute_qname and
				/// closure.var(k+2)_create_attribute_qname, sets state to k+1 and returns true. For
				/// example, the first call (state 1) uses seq1775_seq_ with var3, and the 67th call
				/// (state 67) uses seq1841_seq_ with var69 and sets state to 0, so the 68th call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// only matters as the state 0 test that stops a finished enumerator.
					while (state != 0)
					{
						switch (state)
						{
							// State moves on before Core.CreateElement runs, so if that call
							// throws, state is already 2 while pos is unchanged, and a further
							// MoveNext continues with the second element.
							case 1:
								state = 2;
								// A new content object is built on each call rather than cached,
								// so every yielded element gets its own sequence instance; only
								// the name node var1_create_qname is the same object in all 67
								// calls.
								current = Core.CreateElement(closure.var1_create_qname,new seq1775_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname)) ;
								// pos counts elements yielded: 1 after this first case, 67 after
								// the last one.
								pos ++ ;
								return true;
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname,new seq1776_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname,new seq1777_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname,new seq1778_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname,new seq1779_seq_(closure.var2_create_attribute_qname,closure.var7_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname,new seq1780_seq_(closure.var2_create_attribute_qname,closure.var8_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname,new seq1781_seq_(closure.var2_create_attribute_qname,closure.var9_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname,new seq1782_seq_(closure.var2_create_attribute_qname,closure.var10_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 9:
								state = 10;
								current = Core.CreateElement(closure.var1_create_qname,new seq1783_seq_(closure.var2_create_attribute_qname,closure.var11_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 10:
								state = 11;
								current = Core.CreateElement(closure.var1_create_qname,new seq1784_seq_(closure.var2_create_attribute_qname,closure.var12_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 11:
								state = 12;
								current = Core.CreateElement(closure.var1_create_qname,new seq1785_seq_(closure.var2_create_attribute_qname,closure.var13_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 12:
								state = 13;
								current = Core.CreateElement(closure.var1_create_qname,new seq1786_seq_(closure.var2_create_attribute_qname,closure.var14_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 13:
								state = 14;
								current = Core.CreateElement(closure.var1_create_qname,new seq1787_seq_(closure.var2_create_attribute_qname,closure.var15_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 14:
								state = 15;
								current = Core.CreateElement(closure.var1_create_qname,new seq1788_seq_(closure.var2_create_attribute_qname,closure.var16_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 15:
								state = 16;
								current = Core.CreateElement(closure.var1_create_qname,new seq1789_seq_(closure.var2_create_attribute_qname,closure.var17_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 16:
								state = 17;
								current = Core.CreateElement(closure.var1_create_qname,new seq1790_seq_(closure.var2_create_attribute_qname,closure.var18_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 17:
								state = 18;
								current = Core.CreateElement(closure.var1_create_qname,new seq1791_seq_(closure.var2_create_attribute_qname,closure.var19_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 18:
								state = 19;
								current = Core.CreateElement(closure.var1_create_qname,new seq1792_seq_(closure.var2_create_attribute_qname,closure.var20_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 19:
								state = 20;
								current = Core.CreateElement(closure.var1_create_qname,new seq1793_seq_(closure.var2_create_attribute_qname,closure.var21_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 20:
								state = 21;
								current = Core.CreateElement(closure.var1_create_qname,new seq1794_seq_(closure.var2_create_attribute_qname,closure.var22_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 21:
								state = 22;
								current = Core.CreateElement(closure.var1_create_qname,new seq1795_seq_(closure.var2_create_attribute_qname,closure.var23_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 22:
								state = 23;
								current = Core.CreateElement(closure.var1_create_qname,new seq1796_seq_(closure.var2_create_attribute_qname,closure.var24_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 23:
								state = 24;
								current = Core.CreateElement(closure.var1_create_qname,new seq1797_seq_(closure.var2_create_attribute_qname,closure.var25_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 24:
								state = 25;
								current = Core.CreateElement(closure.var1_create_qname,new seq1798_seq_(closure.var2_create_attribute_qname,closure.var26_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 25:
								state = 26;
								current = Core.CreateElement(closure.var1_create_qname,new seq1799_seq_(closure.var2_create_attribute_qname,closure.var27_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 26:
								state = 27;
								current = Core.CreateElement(closure.var1_create_qname,new seq1800_seq_(closure.var2_create_attribute_qname,closure.var28_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 27:
								state = 28;
								current = Core.CreateElement(closure.var1_create_qname,new seq1801_seq_(closure.var2_create_attribute_qname,closure.var29_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 28:
								state = 29;
								current = Core.CreateElement(closure.var1_create_qname,new seq1802_seq_(closure.var2_create_attribute_qname,closure.var30_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 29:
								state = 30;
								current = Core.CreateElement(closure.var1_create_qname,new seq1803_seq_(closure.var2_create_attribute_qname,closure.var31_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 30:
								state = 31;
								current = Core.CreateElement(closure.var1_create_qname,new seq1804_seq_(closure.var2_create_attribute_qname,closure.var32_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 31:
								state = 32;
								current = Core.CreateElement(closure.var1_create_qname,new seq1805_seq_(closure.var2_create_attribute_qname,closure.var33_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 32:
								state = 33;
								current = Core.CreateElement(closure.var1_create_qname,new seq1806_seq_(closure.var2_create_attribute_qname,closure.var34_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 33:
								state = 34;
								current = Core.CreateElement(closure.var1_create_qname,new seq1807_seq_(closure.var2_create_attribute_qname,closure.var35_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 34:
								state = 35;
								current = Core.CreateElement(closure.var1_create_qname,new seq1808_seq_(closure.var2_create_attribute_qname,closure.var36_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 35:
								state = 36;
								current = Core.CreateElement(closure.var1_create_qname,new seq1809_seq_(closure.var2_create_attribute_qname,closure.var37_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 36:
								state = 37;
								current = Core.CreateElement(closure.var1_create_qname,new seq1810_seq_(closure.var2_create_attribute_qname,closure.var38_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 37:
								state = 38;
								current = Core.CreateElement(closure.var1_create_qname,new seq1811_seq_(closure.var2_create_attribute_qname,closure.var39_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 38:
								state = 39;
								current = Core.CreateElement(closure.var1_create_qname,new seq1812_seq_(closure.var2_create_attribute_qname,closure.var40_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 39:
								state = 40;
								current = Core.CreateElement(closure.var1_create_qname,new seq1813_seq_(closure.var2_create_attribute_qname,closure.var41_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 40:
								state = 41;
								current = Core.CreateElement(closure.var1_create_qname,new seq1814_seq_(closure.var2_create_attribute_qname,closure.var42_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 41:
								state = 42;
								current = Core.CreateElement(closure.var1_create_qname,new seq1815_seq_(closure.var2_create_attribute_qname,closure.var43_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 42:
								state = 43;
								current = Core.CreateElement(closure.var1_create_qname,new seq1816_seq_(closure.var2_create_attribute_qname,closure.var44_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 43:
								state = 44;
								current = Core.CreateElement(closure.var1_create_qname,new seq1817_seq_(closure.var2_create_attribute_qname,closure.var45_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 44:
								state = 45;
								current = Core.CreateElement(closure.var1_create_qname,new seq1818_seq_(closure.var2_create_attribute_qname,closure.var46_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 45:
								state = 46;
								current = Core.CreateElement(closure.var1_create_qname,new seq1819_seq_(closure.var2_create_attribute_qname,closure.var47_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 46:
								state = 47;
								current = Core.CreateElement(closure.var1_create_qname,new seq1820_seq_(closure.var2_create_attribute_qname,closure.var48_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 47:
								state = 48;
								current = Core.CreateElement(closure.var1_create_qname,new seq1821_seq_(closure.var2_create_attribute_qname,closure.var49_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 48:
								state = 49;
								current = Core.CreateElement(closure.var1_create_qname,new seq1822_seq_(closure.var2_create_attribute_qname,closure.var50_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 49:
								state = 50;
								current = Core.CreateElement(closure.var1_create_qname,new seq1823_seq_(closure.var2_create_attribute_qname,closure.var51_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 50:
								state = 51;
								current = Core.CreateElement(closure.var1_create_qname,new seq1824_seq_(closure.var2_create_attribute_qname,closure.var52_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 51:
								state = 52;
								current = Core.CreateElement(closure.var1_create_qname,new seq1825_seq_(closure.var2_create_attribute_qname,closure.var53_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 52:
								state = 53;
								current = Core.CreateElement(closure.var1_create_qname,new seq1826_seq_(closure.var2_create_attribute_qname,closure.var54_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 53:
								state = 54;
								current = Core.CreateElement(closure.var1_create_qname,new seq1827_seq_(closure.var2_create_attribute_qname,closure.var55_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 54:
								state = 55;
								current = Core.CreateElement(closure.var1_create_qname,new seq1828_seq_(closure.var2_create_attribute_qname,closure.var56_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 55:
								state = 56;
								current = Core.CreateElement(closure.var1_create_qname,new seq1829_seq_(closure.var2_create_attribute_qname,closure.var57_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 56:
								state = 57;
								current = Core.CreateElement(closure.var1_create_qname,new seq1830_seq_(closure.var2_create_attribute_qname,closure.var58_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 57:
								state = 58;
								current = Core.CreateElement(closure.var1_create_qname,new seq1831_seq_(closure.var2_create_attribute_qname,closure.var59_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 58:
								state = 59;
								current = Core.CreateElement(closure.var1_create_qname,new seq1832_seq_(closure.var2_create_attribute_qname,closure.var60_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 59:
								state = 60;
								current = Core.CreateElement(closure.var1_create_qname,new seq1833_seq_(closure.var2_create_attribute_qname,closure.var61_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 60:
								state = 61;
								current = Core.CreateElement(closure.var1_create_qname,new seq1834_seq_(closure.var2_create_attribute_qname,closure.var62_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 61:
								state = 62;
								current = Core.CreateElement(closure.var1_create_qname,new seq1835_seq_(closure.var2_create_attribute_qname,closure.var63_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 62:
								state = 63;
								current = Core.CreateElement(closure.var1_create_qname,new seq1836_seq_(closure.var2_create_attribute_qname,closure.var64_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 63:
								state = 64;
								current = Core.CreateElement(closure.var1_create_qname,new seq1837_seq_(closure.var2_create_attribute_qname,closure.var65_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 64:
								state = 65;
								current = Core.CreateElement(closure.var1_create_qname,new seq1838_seq_(closure.var2_create_attribute_qname,closure.var66_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 65:
								state = 66;
								current = Core.CreateElement(closure.var1_create_qname,new seq1839_seq_(closure.var2_create_attribute_qname,closure.var67_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 66:
								state = 67;
								current = Core.CreateElement(closure.var1_create_qname,new seq1840_seq_(closure.var2_create_attribute_qname,closure.var68_create_attribute_qname)) ;
								pos ++ ;
								return true;
							case 67:
								// The last case sets state to 0 instead of 68, which is what
								// limits the run to 67 elements.
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname,new seq1841_seq_(closure.var2_create_attribute_qname,closure.var69_create_attribute_qname)) ;
								pos ++ ;
								return true;
						}
					}
					// Reached only when state is 0 on entry, that is, on any call after the 67th
					// element.
					return false;
				}

				/// <summary>
				/// Empty, so disposing changes no state; a disposed enumerator would still advance
				/// if MoveNext were called again.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
			#endregion
		}
		#endregion

		#region Nested class seq1775_seq_
		/// <summary>
		/// Content for the first element (case 1 of the seq1774 enumerator): the two constructor
		/// nodes, then the literal "PartnerOrMemberCap", three items in all.
		/// </summary>
		private class seq1775_seq_: IEnumerable
		{
			#region Constructor & variables
			/// <summary>
			/// Yielded first; the seq1774 enumerator passes closure.var2_create_attribute_qname
			/// here, the node common to all 67 elements.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second; receives closure.var3_create_attribute_qname from case 1.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two references; a null argument is accepted and would simply be
			/// yielded as a null item, since nothing here checks it.
			/// </summary>
			public seq1775_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion

			#region IEnumerable Members

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// enumerated again, and two enumerations running at once keep separate state and pos.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region Nested class Enumerator
			/// <summary>
			/// Three-step state machine over the stored nodes and the fixed literal; the
			/// enumerators of the other content types below have the same control flow.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				#region Variables and constructor
				/// <summary>
				/// Null until the first successful MoveNext; afterwards it keeps the last item
				/// yielded, so after the end it still holds "PartnerOrMemberCap".
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; it reads 1, 2 and 3
				/// after the three successful calls.
				/// </summary>
				int pos;
				/// <summary>
				/// Owning sequence; its node fields are read at each step, so the items are
				/// whatever the constructor stored.
				/// </summary>
				seq1775_seq_ closure;

				int state=1; // state 1 means no MoveNext() has been called yet
				public Enumerator(seq1775_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Jumps to the end state instead of back to state 1, so MoveNext returns false
				/// after Reset; only pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state=0; // state 0 means end of iteration
					pos=0;
				}

				/// <summary>
				/// Index of Current counting from 1; 0 before the first call and after Reset.
				/// </summary>
				public int Position
				{
					get{return pos;}
				}

				/// <summary>
				/// Typed object because the items mix IMFNode values with a plain string.
				/// </summary>
				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Trace: call 1 yields var1 (state 1 to 2, pos 1), call 2 yields var2 (2 to 3, pos
				/// 2), call 3 yields the literal (3 to 0, pos 3), and call 4 finds state 0 and
				/// returns false.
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
								pos ++ ;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++ ;
								return true;
							case 3:
								state = 0;
								// The third item is a string, not an IMFNode, so code reading
								// Current has to deal with both kinds of value.
								current = "PartnerOrMemberCap";
								pos ++ ;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release; the enumerator holds only references and two ints.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion

		#region Nested class seq1776_seq_
		/// <summary>
		/// Content for the second element (case 2): same shape as seq1775_seq_, with "RevResr" as
		/// the third item.
		/// </summary>
		private class seq1776_seq_: IEnumerable
		{
			#region Constructor & variables
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives closure.var4_create_attribute_qname from case 2.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			public seq1776_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion

			#region IEnumerable Members

			/// <summary>
			/// A fresh enumerator per call, so restarting means calling this again, not calling
			/// Reset.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region Nested class Enumerator
			private class Enumerator: IMFEnumerator
			{
				#region Variables and constructor
				object current;
				int pos;
				seq1776_seq_ closure;

				int state=1; // state 1 means no MoveNext() has been called yet
				public Enumerator(seq1776_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state=0; // state 0 means end of iteration
					pos=0;
				}

				public int Position
				{
					get{return pos;}
				}

				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Same flow as the first content enumerator: the two nodes in constructor order,
				/// then the literal, then false.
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
								pos ++ ;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++ ;
								return true;
							case 3:
								state = 0;
								// The last item sets state to 0 in the same step, so no extra call
								// is needed to mark the end.
								current = "RevResr";
								pos ++ ;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion

		#region Nested class seq1777_seq_
		/// <summary>
		/// Content for the third element (case 3): the two nodes, then "CapResr".
		/// </summary>
		private class seq1777_seq_: IEnumerable
		{
			#region Constructor & variables
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives closure.var5_create_attribute_qname from case 3.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			public seq1777_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region Nested class Enumerator
			private class Enumerator: IMFEnumerator
			{
				#region Variables and constructor
				object current;
				int pos;
				seq1777_seq_ closure;

				int state=1; // state 1 means no MoveNext() has been called yet
				public Enumerator(seq1777_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// After this, Current still holds the last item yielded; only state and pos
					// change.
					state=0; // state 0 means end of iteration
					pos=0;
				}

				public int Position
				{
					get{return pos;}
				}

				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Returns true three times and false on every call after that; the order of the
				/// first two items follows the constructor arguments.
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
								pos ++ ;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++ ;
								return true;
							case 3:
								state = 0;
								current = "CapResr";
								pos ++ ;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion

		#region Nested class seq1778_seq_
		/// <summary>
		/// Content for the fourth element (case 4): the two nodes, then "StatResr".
		/// </summary>
		private class seq1778_seq_: IEnumerable
		{
			#region Constructor & variables
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives closure.var6_create_attribute_qname from case 4.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			public seq1778_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region Nested class Enumerator
			private class Enumerator: IMFEnumerator
			{
				#region Variables and constructor
				object current;
				int pos;
				seq1778_seq_ closure;

				int state=1; // state 1 means no MoveNext() has been called yet
				public Enumerator(seq1778_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state=0; // state 0 means end of iteration
					pos=0;
				}

				public int Position
				{
					get{return pos;}
				}

				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// As in the other content enumerators, state 2 is reached only through state 1, so
				/// var2 is never yielded before var1.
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
								pos ++ ;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++ ;
								return true;
							case 3:
								state = 0;
								// Third item of the fourth element.
								current = "StatResr";
								pos ++ ;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion

		#region Nested class seq1779_seq_
		/// <summary>
		/// Content for the fifth element (case 5): the two nodes, then "OthResr".
		/// </summary>
		private class seq1779_seq_: IEnumerable
		{
			#region Constructor & variables
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives closure.var7_create_attribute_qname from case 5.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			public seq1779_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region Nested class Enumerator
			private class Enumerator: IMFEnumerator
			{
				#region Variables and constructor
				object current;
				int pos;
				seq1779_seq_ closure;

				int state=1; // state 1 means no MoveNext() has been called yet
				public Enumerator(seq1779_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state=0; // state 0 means end of iteration
					pos=0;
				}

				public int Position
				{
					get{return pos;}
				}

				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Three successful calls, then false; pos equals 3 once the run has ended.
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
								pos ++ ;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++ ;
								return true;
							case 3:
								state = 0;
								current = "OthResr";
								pos ++ ;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion

		#region Nested class seq1780_seq_
		/// <summary>
		/// Content for the sixth element (case 6): the two nodes, then "TotResrNSurp".
		/// </summary>
		private class seq1780_seq_: IEnumerable
		{
			#region Constructor & variables
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives closure.var8_create_attribute_qname from case 6.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			public seq1780_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region Nested class Enumerator
			private class Enumerator: IMFEnumerator
			{
				#region Variables and constructor
				object current;
				int pos;
				seq1780_seq_ closure;

				int state=1; // state 1 means no MoveNext() has been called yet
				public Enumerator(seq1780_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state=0; // state 0 means end of iteration
					pos=0;
				}

				public int Position
				{
					get{return pos;}
				}

				public object Current
				{
					get{return current;}
				}

				/// <summary>
				/// Same three-step flow; only the literal in the final state differs from the other
				/// content enumerators.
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
								pos ++ ;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++ ;
								return true;
							case 3:
								state = 0;
								// Third item of the sixth element.
								current = "TotResrNSurp";
								pos ++ ;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion

		#region Nested class seq1781_seq_
		private partial class seq1781_seq_: IEnumerable
		{
			#region Constructor & variables
			/// <summary>
			/// Case 7 of the seq1774 enumerator constructs this type with
			/// closure.var2_create_attribute_qname and closure.var9_create_attribute_qname as its
			/// two arguments.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			#endregion
		}
		#endregion
	}
}
