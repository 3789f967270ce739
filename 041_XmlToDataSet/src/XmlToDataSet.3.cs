/*
 * Builds, one step at a time, the ordered child content of XML elements for a mapping. Each
 * IEnumerable class here stores the nodes and names passed to its constructor, and its nested
 * Enumerator yields a fixed list of items, one per MoveNext call. The outer seq790 enumerator
 * yields an attribute, a stored node and two elements, and the third of these takes a new
 * seq791_seq_ as its content. The seq791 enumerator yields 27 elements, each built from its stored
 * name with a new two-node sequence (seq792 to seq818) as content, plus one stored node in sixth
 * place. Each small sequence yields its two stored nodes and then a fixed string, and every item
 * is built only when MoveNext reaches its step.
 */
using System.Collections;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
	private partial class seq790_seq_ : IEnumerable {
	partial class Enumerator: Altova.Mapforce.IMFEnumerator {
		/// <summary>
		/// Yields four items in a fixed order, one per call. Call 1 sets state 2 and yields the
		/// "LG" attribute with pos 1. Call 2 yields the stored node with pos 2. Call 3 yields the
		/// seq791-backed element with pos 3. Call 4 sets state 0 and yields the seq819_join-backed
		/// element with pos 4. Call 5 finds state 0 and returns false.
		/// </summary>
		public bool MoveNext()
		{
			// Every case ends in return true, so each call runs exactly one case. Once the last
			// case has set state to 0, the loop is skipped and the method falls through to return
			// false.
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	// Makes an attribute named by closure.var1_create_qname with the text "LG" boxed as its value,
	// since the call takes an object argument.
	current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, (object)Altova.Functions.Core.Box("LG"));
	// pos counts the items yielded so far, so Position reads 1 after this step and 4 after the
	// last one.
	pos++;

	return true;
	case 2:
	//constant
	state = 3;
	// The stored node is yielded as the same reference each time; it is not rebuilt.
	current = closure.var2_create_element_qname;
	pos++;

	return true;
	case 3:
	//assign
	state = 4;
	// The arguments map to seq791_seq_ by position. closure.var4 becomes the name of each of its
	// 27 elements, and closure.var5 becomes the first child of each of them. closure.var6 to var10
	// and var12 to var33 supply their second children, and closure.var11 is yielded on its own as
	// the sixth item.
	current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq791_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_element_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname));
	pos++;

	return true;
	case 4:
	//assign
	state = 0;
	// Uses the same element name as case 3, but with seq819_join as content and a different
	// argument list. That list starts with var34_filter_elements_qname, leaves out var5, var11 and
	// var29 to var33, and adds var35 and var36, giving 26 arguments in all.
	current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq819_join(closure.var34_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var35_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var36_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
	pos++;

	return true;
			}
		}
		// Reached only when state is 0. Current still holds the last item yielded.
		return false;
	}
		/// <summary>
		/// The enumerator only holds references and owns nothing, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}
	}
	}

	/// <summary>
	/// Holds one element name and 29 nodes, and yields 28 items: 27 new elements and one stored
	/// node.
	/// </summary>
	private class seq791_seq_ : IEnumerable {
	/// <summary>
	/// This name is used for every one of the 27 elements the enumerator builds.
	/// </summary>
	Altova.Types.QName var1_create_qname;
	/// <summary>
	/// This node is the first child of every element built here. The same reference is passed into
	/// each of the 27 small sequences.
	/// </summary>
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	Altova.Mapforce.IMFNode var3_create_attribute_qname;
	Altova.Mapforce.IMFNode var4_create_attribute_qname;
	Altova.Mapforce.IMFNode var5_create_attribute_qname;
	Altova.Mapforce.IMFNode var6_create_attribute_qname;
	Altova.Mapforce.IMFNode var7_create_attribute_qname;
	/// <summary>
	/// This is the only field that is yielded directly rather than wrapped in an element. It comes
	/// out sixth.
	/// </summary>
	Altova.Mapforce.IMFNode var8_create_element_qname;
	Altova.Mapforce.IMFNode var9_create_attribute_qname;
	Altova.Mapforce.IMFNode var10_create_attribute_qname;
	Altova.Mapforce.IMFNode var11_create_attribute_qname;
	Altova.Mapforce.IMFNode var12_create_attribute_qname;
	Altova.Mapforce.IMFNode var13_create_attribute_qname;
	Altova.Mapforce.IMFNode var14_create_attribute_qname;
	Altova.Mapforce.IMFNode var15_create_attribute_qname;
	Altova.Mapforce.IMFNode var16_create_attribute_qname;
	Altova.Mapforce.IMFNode var17_create_attribute_qname;
	Altova.Mapforce.IMFNode var18_create_attribute_qname;
	Altova.Mapforce.IMFNode var19_create_attribute_qname;
	Altova.Mapforce.IMFNode var20_create_attribute_qname;
	Altova.Mapforce.IMFNode var21_create_attribute_qname;
	Altova.Mapforce.IMFNode var22_create_attribute_qname;
	Altova.Mapforce.IMFNode var23_create_attribute_qname;
	Altova.Mapforce.IMFNode var24_create_attribute_qname;
	Altova.Mapforce.IMFNode var25_create_attribute_qname;
	Altova.Mapforce.IMFNode var26_create_attribute_qname;
	Altova.Mapforce.IMFNode var27_create_attribute_qname;
	Altova.Mapforce.IMFNode var28_create_attribute_qname;
	Altova.Mapforce.IMFNode var29_create_attribute_qname;
	Altova.Mapforce.IMFNode var30_create_attribute_qname;
	/// <summary>
	/// Stores each argument as given, in order, with no null checks. The fields are not reassigned
	/// anywhere in the code shown here.
	/// </summary>
	public seq791_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname) {
		this.var1_create_qname = var1_create_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		this.var3_create_attribute_qname = var3_create_attribute_qname;
		this.var4_create_attribute_qname = var4_create_attribute_qname;
		this.var5_create_attribute_qname = var5_create_attribute_qname;
		this.var6_create_attribute_qname = var6_create_attribute_qname;
		this.var7_create_attribute_qname = var7_create_attribute_qname;
		this.var8_create_element_qname = var8_create_element_qname;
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
		this.var22_create_attribute_qname = var22_create_attribute_qname;
		this.var23_create_attribute_qname = var23_create_attribute_qname;
		this.var24_create_attribute_qname = var24_create_attribute_qname;
		this.var25_create_attribute_qname = var25_create_attribute_qname;
		this.var26_create_attribute_qname = var26_create_attribute_qname;
		this.var27_create_attribute_qname = var27_create_attribute_qname;
		this.var28_create_attribute_qname = var28_create_attribute_qname;
		this.var29_create_attribute_qname = var29_create_attribute_qname;
		this.var30_create_attribute_qname = var30_create_attribute_qname;
		}
	/// <summary>
	/// Makes a new Enumerator at state 1 on each call. Two loops over the same instance therefore
	/// run independently, but they share the stored nodes.
	/// </summary>
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	/// <summary>
	/// A hand-written state machine: state selects the next item, current holds it, and pos counts
	/// how many have been yielded.
	/// </summary>
	class Enumerator: Altova.Mapforce.IMFEnumerator {
	object current;
	/// <summary>
	/// This 1-based count of items yielded is exposed through Position.
	/// </summary>
	int pos;
	/// <summary>
	/// The enclosing sequence whose stored fields each step reads.
	/// </summary>
	seq791_seq_ closure;
	/// <summary>
	/// A value of 1 starts at the first case; 0 means the sequence is finished.
	/// </summary>
	int state = 1;
	public Enumerator(seq791_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
		/// Yields 28 items, one per call. Calls 1 to 5 build elements from seq792 to seq796, each
		/// using var2 plus var3 to var7. Call 6 yields var8 as it is, with pos 6. Call 7 builds an
		/// element from seq797 with var9. Call 28 uses var30 and sets state 0, and call 29 returns
		/// false.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	// Builds an element named var1 whose content is a new seq792_seq_ of var2 and var3. That
	// sequence appends its own fixed string after the two nodes.
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq792_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
	pos++;

	return true;
	case 2:
	//assign
	state = 3;
	// Follows the same pattern as case 1. Only the second node (var4) and the sequence class,
	// which supplies a different trailing string, change.
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq793_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
	pos++;

	return true;
	case 3:
	//assign
	state = 4;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq794_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
	pos++;

	return true;
	case 4:
	//assign
	state = 5;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq795_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
	pos++;

	return true;
	case 5:
	//assign
	state = 6;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq796_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
	pos++;

	return true;
	case 6:
	//constant
	state = 7;
	// The stored node stands in sixth place among the siblings, between the elements built from
	// var7 and var9.
	current = closure.var8_create_element_qname;
	pos++;

	return true;
	case 7:
	//assign
	state = 8;
	// From here the second node index runs one ahead of the state number: state 7 uses var9, and
	// state 28 uses var30.
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq797_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
	pos++;

	return true;
	case 8:
	//assign
	state = 9;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq798_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
	pos++;

	return true;
	case 9:
	//assign
	state = 10;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq799_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
	pos++;

	return true;
	case 10:
	//assign
	state = 11;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq800_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
	pos++;

	return true;
	case 11:
	//assign
	state = 12;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq801_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
	pos++;

	return true;
	case 12:
	//assign
	state = 13;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq802_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
	pos++;

	return true;
	case 13:
	//assign
	state = 14;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq803_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
	pos++;

	return true;
	case 14:
	//assign
	state = 15;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq804_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
	pos++;

	return true;
	case 15:
	//assign
	state = 16;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq805_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
	pos++;

	return true;
	case 16:
	//assign
	state = 17;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq806_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
	pos++;

	return true;
	case 17:
	//assign
	state = 18;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq807_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
	pos++;

	return true;
	case 18:
	//assign
	state = 19;
	// Follows the same pattern as the cases before it, pairing var2 with var20 inside a new
	// seq808_seq_.
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq808_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
	pos++;

	return true;
	case 19:
	//assign
	state = 20;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq809_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
	pos++;

	return true;
	case 20:
	//assign
	state = 21;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq810_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
	pos++;

	return true;
	case 21:
	//assign
	state = 22;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq811_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
	pos++;

	return true;
	case 22:
	//assign
	state = 23;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq812_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
	pos++;

	return true;
	case 23:
	//assign
	state = 24;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq813_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
	pos++;

	return true;
	case 24:
	//assign
	state = 25;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq814_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
	pos++;

	return true;
	case 25:
	//assign
	state = 26;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq815_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
	pos++;

	return true;
	case 26:
	//assign
	state = 27;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq816_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
	pos++;

	return true;
	case 27:
	//assign
	state = 28;
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq817_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
	pos++;

	return true;
	case 28:
	//assign
	state = 0;
	// Builds the last element from var2, var30 and seq818_seq_.
	current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq818_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
	pos++;

	return true;
			}
		}
		// Returns false once all 28 items have been yielded.
		return false;
	}
		public void Dispose()
		{
		}
	}
	}

	/// <summary>
	/// Yields exactly three items: its two stored nodes, then the string "FullConsiderationIdx".
	/// seq793 to seq798 follow the same shape and differ only in that trailing string.
	/// </summary>
	private class seq792_seq_ : IEnumerable {
	Altova.Mapforce.IMFNode var1_create_attribute_qname;
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	/// <summary>
	/// Stores the two nodes in the order they will be yielded.
	/// </summary>
	public seq792_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	/// <summary>
	/// Each call starts a fresh three-step pass at state 1.
	/// </summary>
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	class Enumerator: Altova.Mapforce.IMFEnumerator {
	object current;
	int pos;
	seq792_seq_ closure;
	int state = 1;
	public Enumerator(seq792_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
		/// Traced step by step: call 1 yields var1 with pos 1, call 2 yields var2 with pos 2, and
		/// call 3 yields the string with pos 3 and sets state 0. Call 4 returns false, and current
		/// stays the string.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	current = closure.var1_create_attribute_qname;
	pos++;

	return true;
	case 2:
	//assign
	state = 3;
	current = closure.var2_create_attribute_qname;
	pos++;

	return true;
	case 3:
	//constant
	state = 0;
	// A plain string is yielded here, not a node, so Current can be either a node or a string.
	current = "FullConsiderationIdx";
	pos++;

	return true;
			}
		}
		// Reached after the third item has been yielded.
		return false;
	}
		public void Dispose()
		{
		}
	}
	}

	/// <summary>
	/// Has the same two-nodes-then-string shape as seq792; its trailing item is
	/// "AquisitCostIndexed".
	/// </summary>
	private class seq793_seq_ : IEnumerable {
	Altova.Mapforce.IMFNode var1_create_attribute_qname;
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq793_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	class Enumerator: Altova.Mapforce.IMFEnumerator {
	object current;
	int pos;
	seq793_seq_ closure;
	int state = 1;
	public Enumerator(seq793_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
		/// Yields var1, then var2, then the string, and returns false on the fourth call.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	current = closure.var1_create_attribute_qname;
	pos++;

	return true;
	case 2:
	//assign
	state = 3;
	current = closure.var2_create_attribute_qname;
	pos++;

	return true;
	case 3:
	//constant
	state = 0;
	// This string is the third and last item, yielded at pos 3.
	current = "AquisitCostIndexed";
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
	/// Yields its two stored nodes, then "ImproveCostIndexed".
	/// </summary>
	private class seq794_seq_ : IEnumerable {
	Altova.Mapforce.IMFNode var1_create_attribute_qname;
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq794_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	class Enumerator: Altova.Mapforce.IMFEnumerator {
	object current;
	int pos;
	seq794_seq_ closure;
	int state = 1;
	public Enumerator(seq794_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
		/// Runs the same three-step pass as the other small sequences.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	current = closure.var1_create_attribute_qname;
	pos++;

	return true;
	case 2:
	//assign
	state = 3;
	current = closure.var2_create_attribute_qname;
	pos++;

	return true;
	case 3:
	//constant
	state = 0;
	current = "ImproveCostIndexed";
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
	/// Yields its two stored nodes, then "ExpOnTransIdx".
	/// </summary>
	private class seq795_seq_ : IEnumerable {
	Altova.Mapforce.IMFNode var1_create_attribute_qname;
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq795_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	class Enumerator: Altova.Mapforce.IMFEnumerator {
	object current;
	int pos;
	seq795_seq_ closure;
	int state = 1;
	public Enumerator(seq795_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
		/// Runs the same three-step pass, ending with state 0 after the string.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	current = closure.var1_create_attribute_qname;
	pos++;

	return true;
	case 2:
	//assign
	state = 3;
	current = closure.var2_create_attribute_qname;
	pos++;

	return true;
	case 3:
	//constant
	state = 0;
	current = "ExpOnTransIdx";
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
	/// Yields its two stored nodes, then "ExemptionOrDednUs54sIdx".
	/// </summary>
	private class seq796_seq_ : IEnumerable {
	Altova.Mapforce.IMFNode var1_create_attribute_qname;
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq796_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	class Enumerator: Altova.Mapforce.IMFEnumerator {
	object current;
	int pos;
	seq796_seq_ closure;
	int state = 1;
	public Enumerator(seq796_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
		/// Runs the same three-step pass: node, node, string, then false.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	current = closure.var1_create_attribute_qname;
	pos++;

	return true;
	case 2:
	//assign
	state = 3;
	current = closure.var2_create_attribute_qname;
	pos++;

	return true;
	case 3:
	//constant
	state = 0;
	current = "ExemptionOrDednUs54sIdx";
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
	/// Yields its two stored nodes, then "FullConsiderationNoIdx". seq791 builds this element
	/// seventh, right after its stored node.
	/// </summary>
	private class seq797_seq_ : IEnumerable {
	Altova.Mapforce.IMFNode var1_create_attribute_qname;
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq797_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	class Enumerator: Altova.Mapforce.IMFEnumerator {
	object current;
	int pos;
	seq797_seq_ closure;
	int state = 1;
	public Enumerator(seq797_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
		/// Runs the same three-step pass as seq792.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	current = closure.var1_create_attribute_qname;
	pos++;

	return true;
	case 2:
	//assign
	state = 3;
	current = closure.var2_create_attribute_qname;
	pos++;

	return true;
	case 3:
	//constant
	state = 0;
	current = "FullConsiderationNoIdx";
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
	/// Yields its two stored nodes, then "AquisitCostNoIndex".
	/// </summary>
	private class seq798_seq_ : IEnumerable {
	Altova.Mapforce.IMFNode var1_create_attribute_qname;
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	public seq798_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	class Enumerator: Altova.Mapforce.IMFEnumerator {
	object current;
	int pos;
	seq798_seq_ closure;
	int state = 1;
	public Enumerator(seq798_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
		/// Runs the same three-step pass as seq792.
		/// </summary>
		public bool MoveNext()
		{
			while (state != 0)
			{
				switch (state) {
	case 1:
	//assign
	state = 2;
	current = closure.var1_create_attribute_qname;
	pos++;

	return true;
	case 2:
	//assign
	state = 3;
	current = closure.var2_create_attribute_qname;
	pos++;

	return true;
	case 3:
	//constant
	state = 0;
	current = "AquisitCostNoIndex";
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

	private partial class seq799_seq_ : IEnumerable {
	/// <summary>
	/// The first node to be yielded. seq791 passes in its shared var2 here.
	/// </summary>
	Altova.Mapforce.IMFNode var1_create_attribute_qname;
	/// <summary>
	/// The second node to be yielded. seq791 passes in its var11 here.
	/// </summary>
	Altova.Mapforce.IMFNode var2_create_attribute_qname;
	/// <summary>
	/// Stores the two nodes in yield order, with no checks.
	/// </summary>
	public seq799_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	/// <summary>
	/// Starts a fresh enumerator at state 1 for each pass.
	/// </summary>
	public IEnumerator GetEnumerator() {
	return new Enumerator(this);
	 }

	partial class Enumerator: Altova.Mapforce.IMFEnumerator {
	/// <summary>
	/// Holds the most recently yielded item; it is returned by Current.
	/// </summary>
	object current;
	/// <summary>
	/// Counts the items yielded so far; it is returned by Position.
	/// </summary>
	int pos;
	/// <summary>
	/// The sequence whose two stored nodes the steps read.
	/// </summary>
	seq799_seq_ closure;
	/// <summary>
	/// Starts at 1 so that the first MoveNext runs the first step.
	/// </summary>
	int state = 1;
	public Enumerator(seq799_seq_ closure)
	{
		this.closure = closure;
	}
	public void Reset() {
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
	}
	}
}
}
