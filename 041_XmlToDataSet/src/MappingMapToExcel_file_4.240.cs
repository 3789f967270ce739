/*
 * Builds, only when enumerated, the content of output XML elements from values and input nodes
 * captured at construction. Each nested IEnumerable class stores its constructor arguments, and
 * its Enumerator keeps a numbered state that MoveNext advances, yielding one item per call and
 * returning false once the state reaches 0. seq2776_seq_ yields a fixed attribute, two prepared
 * elements and then an element whose content is a seq2777_join. That join yields one leading
 * element and then, for each of fifteen filter classes in turn, one element per item that filter
 * returns over a single shared input sequence. Captured inputs are read only as MoveNext reaches
 * the case that uses them, so enumerating twice reads them twice.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		partial class seq2775_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items in order: the two attribute nodes held by the
				/// closure, then a string read from the input node. Each case sets the next state
				/// before it returns, so the following call resumes at the next item.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so the loop body runs at most once per call. When
					// state is already 0 the loop is skipped and the method returns false.
					while(state != 0)
					switch(state)
					{
						case 1 : 
							// Setting state before returning is what makes the next call start at
							// case 2 rather than repeating this one.
							state=2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2 : 
							// The second attribute follows the first, so their order in the
							// sequence matches the case order 1 then 2.
							state=3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3 : 
							// State 0 is the finished state, so a fourth call skips the loop and
							// returns false while current keeps this last value.
							state=0;
							// Read innermost call first: from closure.var3_current it takes the
							// first ScheduleDPM child, then within it the first PlantMachinery,
							// Rate30, DepreciationDetail and WDVLastDay children in turn. It then
							// takes that node's text, parses it as a decimal and passes it through
							// integer, unsigned long, decimal and double conversions before
							// formatting it back as a string. Because each First keeps only one
							// match, later siblings with the same name never contribute. The
							// result is therefore the number as DoubleToString formats it, not the
							// source text as written.
							current = /*my-namespace:function:Altova.CoreTypes.DoubleToString(double) -> string`*/Altova.CoreTypes.DoubleToString(/*my-namespace:function:Altova.CoreTypes.DecimalToDouble(decimal) -> double`*/Altova.CoreTypes.DecimalToDouble(/*my-namespace:function:Altova.CoreTypes.ULongToDecimal(ulong) -> decimal`*/Altova.CoreTypes.ULongToDecimal(/*my-namespace:function:Altova.CoreTypes.DecimalToULong(decimal) -> ulong`*/Altova.CoreTypes.DecimalToULong(/*my-namespace:function:Altova.CoreTypes.DecimalToInteger(decimal) -> Altova.Types.Integer`*/Altova.CoreTypes.DecimalToInteger(/*my-namespace:function:Altova.CoreTypes.ParseDecimal(string) -> decimal`*/Altova.CoreTypes.ParseDecimal(/*my-namespace:function:Altova.CoreTypes.NodeToString(Altova.Types.AnyAtomicType) -> string`*/Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core./*my-namespace:function:Altova.Functions.Core.First(Altova.Mapforce.IMFEnumerable) -> Altova.Mapforce.IMFNode`*/First(/*my-namespace:function:Altova.Functions.Core.FilterElements(Altova.Mapforce.IMFEnumerable,Altova.Types.QName) -> Altova.Mapforce.IMFEnumerable`*/Altova.Functions.Core.FilterElements(/*return new QName("http://incometaxindiaefiling.gov.in/master","WDVLastDay",null)*/Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core./*my-namespace:function:Altova.Functions.Core.First(Altova.Mapforce.IMFEnumerable) -> Altova.Mapforce.IMFNode`*/First(/*my-namespace:function:Altova.Functions.Core.FilterElements(Altova.Mapforce.IMFEnumerable,Altova.Types.QName) -> Altova.Mapforce.IMFEnumerable`*/Altova.Functions.Core.FilterElements(/*return new QName("http://incometaxindiaefiling.gov.in/master","DepreciationDetail",null)*/Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core./*my-namespace:function:Altova.Functions.Core.First(Altova.Mapforce.IMFEnumerable) -> Altova.Mapforce.IMFNode`*/First(/*my-namespace:function:Altova.Functions.Core.FilterElements(Altova.Mapforce.IMFEnumerable,Altova.Types.QName) -> Altova.Mapforce.IMFEnumerable`*/Altova.Functions.Core.FilterElements(/*return new QName("http://incometaxindiaefiling.gov.in/master","Rate30",null)*/Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core./*my-namespace:function:Altova.Functions.Core.First(Altova.Mapforce.IMFEnumerable) -> Altova.Mapforce.IMFNode`*/First(/*my-namespace:function:Altova.Functions.Core.FilterElements(Altova.Mapforce.IMFEnumerable,Altova.Types.QName) -> Altova.Mapforce.IMFEnumerable`*/Altova.Functions.Core.FilterElements(/*return new QName("http://incometaxindiaefiling.gov.in/master","PlantMachinery",null)*/Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core./*my-namespace:function:Altova.Functions.Core.First(Altova.Mapforce.IMFEnumerable) -> Altova.Mapforce.IMFNode`*/First(/*my-namespace:function:Altova.Functions.Core.FilterElements(Altova.Mapforce.IMFEnumerable,Altova.Types.QName) -> Altova.Mapforce.IMFEnumerable`*/Altova.Functions.Core.FilterElements(/*return new QName("http://incometaxindiaefiling.gov.in/master","ScheduleDPM",null)*/Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current/*$current$*/)))))))))))))))));
							pos++;
							return true;
					}
					// Reached only when state is 0, that is after all three items or after Reset.
					return false;
				}
				
				/// <summary>
				/// MoveNext here holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Captures twenty-three inputs and, when enumerated, yields four children in fixed order.
		/// These are an attribute named by var1_create_qname with the literal value DPM40, the
		/// elements var2 and var3, and an element named var4_create_qname whose content is a
		/// seq2777_join built from var5 through var23.
		/// </summary>
		class seq2776_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These fields are read only through the enumerator's closure reference; var5 onward
			/// are handed on to seq2777_join.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Mapforce.IMFNode var3_create_element_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// The one sequence among the inputs; seq2777_join calls Exists on it and builds every
			/// one of its filters from it.
			/// </summary>
			System.Collections.IEnumerable var8_filter_elements_qname;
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
			/// <summary>
			/// Only stores references; no attribute or element is built until an enumerator is
			/// advanced.
			/// </summary>
			public seq2776_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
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
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so every walk rebuilds the
			/// DPM40 attribute and a new join element.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2776_seq_.Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext and keeps it after the
				/// sequence ends.
				/// </summary>
				object current;
				/// <summary>
				/// Counts items yielded so far; it reaches 4 after a full walk and is exposed as
				/// Position.
				/// </summary>
				int pos;
				MappingMapToExcel_file_4.seq2776_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4.seq2776_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the attribute; 0 means finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Reset puts state at 0, the finished state, not back at 1, so MoveNext after
				/// Reset returns false until a new enumerator is taken.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each of the four cases returns true, so four successful calls are followed by
				/// false on the fifth.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					switch(state)
					{
						case 1 : 
							state=2;
							// Box wraps the string literal as a node because CreateAttribute takes
							// its content as an IMFNode.
							current = Altova.Functions.Core./*my-namespace:function:Altova.Functions.Core.CreateAttribute(Altova.Types.QName,Altova.Mapforce.IMFNode) -> Altova.Mapforce.IMFAttribute`*/CreateAttribute(closure./*my-namespace:var:var1_create_qname*//*QName*/var1_create_qname, Altova.Functions.Core.Box("DPM40"));
							pos++;
							return true;
						case 2 : 
							state=3;
							// The two element nodes are yielded exactly as stored in the closure,
							// not built here.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3 : 
							state=4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4 : 
							// State goes straight to 0 because this element is the last child.
							state=0;
							// The join is constructed only when this fourth item is requested, and
							// its arguments shift position. For example, this class's var5 becomes
							// the join's var1, var8 its var4 and var9 its var6, and each later
							// input lands two numbers higher.
							current = Altova.Functions.Core./*my-namespace:function:Altova.Functions.Core.CreateElement(Altova.Types.QName,System.Collections.Generic.IEnumerable<Altova.Mapforce.IMFNode>) -> Altova.Mapforce.IMFElement`*/CreateElement(closure.var4_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2777_join(closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Captures an element name, two attribute nodes, one input sequence and fifteen more
		/// attribute nodes. When enumerated, it yields elements that all share the name
		/// var1_create_qname.
		/// </summary>
		class seq2777_join : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2 is used only in the leading element, while var3 is added to every element this
			/// join yields.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The shared input for every filter block; the odd numbers skipped by the attribute
			/// fields are used for the enumerator's filter fields.
			/// </summary>
			System.Collections.IEnumerable var4_filter_elements_qname;
			/// <summary>
			/// var6 through var34 are the per-block attributes, one for each of the fifteen blocks
			/// in state order.
			/// </summary>
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var26_create_attribute_qname;
			Altova.Mapforce.IMFNode var28_create_attribute_qname;
			Altova.Mapforce.IMFNode var30_create_attribute_qname;
			Altova.Mapforce.IMFNode var32_create_attribute_qname;
			Altova.Mapforce.IMFNode var34_create_attribute_qname;
			public seq2777_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
			}
			/// <summary>
			/// A fresh enumerator each time, so Exists and all filters are evaluated again on every
			/// walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2777_join.Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2777_join closure;
				public Enumerator(MappingMapToExcel_file_4.seq2777_join closure) { this.closure = closure; }
				/// <summary>
				/// One field per filter block. Each is set when its block starts and set to null
				/// when that block ends, so during a normal walk at most one holds an enumerator.
				/// </summary>
				System.Collections.IEnumerator var5_filter;
				System.Collections.IEnumerator var7_filter;
				System.Collections.IEnumerator var9_filter;
				System.Collections.IEnumerator var11_filter;
				System.Collections.IEnumerator var13_filter;
				System.Collections.IEnumerator var15_filter;
				System.Collections.IEnumerator var17_filter;
				System.Collections.IEnumerator var19_filter;
				System.Collections.IEnumerator var21_filter;
				System.Collections.IEnumerator var23_filter;
				System.Collections.IEnumerator var25_filter;
				System.Collections.IEnumerator var27_filter;
				System.Collections.IEnumerator var29_filter;
				System.Collections.IEnumerator var31_filter;
				System.Collections.IEnumerator var33_filter;
				/// <summary>
				/// State 1 yields the leading element. The blocks then start at states 2, 7, 12 up
				/// to 72 in steps of five. Within a block, the start state plus 2 yields items and
				/// the start state plus 3 releases the filter.
				/// </summary>
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Cases here may break without returning, so the while loop keeps stepping through
				/// states in the same call until one yields an item or state reaches 0. In that
				/// way, empty blocks are skipped without extra calls from the consumer.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					switch(state)
					{
						case 1 : 
							state=2;
							// The leading element is always yielded first, whether or not var4 has
							// items; its content pairs var2 with var3.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2778_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;

						case 2 : 
							// The next block's start state is set first, so if Exists finds var4
							// empty the break moves on to state 7 and this block yields nothing.
							state=7;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Kept in a field because the block spans several MoveNext calls,
								// one per filtered item.
								var5_filter = new MappingMapToExcel_file_4.seq2779_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=4;
							}
							break;
						case 4 : 
							// If seq2779_filter returns two items, the second and third calls
							// yield one element each. The fourth call finds MoveNext false, goes
							// to state 5 and carries on into block 7 within the same call.
							if(!var5_filter.MoveNext())
							{
								state=5;
								break;
							}
							// Each element in this block holds var6, the shared var3 and the
							// current filtered item. The cast requires the filter to yield IMFNode
							// items.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2781_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var5_filter.Current));
							pos++;
							return true;
						case 5 : 
							state=7;
							// Releasing and clearing the field here means the enumerator is no
							// longer held when the next block builds its own or when Dispose runs.
							Altova.Mapforce.MFEnumerator.Dispose(var5_filter);var5_filter = null;
							break;

						// Elements come out grouped by block, so every element from seq2779_filter
						// precedes any from seq2782_filter.
						case 7 : 
							state=12;
							// Exists is called on the same var4 at the start of every block,
							// fifteen times per walk, so var4 has to give the same answer each
							// time it is read.
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// A different filter class per block is built from the same var4,
								// so each block selects its own items from one input.
								var7_filter = new MappingMapToExcel_file_4.seq2782_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=9;
							}
							break;
						case 9 : 
							if(!var7_filter.MoveNext())
							{
								state=10;
								break;
							}
							// Same pattern as the first block, with var8 as the block attribute
							// and seq2784_seq_ assembling the content.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2784_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var7_filter.Current));
							pos++;
							return true;
						case 10 : 
							state=12;
							// Cleared before block 12 so only one filter enumerator is open at a
							// time.
							Altova.Mapforce.MFEnumerator.Dispose(var7_filter);var7_filter = null;
							break;

						case 12 : 
							state=17;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Third block: the filter is built fresh from var4 rather than
								// reusing an earlier one.
								var9_filter = new MappingMapToExcel_file_4.seq2785_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=14;
							}
							break;
						case 14 : 
							if(!var9_filter.MoveNext())
							{
								state=15;
								break;
							}
							// var10 plus the shared var3 and the current item form each element's
							// content here.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2787_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var9_filter.Current));
							pos++;
							return true;
						case 15 : 
							state=17;
							Altova.Mapforce.MFEnumerator.Dispose(var9_filter);var9_filter = null;
							break;

						case 17 : 
							// The fall-through target is 22; with var4 empty the loop passes
							// straight on.
							state=22;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								var11_filter = new MappingMapToExcel_file_4.seq2788_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=19;
							}
							break;
						case 19 : 
							if(!var11_filter.MoveNext())
							{
								state=20;
								break;
							}
							// Fourth block's elements use var12 and seq2790_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2790_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter.Current));
							pos++;
							return true;
						case 20 : 
							state=22;
							Altova.Mapforce.MFEnumerator.Dispose(var11_filter);var11_filter = null;
							break;

						case 22 : 
							state=27;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Fifth block; it is opened only after the fourth has released its
								// filter in state 20.
								var13_filter = new MappingMapToExcel_file_4.seq2791_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=24;
							}
							break;
						case 24 : 
							if(!var13_filter.MoveNext())
							{
								state=25;
								break;
							}
							// var14 is this block's attribute; var3 again appears in every
							// element.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2793_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter.Current));
							pos++;
							return true;
						case 25 : 
							state=27;
							Altova.Mapforce.MFEnumerator.Dispose(var13_filter);var13_filter = null;
							break;

						case 27 : 
							state=32;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Sixth block, at start state 27, loop state 29 and cleanup state
								// 30.
								var15_filter = new MappingMapToExcel_file_4.seq2794_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=29;
							}
							break;
						case 29 : 
							if(!var15_filter.MoveNext())
							{
								state=30;
								break;
							}
							// var16 and seq2796_seq_ here; as in every block, the enumerator's
							// Current is read only after MoveNext returned true.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2796_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var15_filter.Current));
							pos++;
							return true;
						case 30 : 
							state=32;
							Altova.Mapforce.MFEnumerator.Dispose(var15_filter);var15_filter = null;
							break;

						case 32 : 
							state=37;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Seventh block, built from seq2797_filter over the same var4.
								var17_filter = new MappingMapToExcel_file_4.seq2797_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=34;
							}
							break;
						case 34 : 
							if(!var17_filter.MoveNext())
							{
								state=35;
								break;
							}
							// var18 is the attribute for this block's elements.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2799_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var17_filter.Current));
							pos++;
							return true;
						case 35 : 
							state=37;
							Altova.Mapforce.MFEnumerator.Dispose(var17_filter);var17_filter = null;
							break;

						case 37 : 
							state=42;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Eighth block; its filter stays in var19_filter across calls
								// until it runs out.
								var19_filter = new MappingMapToExcel_file_4.seq2800_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=39;
							}
							break;
						case 39 : 
							if(!var19_filter.MoveNext())
							{
								state=40;
								break;
							}
							// var20 and seq2802_seq_ build this block's content.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2802_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var19_filter.Current));
							pos++;
							return true;
						case 40 : 
							state=42;
							Altova.Mapforce.MFEnumerator.Dispose(var19_filter);var19_filter = null;
							break;

						case 42 : 
							state=47;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Ninth block, start state 42.
								var21_filter = new MappingMapToExcel_file_4.seq2803_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=44;
							}
							break;
						case 44 : 
							if(!var21_filter.MoveNext())
							{
								state=45;
								break;
							}
							// var22 is this block's attribute.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2805_seq_(closure.var22_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var21_filter.Current));
							pos++;
							return true;
						case 45 : 
							state=47;
							Altova.Mapforce.MFEnumerator.Dispose(var21_filter);var21_filter = null;
							break;

						case 47 : 
							state=52;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Tenth block, built from seq2806_filter.
								var23_filter = new MappingMapToExcel_file_4.seq2806_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=49;
							}
							break;
						case 49 : 
							if(!var23_filter.MoveNext())
							{
								state=50;
								break;
							}
							// var24 and seq2808_seq_ form this block's elements.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2808_seq_(closure.var24_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var23_filter.Current));
							pos++;
							return true;
						case 50 : 
							state=52;
							Altova.Mapforce.MFEnumerator.Dispose(var23_filter);var23_filter = null;
							break;

						case 52 : 
							state=57;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Eleventh block, start state 52.
								var25_filter = new MappingMapToExcel_file_4.seq2809_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=54;
							}
							break;
						case 54 : 
							if(!var25_filter.MoveNext())
							{
								state=55;
								break;
							}
							// var26 is this block's attribute.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2811_seq_(closure.var26_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var25_filter.Current));
							pos++;
							return true;
						case 55 : 
							state=57;
							Altova.Mapforce.MFEnumerator.Dispose(var25_filter);var25_filter = null;
							break;

						case 57 : 
							state=62;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Twelfth block, built from seq2812_filter.
								var27_filter = new MappingMapToExcel_file_4.seq2812_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=59;
							}
							break;
						case 59 : 
							if(!var27_filter.MoveNext())
							{
								state=60;
								break;
							}
							// var28 and seq2814_seq_ here.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2814_seq_(closure.var28_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var27_filter.Current));
							pos++;
							return true;
						case 60 : 
							state=62;
							Altova.Mapforce.MFEnumerator.Dispose(var27_filter);var27_filter = null;
							break;

						case 62 : 
							state=67;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Thirteenth block, start state 62.
								var29_filter = new MappingMapToExcel_file_4.seq2815_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=64;
							}
							break;
						case 64 : 
							if(!var29_filter.MoveNext())
							{
								state=65;
								break;
							}
							// var30 is this block's attribute.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2817_seq_(closure.var30_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var29_filter.Current));
							pos++;
							return true;
						case 65 : 
							state=67;
							Altova.Mapforce.MFEnumerator.Dispose(var29_filter);var29_filter = null;
							break;

						case 67 : 
							state=72;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Fourteenth block, built from seq2818_filter.
								var31_filter = new MappingMapToExcel_file_4.seq2818_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=69;
							}
							break;
						case 69 : 
							if(!var31_filter.MoveNext())
							{
								state=70;
								break;
							}
							// var32 and seq2820_seq_ here.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2820_seq_(closure.var32_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var31_filter.Current));
							pos++;
							return true;
						case 70 : 
							state=72;
							Altova.Mapforce.MFEnumerator.Dispose(var31_filter);var31_filter = null;
							break;

						case 72 : 
							// The last block falls through to 0 instead of a further block, so
							// with var4 empty the walk ends here and MoveNext returns false.
							state=0;
							if(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								// Fifteenth and final filter, seq2821_filter.
								var33_filter = new MappingMapToExcel_file_4.seq2821_filter(closure.var4_filter_elements_qname).GetEnumerator();
								state=74;
							}
							break;
						case 74 : 
							if(!var33_filter.MoveNext())
							{
								state=75;
								break;
							}
							// var34 and seq2823_seq_ build the final block's elements.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2823_seq_(closure.var34_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var33_filter.Current));
							pos++;
							return true;
						case 75 : 
							// State 0 after this release makes the loop exit, and this call and
							// every later one return false.
							state=0;
							Altova.Mapforce.MFEnumerator.Dispose(var33_filter);var33_filter = null;
							break;
					}
					return false;
				}
				/// <summary>
				/// Releases any filter enumerator still held, which happens only if the consumer
				/// stops while that block is yielding. Fields already cleared in the cleanup states
				/// are passed in here as null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var5_filter);var5_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var7_filter);var7_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter);var9_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);var11_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter);var13_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter);var15_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter);var17_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter);var19_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter);var21_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter);var23_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter);var25_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter);var27_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter);var29_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter);var31_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter);var33_filter = null;
				}
			}
		}
	}
}
