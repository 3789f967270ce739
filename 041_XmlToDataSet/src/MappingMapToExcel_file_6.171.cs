/*
 * Builds a lazy stream of new elements from an input sequence of nodes. Each enumerator is a
 * switch on an integer state, and every MoveNext call resumes where the previous call returned
 * true. The join enumerator runs fifteen blocks in a fixed order. Each block wraps the input in a
 * filter chain and puts every node that passes into a new element whose content comes from a
 * companion seq_ class. The chain shown in full is seq2008 over seq2009 over seq2010, which keeps
 * ITR6 children of the first input node that have a ScheduleDOA, Ships, Rate20 path. Enumerators
 * read their inputs through a closure field, count yielded items in pos, and hold an inner
 * enumerator until it runs out or Dispose is called.
 */
using System.Collections;
using System.Web;
using System.Xml.Serialization;
using Altova;
using Altova.Functions;
using Altova.Types;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq2007_join : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each block uses three states. The entry state checks the shared input and opens
				/// the block's filter, the next state yields one created element per filtered node,
				/// and the third disposes the filter and jumps to the next block's entry state.
				/// Entry states are 1, 6, 11 and so on up to 71, so every element from one block
				/// comes out before any from the next.
				/// </summary>
				public bool MoveNext() {
					// State 0 means finished; any other value resumes the block recorded by the
					// last call.
					while (state != 0) {
						switch (state) {
							case 1:
								// The yielding state is set before the check, so the continue
								// after the filter is built lands in case 3; with empty input it
								// is overwritten to 6 and the whole block is skipped.
								state = 3;
								// Empty input means Exists is false. No filter is built, and
								// var2_filter stays null for this block.
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 6;
									continue;
								}
								// Every block builds its filter over the same shared input;
								// seq2008 keeps only nodes that have a ScheduleDOA, Ships, Rate20
								// path.
								var2_filter = new seq2008_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 3:
								// When the filter runs out, control goes to cleanup state 4 rather
								// than straight to the next block, so this filter is released
								// before the next one is opened.
								if (!var2_filter.MoveNext()) {
									state = 4;
									continue;
								}
								// The new element is always named var3_create_qname. Its content
								// is the seq2011 sequence built from this block's attribute node,
								// the shared var5 name and the current filtered node. Between
								// blocks, only the attribute argument and the filter and content
								// classes change.
								current = Core.CreateElement(closure.var3_create_qname, new seq2011_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos is incremented before returning true, so Position is 1 after
								// the first element. state stays 3, so the next call pulls the
								// next filtered node.
								pos++;
								return true;
							case 4:
								state = 6;
								// Nulling the field after disposal marks this block's filter as
								// released for the enumerator's own Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								continue;
							case 6:
								state = 8;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 11;
									continue;
								}
								// The second block runs the same steps with seq2012 over seq2013
								// as its filter, seq2015 as its content, and var7 as the attribute
								// node.
								var6_filter = new seq2012_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 8:
								if (!var6_filter.MoveNext()) {
									state = 9;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2015_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								continue;
							case 11:
								state = 13;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 16;
									continue;
								}
								var8_filter = new seq2016_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 13:
								if (!var8_filter.MoveNext()) {
									state = 14;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2019_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								continue;
							case 16:
								state = 18;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 21;
									continue;
								}
								var10_filter = new seq2020_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 18:
								if (!var10_filter.MoveNext()) {
									state = 19;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2023_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								continue;
							// The remaining blocks repeat the three-state pattern with their own
							// filter class, content class and closure attribute node.
							case 21:
								state = 23;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 26;
									continue;
								}
								var12_filter = new seq2024_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 23:
								if (!var12_filter.MoveNext()) {
									state = 24;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2027_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								continue;
							case 26:
								state = 28;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 31;
									continue;
								}
								var14_filter = new seq2028_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 28:
								if (!var14_filter.MoveNext()) {
									state = 29;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2031_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								continue;
							case 31:
								state = 33;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 36;
									continue;
								}
								var16_filter = new seq2032_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 33:
								if (!var16_filter.MoveNext()) {
									state = 34;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2035_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								continue;
							case 36:
								state = 38;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 41;
									continue;
								}
								var18_filter = new seq2036_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 38:
								if (!var18_filter.MoveNext()) {
									state = 39;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2039_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								continue;
							case 41:
								state = 43;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 46;
									continue;
								}
								var20_filter = new seq2040_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 43:
								if (!var20_filter.MoveNext()) {
									state = 44;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2043_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								continue;
							case 46:
								state = 48;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 51;
									continue;
								}
								var22_filter = new seq2044_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 48:
								if (!var22_filter.MoveNext()) {
									state = 49;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2047_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								continue;
							case 51:
								state = 53;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 56;
									continue;
								}
								var24_filter = new seq2048_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 53:
								if (!var24_filter.MoveNext()) {
									state = 54;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2051_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								continue;
							case 56:
								state = 58;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 61;
									continue;
								}
								var26_filter = new seq2052_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 58:
								if (!var26_filter.MoveNext()) {
									state = 59;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2055_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								continue;
							case 61:
								state = 63;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 66;
									continue;
								}
								var28_filter = new seq2056_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 63:
								if (!var28_filter.MoveNext()) {
									state = 64;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2059_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								continue;
							case 66:
								state = 68;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 71;
									continue;
								}
								var30_filter = new seq2060_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 68:
								if (!var30_filter.MoveNext()) {
									state = 69;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2063_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								continue;
							case 71:
								state = 73;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									// In the last block there is no later block to jump to, so
									// empty input ends the enumeration here with state 0.
									state = 0;
									return false;
								}
								var32_filter = new seq2064_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 73:
								if (!var32_filter.MoveNext()) {
									state = 74;
									continue;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq2067_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
								pos++;
								return true;
							case 74:
								// state is set to 0 before returning false, so any further
								// MoveNext call exits at the loop test without touching the
								// disposed filter.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								return false;
							default:
								continue;
						}
					}
					// Reached when MoveNext is called with state already 0, that is, after the
					// last block or after Reset.
					return false;
				}
				/// <summary>
				/// Disposes every block's filter field, so abandoning the join partway through also
				/// releases whichever filter is still open; the fields of finished blocks are
				/// already null.
				/// </summary>
				public void Dispose() {
					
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
		/// Keeps the nodes from seq2009_filter whose first ScheduleDOA child's first Ships child
		/// has at least one Rate20 child. It stores only its input, so each GetEnumerator call
		/// starts a fresh pass.
		/// </summary>
		private class seq2008_filter : IEnumerable
		{
			/// <summary>
			/// The input is passed unchanged down to seq2009_filter when enumeration starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2008_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2008_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// State 1 opens the inner filter on the first MoveNext, 2 pulls and tests nodes, 3
				/// releases the inner filter, and 0 ends.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2008_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 makes later MoveNext calls return false. It does not reopen
				/// the inner filter or clear current.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				/// <summary>
				/// Counts the items yielded so far: 0 before the first, 1 after it.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				/// <summary>
				/// Holds the last node yielded and is null before the first successful MoveNext.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								// The state advances before the inner filter is built, so the
								// continue that follows goes straight into the pulling state.
								state = 2;
								var2_filter = new seq2009_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									continue;
								}
								// A rejected node continues in state 2, so one MoveNext call may
								// skip several nodes before it yields. Only the first ScheduleDOA
								// and its first Ships are examined: if a node's first ScheduleDOA
								// has no Ships, that node is dropped even when a later ScheduleDOA
								// has one.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) continue;
								// A passing node is yielded as it is; the filter narrows the
								// sequence but does not change any node.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								// state 0 is set before the inner enumerator is released, so a
								// further MoveNext call returns false without using the nulled
								// field.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					
					// Releases the inner filter if the consumer stops early; after normal
					// completion the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Keeps the nodes from seq2010_filter whose first ScheduleDOA child has at least one Ships
		/// child. seq2008_filter then checks the Rate20 level on top of this.
		/// </summary>
		private class seq2009_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2009_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2009_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2009_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq2010_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									continue;
								}
								// Same skip-and-continue pattern as the outer filter, one level
								// shallower: it tests ScheduleDOA and then Ships.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) continue;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Source of the filter chain. It enumerates the ITR6 children of the first input node and
		/// keeps those that have a ScheduleDOA child.
		/// </summary>
		private class seq2010_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2010_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2010_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2010_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the input is used, and any further items
								// are ignored. ITR6 is looked up in its own namespace, while
								// ScheduleDOA and everything below it use a second namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									continue;
								}
								// ITR6 children without a ScheduleDOA are skipped, so the filters
								// above can assume that at least one ScheduleDOA exists.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) continue;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Clears the children enumerator once it is exhausted so that
								// Dispose does not act on it again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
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
		/// Supplies the three content items for one element the join creates. It captures an
		/// attribute node, an attribute name and the filtered node whose values it reads.
		/// </summary>
		private class seq2011_seq_ : IEnumerable
		{
			/// <summary>
			/// This attribute node comes from the caller, and each block of the join passes a
			/// different one.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2011_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2011_seq_ closure;
				private int state = 1;
				public Enumerator(seq2011_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Yields exactly three items in order: the captured attribute node, a new
				/// attribute whose value is the literal "n", and a text value read from the current
				/// node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the caller's attribute node itself, not a copy
								// made here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by the shared name,
								// with the fixed value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								// state is set to 0 before the last item is yielded, so the fourth
								// MoveNext call returns false.
								state = 0;
								// Follows the first match at each step of ScheduleDOA, Ships,
								// Rate20, DepreciationDetail and WDVFirstDay, then converts the
								// element text through decimal, integer, ulong, decimal and
								// double, and finally to a string. Any fractional part is lost at
								// the integer step. For example, text reading 500 stays 500 at
								// every stage and is formatted by DoubleToString.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// There is no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Applies the same ScheduleDOA, Ships, Rate20 test as seq2008_filter, but to the output of
		/// seq2013_filter. This gives the join's second block its own filter chain.
		/// </summary>
		private class seq2012_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2012_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2012_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2012_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter is seq2013_filter, not seq2009_filter, so the
								// nodes this filter tests come from that class's enumerator.
								var2_filter = new seq2013_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									continue;
								}
								// Rejected nodes are skipped in a loop, exactly as in
								// seq2008_filter.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) continue;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq2013_filter : IEnumerable
		{
			/// <summary>
			/// This input is kept for the inner enumerator, which reads it through its closure.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2013_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2013_filter closure;
				/// <summary>
				/// Holds the inner enumerator between MoveNext calls so that each call continues
				/// where the previous one stopped.
				/// </summary>
				private IEnumerator var2_filter;
			}
		}
	}
}
