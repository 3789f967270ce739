/*
 * Builds parts of an XML result as lazy sequences. Each nested class takes the names and nodes it
 * needs in its constructor and returns them, or new nodes made from them, one item at a time
 * through a small state-machine enumerator. The first sequence yields two prepared attributes, a
 * new attribute f with value d, and the text of a date read from Verification/Date under the
 * current node, turned into an XLSX date number. The second yields an attribute with value CT, a
 * prepared element, and two elements that share one name, whose children come from nested
 * sequences. No item is computed until MoveNext reaches its step, so input nodes are read during
 * enumeration, not during construction.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using Altova.Functions;
using System.Diagnostics.CodeAnalysis;
using Altova;
using System.Data.SqlClient;
namespace XmlToDataSet {
public partial class MappingMapToExcel_file_4 : Altova.TraceProvider  {
#region "Filter Functions"
	
	/// <summary>
	/// Four-item sequence: the two attribute nodes given to the constructor, a new attribute f="d"
	/// with an empty namespace, and a date value taken from the node in var3_current. The new
	/// attribute and the date are computed again on each enumeration, because they are built inside
	/// MoveNext and not stored.
	/// </summary>
	private class seq152_seq_: System.Collections.IEnumerable  
	{
		/// <summary>
		/// Returned unchanged as the first item; the same node reference is yielded on every
		/// enumeration.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Returned unchanged as the second item, just after var1_create_attribute_qname.
		/// </summary>
		private IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Context node searched for Verification and then Date children in the fixed namespace
		/// when the fourth item is produced; it is not read before that step.
		/// </summary>
		private IMFNode var3_current;
		
		/// <summary>
		/// Only stores the three references; no node is read and no value is built here, so a node
		/// that is changed later is seen in the state it has at enumeration time.
		/// </summary>
		public seq152_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		/// <summary>
		/// Each call returns a new enumerator starting at state 1 with its own position and current
		/// value, so two loops over one instance run independently while sharing the captured
		/// nodes.
		/// </summary>
		public IEnumerator GetEnumerator() {return new Enumerator(this);}

		/// <summary>
		/// Works as a hand-written iterator: state holds the next step, and each MoveNext runs one
		/// case, stores its item in current, counts it in pos and returns true.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// The owning sequence, read for its captured nodes; the enumerator never writes to it.
			/// </summary>
			private seq152_seq_ closure;

			/// <summary>
			/// 1 means the first item is next, 2 to 4 mean the later items, and 0 means the
			/// sequence is finished and MoveNext returns false.
			/// </summary>
			int state = 1;

			public Enumerator(seq152_seq_ closure) 
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Number of items yielded so far, so it is 1 after the first successful MoveNext and 4
			/// after the last.
			/// </summary>
			int pos;
			public int Position { get { return pos; } }

			/// <summary>
			/// Still null before the first MoveNext; afterwards it keeps the last yielded item,
			/// including after MoveNext has returned false.
			/// </summary>
			object current;
			public object Current { get {return current;} }

			/// <summary>
			/// Trace of one full pass: state 1 gives the first attribute (pos 1, state 2), state 2
			/// the second (pos 2, state 3), state 3 the f attribute (pos 3, state 4), state 4 the
			/// date text (pos 4, state 0), and the fifth call finds state 0 and returns false.
			/// </summary>
			public bool MoveNext() 
			{
				// The loop only runs while steps remain; every case sets the next state and
				// returns at once, so no case is entered twice in one call.
				while (state != 0) {
					switch (state) {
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
							state = 4;
							// A new attribute is created on every pass through this step, so
							// callers do not share one attribute instance between enumerations.
							current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
							pos++;
							return true;

						case 4:
							// State is set to 0 before the value is computed, so if computing it
							// throws, the next MoveNext ends the sequence and does not retry this
							// step.
							state = 0;
							// Evaluated from the inside out: take the first Verification child of
							// var3_current, then its first Date child, read that node as a string,
							// parse it as a date, convert it with Xlsx.DateToXLSX to a double, and
							// format the double as a string. The item is therefore plain text, not
							// a node, unlike the three items before it.
							current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Date", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;

					}
				}
				// Reached only when state is already 0, which is after the fourth item.
				return false;
			}

			#region IDispose
			/// <summary>
			/// Holds no resources, so disposing the enumerator does nothing and ending a loop early
			/// needs no cleanup.
			/// </summary>
			public void Dispose() {}
			#endregion

		} // enumerator class
    }
	
	/// <summary>
	/// Four-item sequence: an attribute named by var1_create_qname with value CT, the prepared
	/// element var2_create_element_qname, and two elements that are both named var3_create_qname.
	/// The two elements differ only in where their children come from: a seq154_seq_ built from the
	/// captured attributes, or a seq203_join built around the var54_filter_elements_qname sequence.
	/// </summary>
	private class seq153_seq_: System.Collections.IEnumerable  
	{
		/// <summary>
		/// Name for the attribute made in the first step; its value is always the text CT.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		/// <summary>
		/// Element yielded as is as the second item.
		/// </summary>
		private IMFNode var2_create_element_qname;
		/// <summary>
		/// Name shared by both elements made in the third and fourth steps.
		/// </summary>
		private Altova.Types.QName var3_create_qname;
		/// <summary>
		/// Passed first to seq154_seq_ and second to seq203_join, so both child sequences receive
		/// the same name.
		/// </summary>
		private Altova.Types.QName var4_create_qname;
		/// <summary>
		/// Given to seq154_seq_ but not to seq203_join; in the fourth step
		/// var55_create_attribute_qname fills the place after var6_create_attribute_qname.
		/// </summary>
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var8_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		private IMFNode var10_create_attribute_qname;
		private IMFNode var11_create_attribute_qname;
		private IMFNode var12_create_attribute_qname;
		private IMFNode var13_create_attribute_qname;
		private IMFNode var14_create_attribute_qname;
		private IMFNode var15_create_attribute_qname;
		private IMFNode var16_create_attribute_qname;
		private IMFNode var17_create_attribute_qname;
		private IMFNode var18_create_attribute_qname;
		private IMFNode var19_create_attribute_qname;
		private IMFNode var20_create_attribute_qname;
		private IMFNode var21_create_attribute_qname;
		private IMFNode var22_create_attribute_qname;
		private IMFNode var23_create_attribute_qname;
		private IMFNode var24_create_attribute_qname;
		private IMFNode var25_create_attribute_qname;
		private IMFNode var26_create_attribute_qname;
		private IMFNode var27_create_attribute_qname;
		private IMFNode var28_create_attribute_qname;
		private IMFNode var29_create_attribute_qname;
		private IMFNode var30_create_attribute_qname;
		private IMFNode var31_create_attribute_qname;
		private IMFNode var32_create_attribute_qname;
		private IMFNode var33_create_attribute_qname;
		private IMFNode var34_create_attribute_qname;
		private IMFNode var35_create_attribute_qname;
		private IMFNode var36_create_attribute_qname;
		private IMFNode var37_create_attribute_qname;
		private IMFNode var38_create_attribute_qname;
		private IMFNode var39_create_attribute_qname;
		private IMFNode var40_create_attribute_qname;
		private IMFNode var41_create_attribute_qname;
		private IMFNode var42_create_attribute_qname;
		private IMFNode var43_create_attribute_qname;
		private IMFNode var44_create_attribute_qname;
		private IMFNode var45_create_attribute_qname;
		private IMFNode var46_create_attribute_qname;
		private IMFNode var47_create_attribute_qname;
		private IMFNode var48_create_attribute_qname;
		private IMFNode var49_create_attribute_qname;
		private IMFNode var50_create_attribute_qname;
		private IMFNode var51_create_attribute_qname;
		private IMFNode var52_create_attribute_qname;
		private IMFNode var53_create_attribute_qname;
		/// <summary>
		/// Sequence handed on unchanged as the first argument of seq203_join; it is not enumerated
		/// in this class.
		/// </summary>
		private System.Collections.IEnumerable var54_filter_elements_qname;
		/// <summary>
		/// Used only by the fourth step, placed right after var6_create_attribute_qname in the
		/// seq203_join arguments.
		/// </summary>
		private IMFNode var55_create_attribute_qname;
		
		/// <summary>
		/// Stores all arguments as given, with no checks and no copying of the sequence in
		/// var54_filter_elements_qname, so anything that changes it before the fourth step is seen
		/// there.
		/// </summary>
		public seq153_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, System.Collections.IEnumerable var54_filter_elements_qname, IMFNode var55_create_attribute_qname)  {
			this.var1_create_qname = var1_create_qname;
			this.var2_create_element_qname = var2_create_element_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_qname = var4_create_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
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
			this.var22_create_attribute_qname = var22_create_attribute_qname;
			this.var23_create_attribute_qname = var23_create_attribute_qname;
			this.var24_create_attribute_qname = var24_create_attribute_qname;
			this.var25_create_attribute_qname = var25_create_attribute_qname;
			this.var26_create_attribute_qname = var26_create_attribute_qname;
			this.var27_create_attribute_qname = var27_create_attribute_qname;
			this.var28_create_attribute_qname = var28_create_attribute_qname;
			this.var29_create_attribute_qname = var29_create_attribute_qname;
			this.var30_create_attribute_qname = var30_create_attribute_qname;
			this.var31_create_attribute_qname = var31_create_attribute_qname;
			this.var32_create_attribute_qname = var32_create_attribute_qname;
			this.var33_create_attribute_qname = var33_create_attribute_qname;
			this.var34_create_attribute_qname = var34_create_attribute_qname;
			this.var35_create_attribute_qname = var35_create_attribute_qname;
			this.var36_create_attribute_qname = var36_create_attribute_qname;
			this.var37_create_attribute_qname = var37_create_attribute_qname;
			this.var38_create_attribute_qname = var38_create_attribute_qname;
			this.var39_create_attribute_qname = var39_create_attribute_qname;
			this.var40_create_attribute_qname = var40_create_attribute_qname;
			this.var41_create_attribute_qname = var41_create_attribute_qname;
			this.var42_create_attribute_qname = var42_create_attribute_qname;
			this.var43_create_attribute_qname = var43_create_attribute_qname;
			this.var44_create_attribute_qname = var44_create_attribute_qname;
			this.var45_create_attribute_qname = var45_create_attribute_qname;
			this.var46_create_attribute_qname = var46_create_attribute_qname;
			this.var47_create_attribute_qname = var47_create_attribute_qname;
			this.var48_create_attribute_qname = var48_create_attribute_qname;
			this.var49_create_attribute_qname = var49_create_attribute_qname;
			this.var50_create_attribute_qname = var50_create_attribute_qname;
			this.var51_create_attribute_qname = var51_create_attribute_qname;
			this.var52_create_attribute_qname = var52_create_attribute_qname;
			this.var53_create_attribute_qname = var53_create_attribute_qname;
			this.var54_filter_elements_qname = var54_filter_elements_qname;
			this.var55_create_attribute_qname = var55_create_attribute_qname;
		}

		/// <summary>
		/// A new enumerator each call, so each pass builds its own attribute and child sequences
		/// while sharing the captured values.
		/// </summary>
		public IEnumerator GetEnumerator() {return new Enumerator(this);}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private seq153_seq_ closure;

			/// <summary>
			/// 1 is the first step, 2 to 4 the following ones, and 0 means finished.
			/// </summary>
			int state = 1;

			public Enumerator(seq153_seq_ closure) 
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Number of items already yielded, from 1 after the first item to 4 after the last.
			/// </summary>
			int pos;
			public int Position { get { return pos; } }

			/// <summary>
			/// Null until the first item; afterwards it keeps the last item even after the sequence
			/// is done.
			/// </summary>
			object current;
			public object Current { get {return current;} }

			/// <summary>
			/// The same four-step machine as the first sequence: state 1 yields the CT attribute, 2
			/// the prepared element, 3 the element with seq154_seq_ children, 4 the element with
			/// seq203_join children, and the next call returns false.
			/// </summary>
			public bool MoveNext() 
			{
				while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							// A new attribute is made on each pass, with the value CT boxed as its
							// content.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("CT"));
							pos++;
							return true;

						case 2:
							state = 3;
							// The same element reference is yielded on every pass; it is not
							// copied here.
							current = closure.var2_create_element_qname;
							pos++;
							return true;

						case 3:
							state = 4;
							// The child sequence receives var4_create_qname and then var5 through
							// var53 of this class in the same order, which become its var1 through
							// var50; keeping that order keeps each attribute in its place.
							current = Core.CreateElement(closure.var3_create_qname, new seq154_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname));
							pos++;
							return true;

						case 4:
							// State becomes 0 before the element is built, so an exception while
							// building it ends the sequence on the next call instead of repeating
							// this step.
							state = 0;
							// Reuses the element name from the third step, but its children come
							// from seq203_join, which gets the var54 sequence, var4_create_qname,
							// var6 and var55 where the third step passes var5 and var6, and then
							// var7 through var53 in the same order as before.
							current = Core.CreateElement(closure.var3_create_qname, new seq203_join(closure.var54_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var55_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname));
							pos++;
							return true;

					}
				}
				// Only reached once all four items have been yielded.
				return false;
			}

			#region IDispose
			/// <summary>
			/// Holds no resources, so stopping a loop early needs no cleanup.
			/// </summary>
			public void Dispose() {}
			#endregion

		} // enumerator class
    }
	
	private partial class seq154_seq_: System.Collections.IEnumerable  
	{
		/// <summary>
		/// Name received as the first constructor argument; in the second sequence it is that
		/// sequence's var4_create_qname.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		/// <summary>
		/// First attribute of a list that runs to var50_create_attribute_qname, filled in order
		/// from var5 through var53 of the second sequence.
		/// </summary>
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_create_attribute_qname;
		private IMFNode var4_create_attribute_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var8_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		private IMFNode var10_create_attribute_qname;
		private IMFNode var11_create_attribute_qname;
		private IMFNode var12_create_attribute_qname;
		private IMFNode var13_create_attribute_qname;
		private IMFNode var14_create_attribute_qname;
		private IMFNode var15_create_attribute_qname;
		private IMFNode var16_create_attribute_qname;
		private IMFNode var17_create_attribute_qname;
		private IMFNode var18_create_attribute_qname;
		private IMFNode var19_create_attribute_qname;
		private IMFNode var20_create_attribute_qname;
		private IMFNode var21_create_attribute_qname;
		private IMFNode var22_create_attribute_qname;
		private IMFNode var23_create_attribute_qname;
		private IMFNode var24_create_attribute_qname;
		private IMFNode var25_create_attribute_qname;
		private IMFNode var26_create_attribute_qname;
		private IMFNode var27_create_attribute_qname;
		private IMFNode var28_create_attribute_qname;
		private IMFNode var29_create_attribute_qname;
		private IMFNode var30_create_attribute_qname;
		private IMFNode var31_create_attribute_qname;
		private IMFNode var32_create_attribute_qname;
		private IMFNode var33_create_attribute_qname;
		private IMFNode var34_create_attribute_qname;
		private IMFNode var35_create_attribute_qname;
		private IMFNode var36_create_attribute_qname;
		private IMFNode var37_create_attribute_qname;
		private IMFNode var38_create_attribute_qname;
		private IMFNode var39_create_attribute_qname;
		private IMFNode var40_create_attribute_qname;
		private IMFNode var41_create_attribute_qname;
		private IMFNode var42_create_attribute_qname;
		private IMFNode var43_create_attribute_qname;
		private IMFNode var44_create_attribute_qname;
		private IMFNode var45_create_attribute_qname;
		private IMFNode var46_create_attribute_qname;
		private IMFNode var47_create_attribute_qname;
		private IMFNode var48_create_attribute_qname;
		private IMFNode var49_create_attribute_qname;
		private IMFNode var50_create_attribute_qname;
		
		/// <summary>
		/// Only stores the name and attribute references; nothing is built here, so the nodes are
		/// first used when this sequence is enumerated, which in the second sequence is after the
		/// element holding it is made.
		/// </summary>
		public seq154_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname)  {
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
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
			this.var22_create_attribute_qname = var22_create_attribute_qname;
			this.var23_create_attribute_qname = var23_create_attribute_qname;
			this.var24_create_attribute_qname = var24_create_attribute_qname;
			this.var25_create_attribute_qname = var25_create_attribute_qname;
			this.var26_create_attribute_qname = var26_create_attribute_qname;
			this.var27_create_attribute_qname = var27_create_attribute_qname;
			this.var28_create_attribute_qname = var28_create_attribute_qname;
			this.var29_create_attribute_qname = var29_create_attribute_qname;
			this.var30_create_attribute_qname = var30_create_attribute_qname;
			this.var31_create_attribute_qname = var31_create_attribute_qname;
			this.var32_create_attribute_qname = var32_create_attribute_qname;
			this.var33_create_attribute_qname = var33_create_attribute_qname;
			this.var34_create_attribute_qname = var34_create_attribute_qname;
			this.var35_create_attribute_qname = var35_create_attribute_qname;
			this.var36_create_attribute_qname = var36_create_attribute_qname;
			this.var37_create_attribute_qname = var37_create_attribute_qname;
			this.var38_create_attribute_qname = var38_create_attribute_qname;
			this.var39_create_attribute_qname = var39_create_attribute_qname;
			this.var40_create_attribute_qname = var40_create_attribute_qname;
			this.var41_create_attribute_qname = var41_create_attribute_qname;
			this.var42_create_attribute_qname = var42_create_attribute_qname;
			this.var43_create_attribute_qname = var43_create_attribute_qname;
			this.var44_create_attribute_qname = var44_create_attribute_qname;
			this.var45_create_attribute_qname = var45_create_attribute_qname;
			this.var46_create_attribute_qname = var46_create_attribute_qname;
			this.var47_create_attribute_qname = var47_create_attribute_qname;
			this.var48_create_attribute_qname = var48_create_attribute_qname;
			this.var49_create_attribute_qname = var49_create_attribute_qname;
			this.var50_create_attribute_qname = var50_create_attribute_qname;
		}

		/// <summary>
		/// Returns a new enumerator on each call, starting at state 1 with its own position, while
		/// all enumerators share the stored name and attributes.
		/// </summary>
		public IEnumerator GetEnumerator() {return new Enumerator(this);}

		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Owning sequence whose stored values the enumerator reads; it is not changed by the
			/// enumerator.
			/// </summary>
			private seq154_seq_ closure;

			/// <summary>
			/// Starts at 1 for the first step; 0 marks the end, the value that Reset also sets.
			/// </summary>
			int state = 1;

			public Enumerator(seq154_seq_ closure) 
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Number of items yielded so far, read through Position.
			/// </summary>
			int pos;
			public int Position { get { return pos; } }

			/// <summary>
			/// Last item yielded, null before the first one.
			/// </summary>
			object current;
			public object Current { get {return current;} }
		} // enumerator class
    }
	
	#endregion
}
}
