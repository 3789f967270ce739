/*
 * Lazily builds a fixed run of 67 XML element values through the Altova MapForce runtime, each
 * from one shared name node plus a child sequence of its own. The outer enumerator steps through
 * states 1 to 67. On each MoveNext call it creates a new child-sequence object, passes it with the
 * shared name node to Altova.Functions.Core.CreateElement, and stores the result as Current. State
 * 0 ends the run. The child-sequence classes seq1879 to seq1884 each keep two IMFNode references
 * from their constructor, and their enumerators yield those two nodes in order followed by one
 * fixed string literal. The first node given to every child sequence is the same shared
 * attribute-name node, so the elements differ only in their second node and their trailing string.
 */
using System;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Resources;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1878_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Advances the 67-element sequence by exactly one element per call. The current
				/// state picks which child-sequence class and which attribute-name node are
				/// combined with the shared qname node. That state is then moved one step forward,
				/// and pos grows by one. Trace: the first call runs case 1, builds an element
				/// around a new seq1879_seq_(var2, var3), leaves state 2 and pos 1, and returns
				/// true. The 67th call runs case 67 and leaves state 0. The 68th call skips the
				/// loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns from inside the switch, so the loop body runs at most
					// once per call. The loop only decides between producing an element and
					// falling through to the final false once state reaches 0.
					while (state != 0)
					{
						switch (state)
						{
						// The child sequence is constructed anew on each call, so each element
						// receives its own seq instance. The shared var2 node always comes first,
						// and the node that varies comes second.
						case 1: state = 2; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1879_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)); pos++; return true;
						// The cases follow one fixed pattern: case k uses class seq(1878+k)_seq_
						// and closure node var(k+2). For case 2 that gives seq1880_seq_ and var4.
						// The next case, with k = 3, gives seq1881_seq_ and var5.
						case 2: state = 3; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1880_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)); pos++; return true;
						case 3: state = 4; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1881_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)); pos++; return true;
						case 4: state = 5; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1882_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)); pos++; return true;
						case 5: state = 6; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1883_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)); pos++; return true;
						case 6: state = 7; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1884_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)); pos++; return true;
						case 7: state = 8; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1885_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname)); pos++; return true;
						case 8: state = 9; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1886_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname)); pos++; return true;
						case 9: state = 10; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1887_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname)); pos++; return true;
						case 10: state = 11; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1888_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname)); pos++; return true;
						case 11: state = 12; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1889_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname)); pos++; return true;
						case 12: state = 13; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1890_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname)); pos++; return true;
						case 13: state = 14; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1891_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname)); pos++; return true;
						case 14: state = 15; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1892_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname)); pos++; return true;
						case 15: state = 16; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1893_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname)); pos++; return true;
						case 16: state = 17; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1894_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname)); pos++; return true;
						case 17: state = 18; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1895_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname)); pos++; return true;
						case 18: state = 19; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1896_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname)); pos++; return true;
						case 19: state = 20; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1897_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname)); pos++; return true;
						case 20: state = 21; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1898_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname)); pos++; return true;
						case 21: state = 22; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1899_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname)); pos++; return true;
						case 22: state = 23; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1900_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname)); pos++; return true;
						case 23: state = 24; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1901_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname)); pos++; return true;
						case 24: state = 25; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1902_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname)); pos++; return true;
						case 25: state = 26; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1903_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname)); pos++; return true;
						case 26: state = 27; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1904_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname)); pos++; return true;
						case 27: state = 28; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1905_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname)); pos++; return true;
						case 28: state = 29; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1906_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname)); pos++; return true;
						case 29: state = 30; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1907_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname)); pos++; return true;
						case 30: state = 31; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1908_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname)); pos++; return true;
						case 31: state = 32; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1909_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname)); pos++; return true;
						case 32: state = 33; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1910_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname)); pos++; return true;
						case 33: state = 34; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1911_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname)); pos++; return true;
						// Case 34 sits halfway through the run. It pairs seq1912_seq_ with var36
						// and leaves pos at 34. Inserting, removing or reordering a case changes
						// which element appears at each position.
						case 34: state = 35; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1912_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname)); pos++; return true;
						case 35: state = 36; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1913_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname)); pos++; return true;
						case 36: state = 37; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1914_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname)); pos++; return true;
						case 37: state = 38; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1915_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname)); pos++; return true;
						case 38: state = 39; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1916_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname)); pos++; return true;
						case 39: state = 40; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1917_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname)); pos++; return true;
						case 40: state = 41; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1918_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname)); pos++; return true;
						case 41: state = 42; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1919_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname)); pos++; return true;
						case 42: state = 43; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1920_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname)); pos++; return true;
						case 43: state = 44; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1921_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname)); pos++; return true;
						case 44: state = 45; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1922_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname)); pos++; return true;
						case 45: state = 46; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1923_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname)); pos++; return true;
						case 46: state = 47; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1924_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname)); pos++; return true;
						case 47: state = 48; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1925_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname)); pos++; return true;
						case 48: state = 49; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1926_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname)); pos++; return true;
						case 49: state = 50; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1927_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname)); pos++; return true;
						case 50: state = 51; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1928_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname)); pos++; return true;
						case 51: state = 52; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1929_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname)); pos++; return true;
						case 52: state = 53; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1930_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname)); pos++; return true;
						case 53: state = 54; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1931_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname)); pos++; return true;
						case 54: state = 55; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1932_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname)); pos++; return true;
						case 55: state = 56; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1933_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname)); pos++; return true;
						case 56: state = 57; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1934_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname)); pos++; return true;
						case 57: state = 58; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1935_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname)); pos++; return true;
						case 58: state = 59; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1936_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname)); pos++; return true;
						case 59: state = 60; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1937_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname)); pos++; return true;
						case 60: state = 61; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1938_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname)); pos++; return true;
						case 61: state = 62; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1939_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname)); pos++; return true;
						case 62: state = 63; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1940_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname)); pos++; return true;
						case 63: state = 64; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1941_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname)); pos++; return true;
						case 64: state = 65; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1942_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname)); pos++; return true;
						case 65: state = 66; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1943_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname)); pos++; return true;
						case 66: state = 67; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1944_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname)); pos++; return true;
						// The last case sets state to 0 and still returns true, so the 67th
						// element built from seq1945_seq_ and var69 is delivered. After this call
						// pos is 67, and only the next call reports the end.
						case 67: state = 0; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1945_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname)); pos++; return true;
						}
					}
					// Reached once state is 0, either after the 67th element or after Reset.
					// Current is not cleared here, so it still holds the last element built.
					return false;
				}

				/// <summary>
				/// The body is empty, so calling Dispose leaves state, pos and current unchanged.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence: the two nodes given to the constructor, then a fixed string
		/// literal. Each pass is produced by a separate enumerator over the same stored nodes.
		/// </summary>
		private class seq1879_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the outer sequence's shared var2 attribute-name node, the same node that
			/// every child sequence in the outer run gets as its first argument.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the one node specific to this element, which is var3 from the outer
			/// sequence for seq1879_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only references are stored, and there is no null check. A null argument would come
			/// back from MoveNext as a null Current, with the call still returning true.
			/// </summary>
			public seq1879_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator that starts at state 1, so several
				// passes over the same stored nodes can run side by side without affecting each
				// other.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The item from the latest successful MoveNext. It is null before the first call,
				/// because object fields default to null.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. It runs from 0 to 3 in a full pass.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, whose two node fields are read at the moment each item is
				/// yielded.
				/// </summary>
				private seq1879_seq_ closure;
				/// <summary>
				/// State 1 means the next item is the first node, 2 means the second node, 3 means
				/// the string, and 0 means the pass is finished. The initializer makes every new
				/// enumerator begin at the first item.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1879_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which is the finished state and not the starting state 1. After
				/// Reset, MoveNext returns false at once. To walk the items again, call
				/// GetEnumerator for a fresh enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After a full pass this reads 3. The call that returns false does not change it,
				/// because only the yielding cases increment pos.
				/// </summary>
				public int Position { get { return pos; } }

				/// <summary>
				/// Returns the item as object, because a pass mixes IMFNode values with a plain
				/// string.
				/// </summary>
				public object Current { get { return current; } }

				/// <summary>
				/// Trace: the first call yields the var1 node, the second yields the var2 node, and
				/// the third yields the string and sets state 0. The fourth call returns false. The
				/// three items always arrive in this order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						// The third item is a string literal rather than an IMFNode. This case
						// ends the pass while still returning true for that item.
						case 3: state = 0; current = "PropCap"; pos++; return true;
						}
					}
					// Reached on every call after the third item, and on every call after Reset.
					return false;
				}

				/// <summary>
				/// The body is empty, so disposing this enumerator leaves its position and state as
				/// they were.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1879_seq_, but the trailing literal is a different string.
		/// Its second node is the outer sequence's var4.
		/// </summary>
		private class seq1880_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Case 2 of the outer sequence calls this constructor with the shared var2 node and
			/// var4, in that order.
			/// </summary>
			public seq1880_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1880_seq_ closure;
				private int state = 1;

				public Enumerator(seq1880_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two stored nodes, then the literal in case 3, and then reports the
				/// end. Four calls are needed to see false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						// The trailing string is the only item that distinguishes this sequence
						// from the others with the same shape.
						case 3: state = 0; current = "RevResr"; pos++; return true;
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
		/// The third child sequence in the outer run. Case 3 builds it from the shared var2 node
		/// and var5.
		/// </summary>
		private class seq1881_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1881_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1881_seq_ closure;
				private int state = 1;

				public Enumerator(seq1881_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Like the other Reset methods here, this moves straight to the finished state and
				/// zeroes pos without returning to state 1.
				/// </summary>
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
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						// The fixed string yielded last by this sequence. Changing it changes only
						// the third item of the third element.
						case 3: state = 0; current = "CapResr"; pos++; return true;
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
		/// The fourth child sequence, built by case 4 from the shared var2 node and var6. The
		/// trailing literal differs from the others.
		/// </summary>
		private class seq1882_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1882_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1882_seq_ closure;
				private int state = 1;

				public Enumerator(seq1882_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Runs the same three-step walk as the other child enumerators. Each step both
				/// sets the next state and returns, so no state is ever skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						// The final item of this sequence. Setting state to 0 here ensures that
						// the call after this one returns false.
						case 3: state = 0; current = "StatResr"; pos++; return true;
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
		/// The fifth child sequence, used by case 5 together with the shared var2 node and var7.
		/// </summary>
		private class seq1883_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1883_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1883_seq_ closure;
				private int state = 1;

				/// <summary>
				/// Holds a reference to its owning sequence rather than copying the nodes, so it
				/// reads whatever the sequence's fields contain at each step.
				/// </summary>
				public Enumerator(seq1883_seq_ closure)
				{
					this.closure = closure;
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
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						// The final item, a fixed string literal, which ends this sequence's pass
						// while returning true.
						case 3: state = 0; current = "OthResr"; pos++; return true;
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
		/// The sixth child sequence, built by case 6 from the shared var2 node and var8. It ends
		/// with its own literal string.
		/// </summary>
		private class seq1884_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1884_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1884_seq_ closure;
				private int state = 1;

				public Enumerator(seq1884_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many of the three items have been yielded. It drops back to 0 only
				/// through Reset.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						// The last item of this sequence, with state moved to 0 so that the
						// following MoveNext returns false.
						case 3: state = 0; current = "TotResrNSurp"; pos++; return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq1885_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the first constructor argument, which case 7 of the outer sequence supplies as
			/// the shared var2 node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Takes the second constructor argument, which case 7 supplies as var9, the node
			/// specific to the seventh element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
