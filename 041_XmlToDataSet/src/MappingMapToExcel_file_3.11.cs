/*
 * Lazily builds the items of an output XML tree from a source XML document. Each nested class is a
 * one-shot sequence: its constructor only stores arguments, and its Enumerator reads them through
 * a closure reference, so nothing is computed until MoveNext runs. seq89_seq_ yields an attribute,
 * a passed-in element and two elements, whose content comes from seq90_seq_ and seq101_join.
 * seq90_seq_ in turn builds ten elements, each from a small sequence that yields a shared
 * attribute node, a per-element node and a fixed text label. seq87_filter selects ITR3 elements
 * that contain a Phone element, while seq86_seq_ and seq88_seq_ read the STD code or phone number
 * as numeric text.
 */
using System.Collections.Generic;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq86_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Hands out three items over three calls: the first attribute node, the second
				/// attribute node, and then the STD code text read from the current source node.
				/// After the third item the state is 0, so the loop is skipped and the call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case below returns, so this loop never repeats. It only keeps a
					// finished enumerator, with state 0, from entering the switch.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The state is advanced before returning, so the next call resumes
								// at the following item instead of repeating this one.
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos counts the items handed out, so Position reads 1 after the
								// first item and 3 after the last.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first PartA_GEN1 child of the current node, then the
								// first PersonalInfo, Address, Phone and STDcode at each level, so
								// later siblings are ignored. The text is parsed as a decimal and
								// passed through integer, unsigned long and back to decimal text.
								// For example, "080" parses to 80 and comes out as "80", so
								// leading zeros are dropped.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STDcode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when the state is already 0 on entry.
					return false;
				}
				/// <summary>
				/// No inner enumerator or other resource is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Wraps a source sequence and yields, one per MoveNext, those ITR3 children of the
		/// source's first item that have a Phone element under PartA_GEN1, PersonalInfo and
		/// Address.
		/// </summary>
		private class seq87_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the sequence. It is not touched until the first MoveNext of an
			/// enumerator.
			/// </summary>
			public seq87_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so separate enumerations
				// do not share scan position.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq87_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// A 1-based count of the elements yielded so far, 0 before the first.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// State 1 opens the inner enumerator once, state 2 scans for the next matching
				/// ITR3 element, and state 3 releases the inner enumerator and ends. Each true
				/// result carries one match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the source sequence is used as the root.
								// Its ITR3 children are looked up in the ITR3 namespace, while the
								// path checked below uses the master namespace. The enumerator is
								// opened here, not in the constructor, so the source is read only
								// when enumeration starts.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Falls straight into the scan without returning, so the very
								// first MoveNext already yields the first match.
								goto case 2;
							case 2:
								while (true)
								{
									// Stays at 2 while scanning, so a call made after a match
									// resumes this same inner enumerator just past the yielded
									// element.
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										// No children are left: cleanup and the false result
										// happen in this same call.
										state = 3;
										goto case 3;
									}
									// Keeps a child only if the first PartA_GEN1, its first
									// PersonalInfo and that one's first Address contain at least
									// one Phone. For example, an ITR3 whose first Address holds a
									// Phone passes. One whose first Address has none is skipped,
									// even if a second Address has a Phone, and the loop tries the
									// next child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
									{
										// Leaves the loop with the inner enumerator positioned on
										// the matching element.
										break;
									}
									state = 2;
								}
								// Yields the ITR3 element itself, not the Phone node. The state
								// remains 2 for the next call.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as the scan runs out and
								// drops the reference. The sequence thus gives up its hold on the
								// source even if the caller never calls Dispose.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								// The state is now 0, so any later call also returns false through
								// the while check.
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers an enumeration abandoned before the scan finished, while the inner
				/// enumerator is still open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq87_filter closure;
				/// <summary>
				/// The enumerator over the root's ITR3 children. It is assigned in state 1 and
				/// cleared in state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the inner enumerator.
				/// </summary>
				private int state = 1;
			}
			/// <summary>
			/// The source sequence; only its first item is ever read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Same three-item shape as seq86_seq_: two attribute nodes, then a number read from the
		/// source node. Here the number is the PhoneNo value instead of the STD code.
		/// </summary>
		private class seq88_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var3_current is the source node under which PartA_GEN1 is looked up when the third
			/// item is produced.
			/// </summary>
			public seq88_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq88_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields var1, then var2, then the phone number text, one per call, and returns
				/// false on the fourth call.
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
								// Same first-match path as the STD code, ending at PhoneNo, with
								// the same numeric round trip. For example, "09876" becomes
								// "9876", and the value is read only when this third item is
								// requested.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PhoneNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq88_seq_ closure;
				/// <summary>
				/// 1 means the first item is next, 2 and 3 the following ones, and 0 finished.
				/// </summary>
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node the path starts from; it is not read until the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Yields four items: an attribute with the fixed value "NT", an element supplied by the
		/// caller, and two elements both named by var3_create_qname with different content.
		/// </summary>
		private class seq89_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the seventeen values. The attribute nodes var5 to var15 are passed on by
			/// reference to the sequences built in cases 3 and 4, which run only when those
			/// elements' content is enumerated.
			/// </summary>
			public seq89_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, System.Collections.IEnumerable var16_filter_elements_qname, Altova.Types.QName var17_create_qname)
			{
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
				this.var16_filter_elements_qname = var16_filter_elements_qname;
				this.var17_create_qname = var17_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq89_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// One item per call through states 1 to 4, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// An attribute named by var1 whose value is the literal "NT".
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("NT"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The element built by the caller, yielded unchanged.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Its content is seq90_seq_, which yields ten var4 elements. Each
								// pairs var5 with one of var6 to var15: var6 with "ReturnFileSec",
								// var7 with "AckNoOriginalReturn", var8 with "NoticeNo", var9 with
								// "NoticeDate", var10 with "ReturnType" and var11 with
								// "ReceiptNo".
								current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq90_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// Its content comes from seq101_join over the filtered sequence
								// var16. Here var6 is passed ahead of var5, unlike the call above,
								// so swapping these arguments would change which node seq101_join
								// receives in each position.
								current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq101_join(closure.var16_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq89_seq_ closure;
				private int state = 1;
			}
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			/// <summary>
			/// Used only as input to seq101_join in case 4; this class never enumerates it.
			/// </summary>
			private System.Collections.IEnumerable var16_filter_elements_qname;
			/// <summary>
			/// Passed only to seq101_join, alongside var4.
			/// </summary>
			private Altova.Types.QName var17_create_qname;
		}
		/// <summary>
		/// Yields ten elements, all named by var1_create_qname. Each element's content is a
		/// three-item sequence built from the shared var2 node and one other node.
		/// </summary>
		private class seq90_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var2 goes into all ten child sequences as their first item. var3 to var12 each go
			/// into exactly one, in order.
			/// </summary>
			public seq90_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{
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
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq90_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// States run from 1 to 10 and then 0. Each call constructs one element, so an
				/// eleventh call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first element pairs var2 with var3. Its seq91_seq_ content
								// ends with the label "ReturnFileSec".
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq91_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Same pattern with var4, whose seq92_seq_ content ends with
								// "AckNoOriginalReturn".
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq92_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// var5 paired through seq93_seq_, which ends with "NoticeNo".
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq93_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// var6 paired through seq94_seq_, which ends with "NoticeDate".
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq94_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								// var7 paired through seq95_seq_, which ends with "ReturnType".
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq95_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								// var8 paired through seq96_seq_, which ends with "ReceiptNo".
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq96_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								// From here on, var9, var10, var11 and var12 are paired with var2
								// through seq97_seq_ to seq100_seq_, one class each.
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq97_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq98_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq99_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 0;
								// The last element. The state becomes 0, so enumeration ends on
								// the next call.
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq100_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq90_seq_ closure;
				private int state = 1;
			}
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// The node shared as the first item of all ten child sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
		}
		/// <summary>
		/// Yields exactly three items: two attribute nodes, then the literal string
		/// "ReturnFileSec".
		/// </summary>
		private class seq91_seq_ : System.Collections.IEnumerable
		{
			public seq91_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq91_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The shared node comes first in every one of these small
								// sequences, so it is the first item of each element built in
								// seq90_seq_.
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
								// The third item is a plain string, not a node.
								current = "ReturnFileSec";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq91_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Same three-item shape; the literal is "AckNoOriginalReturn".
		/// </summary>
		private class seq92_seq_ : System.Collections.IEnumerable
		{
			public seq92_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq92_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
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
								// A fixed label; it does not depend on either node.
								current = "AckNoOriginalReturn";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq92_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Same three-item shape; the literal is "NoticeNo".
		/// </summary>
		private class seq93_seq_ : System.Collections.IEnumerable
		{
			public seq93_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq93_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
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
								// A fixed label; it is yielded as the last of the three items.
								current = "NoticeNo";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq93_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Same three-item shape; the literal is "NoticeDate".
		/// </summary>
		private class seq94_seq_ : System.Collections.IEnumerable
		{
			public seq94_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq94_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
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
								// A fixed label; only the second node differs between these
								// sibling classes.
								current = "NoticeDate";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq94_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Same three-item shape; the literal is "ReturnType".
		/// </summary>
		private class seq95_seq_ : System.Collections.IEnumerable
		{
			public seq95_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq95_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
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
								// A fixed label; after it, the state is 0 and the next call
								// returns false.
								current = "ReturnType";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq95_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Same three-item shape; the literal is "ReceiptNo".
		/// </summary>
		private class seq96_seq_ : System.Collections.IEnumerable
		{
			public seq96_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq96_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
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
								// A fixed label, yielded on the third call.
								current = "ReceiptNo";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq96_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		private partial class seq97_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Called from seq90_seq_ with the shared node first and the seventh per-element node,
			/// seq89_seq_'s var11, second.
			/// </summary>
			public seq97_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so repeated enumeration starts again from the first
				// item.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
			}
			/// <summary>
			/// The shared node, the same one handed to the other nine sibling sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
