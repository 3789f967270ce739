/*
 * Produces a lazy stream of elements, one per call to MoveNext, by running a fixed chain of stages
 * in ascending state order. Each stage first checks with Exists that the shared closure source has
 * items. It then opens its own filter enumerator over that source and wraps every item the filter
 * yields in a new element, whose content is built from that stage's attribute name, a second name
 * common to all stages, and the item. The integer state field carries the position across calls:
 * an entry state opens a filter, a loop state yields from it, and a cleanup state disposes it
 * before moving to the next stage's entry state. State 0 marks the end, and every call after that
 * returns false.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_3: Altova.TraceProvider {

private partial class seq922_join: System.Collections.IEnumerable {
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		/// <summary>
		/// Advances to the next element, stores it in current and returns true, or returns false
		/// once every stage is done. Each call resumes at the saved state and keeps dispatching
		/// through entry and cleanup states until a loop state yields an item or the last stage
		/// finishes. Entry and cleanup states never return on their own. Example: if only the first
		/// filter yields items, two of them, call one runs 1 then 3 and yields with pos raised
		/// once. Call two yields the second item. Call three runs 3, 4, 6 and every later stage up
		/// to 234, then returns false.
		/// </summary>
		public bool MoveNext()
		{
			// The loop re-dispatches after every case that ends in break. State 0 is set only on
			// the two finishing paths, and those return false at once, so the loop condition fails
			// only when a call starts after the stream has ended.
			while (this.state != 0)
			{
				// Cases that prepare or clean up end in break, so control comes back here within
				// the same call. Only a yielded item or the end of the stream returns from
				// MoveNext.
				switch (this.state)
				{
				// Entry of the first stage. The state moves to this stage's loop state before the
				// check, and the skip branch below overwrites it. A missing source therefore jumps
				// to the next entry without ever opening a filter.
				case 1:
					this.state = 3;
					// Every stage's entry reads this same closure field. When Exists reports false
					// here, the later entry checks, which test the same field, also skip their
					// stages, and the stream ends without yielding any element.
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						// The jump goes to 6, the second stage's entry, so this stage never
						// creates var2_filter and has nothing to dispose. States 3 and 4 are not
						// visited on this path.
						this.state = 6;
						break;
					}
					// The enumerator is held in a field rather than a local because it must
					// survive between MoveNext calls while the stage hands out its items one per
					// call.
					this.var2_filter = new MappingMapToExcel_file_3.seq923_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				// Loop state of the first stage. It stays the current state across calls while the
				// filter has items, so each call pulls exactly one item from the filter.
				case 3:
					// A false result means this filter is exhausted. Moving to cleanup and
					// breaking, rather than returning, lets the same call continue into later
					// stages. An empty filter therefore never ends the stream by itself; only the
					// final stage can do that.
					if (!this.var2_filter.MoveNext())
					{
						this.state = 4;
						break;
					}
					// Builds a fresh element for each filtered item. Its name is
					// var3_create_qname, and its content sequence is built from
					// var4_create_attribute_qname, var5_create_qname and the item itself, passed
					// in that order. Later stages pass the same var3 and var5 values but use a
					// different filter type, content type and attribute name.
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq924_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, this.var2_filter.Current));
					// pos grows by one for every yielded element and is never reset between
					// stages. Example: if the first stage yields two items and the second yields
					// one, pos has risen by three when the third element is returned.
					this.pos++;
					// Returns with the state still at 3, so the next call resumes this same filter
					// where it left off.
					return true;
				// Cleanup of the first stage, reached only after the filter reports no more items.
				// It disposes the filter and then breaks, so the same call goes on into the second
				// stage's entry state.
				case 4:
					this.state = 6;
					// Disposal happens before the next stage opens its filter. On the normal path
					// through the stages, each filter is therefore closed before the next one is
					// created.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					// Clearing the field drops the reference to the finished enumerator. The field
					// is assigned only when this stage actually runs, so it stays null for a
					// skipped stage.
					this.var2_filter = null;
					break;
				// Entry of the second stage. From here on each stage uses the same spacing: entry
				// n, loop n+2, cleanup n+3, and the next entry at n+5. Here that is 6, 8, 9 and
				// then 11.
				case 6:
					this.state = 8;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 11;
						break;
					}
					// A new filter type, seq925_filter, is built over the same closure source
					// field that the first stage used.
					this.var6_filter = new MappingMapToExcel_file_3.seq925_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				// Behaves like state 3. The loop state stays put while var6_filter yields, and it
				// moves to 9 once var6_filter is empty.
				case 8:
					if (!this.var6_filter.MoveNext())
					{
						this.state = 9;
						break;
					}
					// Same element name and var5_create_qname as the first stage. Only the
					// attribute name var7_create_attribute_qname, the content type and the
					// filtered item differ.
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq927_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, this.var6_filter.Current));
					this.pos++;
					return true;
				case 9:
					this.state = 11;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
					this.var6_filter = null;
					break;
				// Third stage. Because stages run strictly in order, every element from
				// seq923_filter and seq925_filter has already been returned before seq928_filter
				// is opened.
				case 11:
					this.state = 13;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 16;
						break;
					}
					this.var8_filter = new MappingMapToExcel_file_3.seq928_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 13:
					if (!this.var8_filter.MoveNext())
					{
						this.state = 14;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq930_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, this.var8_filter.Current));
					this.pos++;
					return true;
				case 14:
					this.state = 16;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
					this.var8_filter = null;
					break;
				// A skipped stage always jumps five states ahead, here from 16 to 21. The stages
				// therefore run in ascending order whether or not each one runs its filter.
				case 16:
					this.state = 18;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 21;
						break;
					}
					this.var10_filter = new MappingMapToExcel_file_3.seq931_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 18:
					if (!this.var10_filter.MoveNext())
					{
						this.state = 19;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq932_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, this.var10_filter.Current));
					this.pos++;
					return true;
				case 19:
					this.state = 21;
					Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
					this.var10_filter = null;
					break;
				case 21:
					this.state = 23;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 26;
						break;
					}
					this.var12_filter = new MappingMapToExcel_file_3.seq933_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 23:
					if (!this.var12_filter.MoveNext())
					{
						this.state = 24;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq934_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, this.var12_filter.Current));
					this.pos++;
					return true;
				case 24:
					this.state = 26;
					Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
					this.var12_filter = null;
					break;
				// The stages in the middle of the chain follow the same entry, loop and cleanup
				// pattern. Only the filter class, content class and attribute field change from
				// one stage to the next.
				case 26:
					this.state = 28;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 31;
						break;
					}
					this.var14_filter = new MappingMapToExcel_file_3.seq935_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 28:
					if (!this.var14_filter.MoveNext())
					{
						this.state = 29;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq937_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, this.var14_filter.Current));
					this.pos++;
					return true;
				case 29:
					this.state = 31;
					Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
					this.var14_filter = null;
					break;
				case 31:
					this.state = 33;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 36;
						break;
					}
					this.var16_filter = new MappingMapToExcel_file_3.seq938_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 33:
					if (!this.var16_filter.MoveNext())
					{
						this.state = 34;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq940_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, this.var16_filter.Current));
					this.pos++;
					return true;
				case 34:
					this.state = 36;
					Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
					this.var16_filter = null;
					break;
				case 36:
					this.state = 38;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 41;
						break;
					}
					this.var18_filter = new MappingMapToExcel_file_3.seq941_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 38:
					if (!this.var18_filter.MoveNext())
					{
						this.state = 39;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq942_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_qname, this.var18_filter.Current));
					this.pos++;
					return true;
				case 39:
					this.state = 41;
					Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
					this.var18_filter = null;
					break;
				case 41:
					this.state = 43;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 46;
						break;
					}
					this.var20_filter = new MappingMapToExcel_file_3.seq943_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 43:
					if (!this.var20_filter.MoveNext())
					{
						this.state = 44;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq944_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_qname, this.var20_filter.Current));
					this.pos++;
					return true;
				case 44:
					this.state = 46;
					Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter);
					this.var20_filter = null;
					break;
				case 46:
					this.state = 48;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 51;
						break;
					}
					this.var22_filter = new MappingMapToExcel_file_3.seq945_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 48:
					if (!this.var22_filter.MoveNext())
					{
						this.state = 49;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq947_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_qname, this.var22_filter.Current));
					this.pos++;
					return true;
				case 49:
					this.state = 51;
					Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
					this.var22_filter = null;
					break;
				case 51:
					this.state = 53;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 56;
						break;
					}
					this.var24_filter = new MappingMapToExcel_file_3.seq948_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 53:
					if (!this.var24_filter.MoveNext())
					{
						this.state = 54;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq950_seq_(this.closure.var25_create_attribute_qname, this.closure.var5_create_qname, this.var24_filter.Current));
					this.pos++;
					return true;
				case 54:
					this.state = 56;
					Altova.Mapforce.MFEnumerator.Dispose(this.var24_filter);
					this.var24_filter = null;
					break;
				case 56:
					this.state = 58;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 61;
						break;
					}
					this.var26_filter = new MappingMapToExcel_file_3.seq951_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 58:
					if (!this.var26_filter.MoveNext())
					{
						this.state = 59;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq952_seq_(this.closure.var27_create_attribute_qname, this.closure.var5_create_qname, this.var26_filter.Current));
					this.pos++;
					return true;
				case 59:
					this.state = 61;
					Altova.Mapforce.MFEnumerator.Dispose(this.var26_filter);
					this.var26_filter = null;
					break;
				case 61:
					this.state = 63;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 66;
						break;
					}
					this.var28_filter = new MappingMapToExcel_file_3.seq953_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 63:
					if (!this.var28_filter.MoveNext())
					{
						this.state = 64;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq954_seq_(this.closure.var29_create_attribute_qname, this.closure.var5_create_qname, this.var28_filter.Current));
					this.pos++;
					return true;
				case 64:
					this.state = 66;
					Altova.Mapforce.MFEnumerator.Dispose(this.var28_filter);
					this.var28_filter = null;
					break;
				// Worked skip path: when Exists is false, state goes from 66 to 68 and is
				// overwritten with 71 before the break. States 68 and 69 are never visited, and
				// var30_filter stays null.
				case 66:
					this.state = 68;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 71;
						break;
					}
					this.var30_filter = new MappingMapToExcel_file_3.seq955_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 68:
					if (!this.var30_filter.MoveNext())
					{
						this.state = 69;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq957_seq_(this.closure.var31_create_attribute_qname, this.closure.var5_create_qname, this.var30_filter.Current));
					this.pos++;
					return true;
				case 69:
					this.state = 71;
					Altova.Mapforce.MFEnumerator.Dispose(this.var30_filter);
					this.var30_filter = null;
					break;
				case 71:
					this.state = 73;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 76;
						break;
					}
					this.var32_filter = new MappingMapToExcel_file_3.seq958_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 73:
					if (!this.var32_filter.MoveNext())
					{
						this.state = 74;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq960_seq_(this.closure.var33_create_attribute_qname, this.closure.var5_create_qname, this.var32_filter.Current));
					this.pos++;
					return true;
				case 74:
					this.state = 76;
					Altova.Mapforce.MFEnumerator.Dispose(this.var32_filter);
					this.var32_filter = null;
					break;
				case 76:
					this.state = 78;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 81;
						break;
					}
					this.var34_filter = new MappingMapToExcel_file_3.seq961_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 78:
					if (!this.var34_filter.MoveNext())
					{
						this.state = 79;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq962_seq_(this.closure.var35_create_attribute_qname, this.closure.var5_create_qname, this.var34_filter.Current));
					this.pos++;
					return true;
				case 79:
					this.state = 81;
					Altova.Mapforce.MFEnumerator.Dispose(this.var34_filter);
					this.var34_filter = null;
					break;
				case 81:
					this.state = 83;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 86;
						break;
					}
					this.var36_filter = new MappingMapToExcel_file_3.seq963_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 83:
					if (!this.var36_filter.MoveNext())
					{
						this.state = 84;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq964_seq_(this.closure.var37_create_attribute_qname, this.closure.var5_create_qname, this.var36_filter.Current));
					this.pos++;
					return true;
				case 84:
					this.state = 86;
					Altova.Mapforce.MFEnumerator.Dispose(this.var36_filter);
					this.var36_filter = null;
					break;
				case 86:
					this.state = 88;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 91;
						break;
					}
					this.var38_filter = new MappingMapToExcel_file_3.seq965_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 88:
					if (!this.var38_filter.MoveNext())
					{
						this.state = 89;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq967_seq_(this.closure.var39_create_attribute_qname, this.closure.var5_create_qname, this.var38_filter.Current));
					this.pos++;
					return true;
				case 89:
					this.state = 91;
					Altova.Mapforce.MFEnumerator.Dispose(this.var38_filter);
					this.var38_filter = null;
					break;
				case 91:
					this.state = 93;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 96;
						break;
					}
					this.var40_filter = new MappingMapToExcel_file_3.seq968_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 93:
					if (!this.var40_filter.MoveNext())
					{
						this.state = 94;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq970_seq_(this.closure.var41_create_attribute_qname, this.closure.var5_create_qname, this.var40_filter.Current));
					this.pos++;
					return true;
				case 94:
					this.state = 96;
					Altova.Mapforce.MFEnumerator.Dispose(this.var40_filter);
					this.var40_filter = null;
					break;
				case 96:
					this.state = 98;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 101;
						break;
					}
					this.var42_filter = new MappingMapToExcel_file_3.seq971_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 98:
					if (!this.var42_filter.MoveNext())
					{
						this.state = 99;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq972_seq_(this.closure.var43_create_attribute_qname, this.closure.var5_create_qname, this.var42_filter.Current));
					this.pos++;
					return true;
				case 99:
					this.state = 101;
					Altova.Mapforce.MFEnumerator.Dispose(this.var42_filter);
					this.var42_filter = null;
					break;
				case 101:
					this.state = 103;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 106;
						break;
					}
					this.var44_filter = new MappingMapToExcel_file_3.seq973_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 103:
					if (!this.var44_filter.MoveNext())
					{
						this.state = 104;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq974_seq_(this.closure.var45_create_attribute_qname, this.closure.var5_create_qname, this.var44_filter.Current));
					this.pos++;
					return true;
				case 104:
					this.state = 106;
					Altova.Mapforce.MFEnumerator.Dispose(this.var44_filter);
					this.var44_filter = null;
					break;
				// Each filter here, as at every stage, is constructed from the same closure source
				// field and not from the output of an earlier filter.
				case 106:
					this.state = 108;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 111;
						break;
					}
					this.var46_filter = new MappingMapToExcel_file_3.seq975_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 108:
					if (!this.var46_filter.MoveNext())
					{
						this.state = 109;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq977_seq_(this.closure.var47_create_attribute_qname, this.closure.var5_create_qname, this.var46_filter.Current));
					this.pos++;
					return true;
				case 109:
					this.state = 111;
					Altova.Mapforce.MFEnumerator.Dispose(this.var46_filter);
					this.var46_filter = null;
					break;
				case 111:
					this.state = 113;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 116;
						break;
					}
					this.var48_filter = new MappingMapToExcel_file_3.seq978_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 113:
					if (!this.var48_filter.MoveNext())
					{
						this.state = 114;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq980_seq_(this.closure.var49_create_attribute_qname, this.closure.var5_create_qname, this.var48_filter.Current));
					this.pos++;
					return true;
				case 114:
					this.state = 116;
					Altova.Mapforce.MFEnumerator.Dispose(this.var48_filter);
					this.var48_filter = null;
					break;
				case 116:
					// Output order follows the state order. Elements built from seq981_filter
					// items come after every element from the filters opened at lower states.
					this.state = 118;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 121;
						break;
					}
					this.var50_filter = new MappingMapToExcel_file_3.seq981_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 118:
					if (!this.var50_filter.MoveNext())
					{
						this.state = 119;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq983_seq_(this.closure.var51_create_attribute_qname, this.closure.var5_create_qname, this.var50_filter.Current));
					this.pos++;
					return true;
				case 119:
					this.state = 121;
					Altova.Mapforce.MFEnumerator.Dispose(this.var50_filter);
					this.var50_filter = null;
					break;
				case 121:
					this.state = 123;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 126;
						break;
					}
					this.var52_filter = new MappingMapToExcel_file_3.seq984_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 123:
					if (!this.var52_filter.MoveNext())
					{
						this.state = 124;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq985_seq_(this.closure.var53_create_attribute_qname, this.closure.var5_create_qname, this.var52_filter.Current));
					this.pos++;
					return true;
				case 124:
					this.state = 126;
					Altova.Mapforce.MFEnumerator.Dispose(this.var52_filter);
					this.var52_filter = null;
					break;
				case 126:
					this.state = 128;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 131;
						break;
					}
					this.var54_filter = new MappingMapToExcel_file_3.seq986_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 128:
					if (!this.var54_filter.MoveNext())
					{
						this.state = 129;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq987_seq_(this.closure.var55_create_attribute_qname, this.closure.var5_create_qname, this.var54_filter.Current));
					this.pos++;
					return true;
				case 129:
					this.state = 131;
					Altova.Mapforce.MFEnumerator.Dispose(this.var54_filter);
					this.var54_filter = null;
					break;
				case 131:
					this.state = 133;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 136;
						break;
					}
					this.var56_filter = new MappingMapToExcel_file_3.seq988_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 133:
					if (!this.var56_filter.MoveNext())
					{
						this.state = 134;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq990_seq_(this.closure.var57_create_attribute_qname, this.closure.var5_create_qname, this.var56_filter.Current));
					this.pos++;
					return true;
				case 134:
					this.state = 136;
					Altova.Mapforce.MFEnumerator.Dispose(this.var56_filter);
					this.var56_filter = null;
					break;
				case 136:
					this.state = 138;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 141;
						break;
					}
					this.var58_filter = new MappingMapToExcel_file_3.seq991_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 138:
					if (!this.var58_filter.MoveNext())
					{
						this.state = 139;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq993_seq_(this.closure.var59_create_attribute_qname, this.closure.var5_create_qname, this.var58_filter.Current));
					this.pos++;
					return true;
				case 139:
					this.state = 141;
					Altova.Mapforce.MFEnumerator.Dispose(this.var58_filter);
					this.var58_filter = null;
					break;
				case 141:
					this.state = 143;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 146;
						break;
					}
					this.var60_filter = new MappingMapToExcel_file_3.seq994_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 143:
					if (!this.var60_filter.MoveNext())
					{
						this.state = 144;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq996_seq_(this.closure.var61_create_attribute_qname, this.closure.var5_create_qname, this.var60_filter.Current));
					this.pos++;
					return true;
				case 144:
					this.state = 146;
					Altova.Mapforce.MFEnumerator.Dispose(this.var60_filter);
					this.var60_filter = null;
					break;
				case 146:
					this.state = 148;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 151;
						break;
					}
					this.var62_filter = new MappingMapToExcel_file_3.seq997_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 148:
					if (!this.var62_filter.MoveNext())
					{
						this.state = 149;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq998_seq_(this.closure.var63_create_attribute_qname, this.closure.var5_create_qname, this.var62_filter.Current));
					this.pos++;
					return true;
				case 149:
					this.state = 151;
					Altova.Mapforce.MFEnumerator.Dispose(this.var62_filter);
					this.var62_filter = null;
					break;
				// The attribute name is the only closure value that changes from stage to stage.
				// Every stage passes var3_create_qname and var5_create_qname unchanged.
				case 151:
					this.state = 153;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 156;
						break;
					}
					this.var64_filter = new MappingMapToExcel_file_3.seq999_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 153:
					if (!this.var64_filter.MoveNext())
					{
						this.state = 154;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1000_seq_(this.closure.var65_create_attribute_qname, this.closure.var5_create_qname, this.var64_filter.Current));
					this.pos++;
					return true;
				case 154:
					this.state = 156;
					Altova.Mapforce.MFEnumerator.Dispose(this.var64_filter);
					this.var64_filter = null;
					break;
				case 156:
					this.state = 158;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 161;
						break;
					}
					this.var66_filter = new MappingMapToExcel_file_3.seq1001_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 158:
					if (!this.var66_filter.MoveNext())
					{
						this.state = 159;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1003_seq_(this.closure.var67_create_attribute_qname, this.closure.var5_create_qname, this.var66_filter.Current));
					this.pos++;
					return true;
				case 159:
					this.state = 161;
					Altova.Mapforce.MFEnumerator.Dispose(this.var66_filter);
					this.var66_filter = null;
					break;
				case 161:
					this.state = 163;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 166;
						break;
					}
					this.var68_filter = new MappingMapToExcel_file_3.seq1004_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 163:
					if (!this.var68_filter.MoveNext())
					{
						this.state = 164;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1006_seq_(this.closure.var69_create_attribute_qname, this.closure.var5_create_qname, this.var68_filter.Current));
					this.pos++;
					return true;
				case 164:
					this.state = 166;
					Altova.Mapforce.MFEnumerator.Dispose(this.var68_filter);
					this.var68_filter = null;
					break;
				case 166:
					this.state = 168;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 171;
						break;
					}
					this.var70_filter = new MappingMapToExcel_file_3.seq1007_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 168:
					if (!this.var70_filter.MoveNext())
					{
						this.state = 169;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1008_seq_(this.closure.var71_create_attribute_qname, this.closure.var5_create_qname, this.var70_filter.Current));
					this.pos++;
					return true;
				case 169:
					this.state = 171;
					Altova.Mapforce.MFEnumerator.Dispose(this.var70_filter);
					this.var70_filter = null;
					break;
				case 171:
					this.state = 173;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 176;
						break;
					}
					this.var72_filter = new MappingMapToExcel_file_3.seq1009_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 173:
					if (!this.var72_filter.MoveNext())
					{
						this.state = 174;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1010_seq_(this.closure.var73_create_attribute_qname, this.closure.var5_create_qname, this.var72_filter.Current));
					this.pos++;
					return true;
				case 174:
					this.state = 176;
					Altova.Mapforce.MFEnumerator.Dispose(this.var72_filter);
					this.var72_filter = null;
					break;
				case 176:
					this.state = 178;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 181;
						break;
					}
					this.var74_filter = new MappingMapToExcel_file_3.seq1011_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 178:
					if (!this.var74_filter.MoveNext())
					{
						this.state = 179;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1013_seq_(this.closure.var75_create_attribute_qname, this.closure.var5_create_qname, this.var74_filter.Current));
					this.pos++;
					return true;
				case 179:
					this.state = 181;
					Altova.Mapforce.MFEnumerator.Dispose(this.var74_filter);
					this.var74_filter = null;
					break;
				case 181:
					this.state = 183;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 186;
						break;
					}
					this.var76_filter = new MappingMapToExcel_file_3.seq1014_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 183:
					if (!this.var76_filter.MoveNext())
					{
						this.state = 184;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1016_seq_(this.closure.var77_create_attribute_qname, this.closure.var5_create_qname, this.var76_filter.Current));
					this.pos++;
					return true;
				case 184:
					this.state = 186;
					Altova.Mapforce.MFEnumerator.Dispose(this.var76_filter);
					this.var76_filter = null;
					break;
				case 186:
					this.state = 188;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 191;
						break;
					}
					this.var78_filter = new MappingMapToExcel_file_3.seq1017_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 188:
					if (!this.var78_filter.MoveNext())
					{
						this.state = 189;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1018_seq_(this.closure.var79_create_attribute_qname, this.closure.var5_create_qname, this.var78_filter.Current));
					this.pos++;
					return true;
				case 189:
					this.state = 191;
					Altova.Mapforce.MFEnumerator.Dispose(this.var78_filter);
					this.var78_filter = null;
					break;
				case 191:
					this.state = 193;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 196;
						break;
					}
					this.var80_filter = new MappingMapToExcel_file_3.seq1019_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 193:
					if (!this.var80_filter.MoveNext())
					{
						this.state = 194;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1021_seq_(this.closure.var81_create_attribute_qname, this.closure.var5_create_qname, this.var80_filter.Current));
					this.pos++;
					return true;
				case 194:
					this.state = 196;
					Altova.Mapforce.MFEnumerator.Dispose(this.var80_filter);
					this.var80_filter = null;
					break;
				case 196:
					this.state = 198;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 201;
						break;
					}
					this.var82_filter = new MappingMapToExcel_file_3.seq1022_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 198:
					if (!this.var82_filter.MoveNext())
					{
						this.state = 199;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1024_seq_(this.closure.var83_create_attribute_qname, this.closure.var5_create_qname, this.var82_filter.Current));
					this.pos++;
					return true;
				case 199:
					this.state = 201;
					Altova.Mapforce.MFEnumerator.Dispose(this.var82_filter);
					this.var82_filter = null;
					break;
				case 201:
					this.state = 203;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 206;
						break;
					}
					this.var84_filter = new MappingMapToExcel_file_3.seq1025_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 203:
					if (!this.var84_filter.MoveNext())
					{
						this.state = 204;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1027_seq_(this.closure.var85_create_attribute_qname, this.closure.var5_create_qname, this.var84_filter.Current));
					this.pos++;
					return true;
				case 204:
					this.state = 206;
					Altova.Mapforce.MFEnumerator.Dispose(this.var84_filter);
					this.var84_filter = null;
					break;
				case 206:
					this.state = 208;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 211;
						break;
					}
					this.var86_filter = new MappingMapToExcel_file_3.seq1028_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 208:
					if (!this.var86_filter.MoveNext())
					{
						this.state = 209;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1030_seq_(this.closure.var87_create_attribute_qname, this.closure.var5_create_qname, this.var86_filter.Current));
					this.pos++;
					return true;
				case 209:
					this.state = 211;
					Altova.Mapforce.MFEnumerator.Dispose(this.var86_filter);
					this.var86_filter = null;
					break;
				case 211:
					this.state = 213;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 216;
						break;
					}
					this.var88_filter = new MappingMapToExcel_file_3.seq1031_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 213:
					if (!this.var88_filter.MoveNext())
					{
						this.state = 214;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1033_seq_(this.closure.var89_create_attribute_qname, this.closure.var5_create_qname, this.var88_filter.Current));
					this.pos++;
					return true;
				case 214:
					this.state = 216;
					Altova.Mapforce.MFEnumerator.Dispose(this.var88_filter);
					this.var88_filter = null;
					break;
				case 216:
					this.state = 218;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 221;
						break;
					}
					this.var90_filter = new MappingMapToExcel_file_3.seq1034_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 218:
					if (!this.var90_filter.MoveNext())
					{
						this.state = 219;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1036_seq_(this.closure.var91_create_attribute_qname, this.closure.var5_create_qname, this.var90_filter.Current));
					this.pos++;
					return true;
				case 219:
					this.state = 221;
					Altova.Mapforce.MFEnumerator.Dispose(this.var90_filter);
					this.var90_filter = null;
					break;
				case 221:
					this.state = 223;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 226;
						break;
					}
					this.var92_filter = new MappingMapToExcel_file_3.seq1037_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 223:
					if (!this.var92_filter.MoveNext())
					{
						this.state = 224;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1039_seq_(this.closure.var93_create_attribute_qname, this.closure.var5_create_qname, this.var92_filter.Current));
					this.pos++;
					return true;
				case 224:
					this.state = 226;
					Altova.Mapforce.MFEnumerator.Dispose(this.var92_filter);
					this.var92_filter = null;
					break;
				// Second-to-last stage. Its skip branch and its cleanup both lead to 231, the last
				// entry, which is the only entry that can end the stream directly.
				case 226:
					this.state = 228;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						this.state = 231;
						break;
					}
					this.var94_filter = new MappingMapToExcel_file_3.seq1040_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 228:
					if (!this.var94_filter.MoveNext())
					{
						this.state = 229;
						break;
					}
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1042_seq_(this.closure.var95_create_attribute_qname, this.closure.var5_create_qname, this.var94_filter.Current));
					this.pos++;
					return true;
				case 229:
					this.state = 231;
					Altova.Mapforce.MFEnumerator.Dispose(this.var94_filter);
					this.var94_filter = null;
					break;
				// Entry of the last stage. Unlike the earlier entries, a failed Exists check here
				// has no following stage to jump to, so it finishes the stream at once.
				case 231:
					this.state = 233;
					if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						// Setting 0 before returning makes the while condition fail on any later
						// call, which then reaches the final return false without touching a
						// filter.
						this.state = 0;
						return false;
					}
					// The last filter, seq1043_filter, is opened over the same source field as all
					// the earlier ones.
					this.var96_filter = new MappingMapToExcel_file_3.seq1043_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					break;
				// Loop state of the last stage. Every element it yields is among the final items
				// in the stream.
				case 233:
					if (!this.var96_filter.MoveNext())
					{
						this.state = 234;
						break;
					}
					// The last stage's elements take var97_create_attribute_qname, together with
					// the same element name and var5_create_qname as every other stage.
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_3.seq1045_seq_(this.closure.var97_create_attribute_qname, this.closure.var5_create_qname, this.var96_filter.Current));
					this.pos++;
					return true;
				// The final cleanup disposes the last filter and ends the stream in one step,
				// instead of moving on to another entry state.
				case 234:
					this.state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(this.var96_filter);
					this.var96_filter = null;
					// This is the normal end of iteration after the last filter is exhausted. From
					// now on state 0 keeps every later call at false.
					return false;
				}
			}
			// Reached only when MoveNext starts with state already 0. Repeated calls after the end
			// keep returning false and leave current and pos unchanged.
			return false;
		}
	}
}

    }
}
