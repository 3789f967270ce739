/*
 * Builds lazily evaluated node sequences over an income-tax return XML tree, which feed a mapping
 * to Excel. Filter chains narrow the children of the first input item: seq1282 and its siblings
 * keep elements named ITR2 that contain ScheduleCFL, seq1281 and its siblings keep those whose
 * first ScheduleCFL has LossCFFromPrev8thYearFromAY, and seq1280, seq1284 and seq1288 keep those
 * whose first CarryFwdLossDetail holds STCGLossCF, LTCGLossCF or OthSrcLossRaceHorseCF. The
 * sequence classes each yield three items: a given node, a new attribute with value "n", and one
 * loss figure turned into a number string. Every enumerator is a small state machine that computes
 * one item per MoveNext call.
 */
namespace XmlToDataSet
{
	using System.Collections.Generic;

	using System.Xml.Schema;
	using System.Data.OleDb;
	using System.Web;

	using Altova;
	using Altova.Mapforce;

	/// <summary>
	/// Declaration of MappingMapToExcel_file_2
	/// </summary>
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		private partial class seq1279_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, and then returns false. The state
				/// field records which item comes next.
				/// </summary>
				public bool MoveNext()
				{
					// The loop never repeats: each case returns, and an unmatched state falls
					// through to the break below.
					for (;;)
					{
						switch (state)
						{
							case 1:
							{
								{
									state = 2;
									// The node given to the sequence is handed out first, without
									// change.
									current = (closure.var1_create_attribute_qname);
									pos++;
									return true;
								}
							}
	
							case 2:
							{
								{
									state = 3;
									// Creates a new attribute named by the stored QName, with the
									// boxed string "n" as its value.
									current = (global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n")));
									pos++;
									return true;
								}
							}
	
							case 3:
							{
								{
									state = 0;
									// Walks ScheduleCFL, LossCFFromPrev8thYearFromAY,
									// CarryFwdLossDetail and LossFrmSpecifiedBusCF under the
									// stored node, taking only the first match at each step. It
									// then reads the text, parses it as a decimal and sends it
									// through integer, unsigned long, decimal and double before
									// making a string. For example, the text "4500" becomes the
									// decimal 4500, stays 4500 through the integer and ulong
									// steps, and becomes the double 4500.0 before it is formatted.
									current = (global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
									pos++;
									return true;
								}
							}
						}
						// Reached once state is 0, after the third item has been given out.
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Keeps the ITR2 elements from seq1281 whose first ScheduleCFL, first
		/// LossCFFromPrev8thYearFromAY and first CarryFwdLossDetail contain at least one STCGLossCF
		/// child. It is the outermost link of a three-level chain: seq1280, then seq1281, then
		/// seq1282.
		/// </summary>
		private class seq1280_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence is passed unchanged down to seq1282, and only its first item is
			/// read there.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1280_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1280_filter closure;
				/// <summary>
				/// The inner filter's enumerator. It is created on the first MoveNext, not in the
				/// constructor, so building a seq1280_filter does no work until it is enumerated.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 3 means the
				/// inner enumerator is used up and must be released, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq1280_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					// A skipped inner item does not end the call. The loop runs until an item
					// passes the test or the states reach 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
							{
								// Cases 1 and 2 share this body, so the inner enumerator is
								// created only on the first entry and is reused afterwards.
								if (state == 1)
								{
									state = 2;
									var2_filter = new seq1281_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								for (;;)
								{
									// State is set back to 2 before each pull, so a later call
									// resumes the scan right after the last item yielded.
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first element at each level of the path is checked.
									// If STCGLossCF appears only under a later CarryFwdLossDetail
									// or ScheduleCFL sibling, the item is skipped.
									if ((bool)global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{ break; }
								}
								if (state == 3)
								{
									// Leaves the switch so that the while loop enters case 3 in
									// the same call.
									break;
								}
								// Position counts only the items that are yielded, not the ones
								// skipped. For example, if the inner items pass, fail and pass,
								// Position reads 1 and then 2.
								current = (var2_filter.Current);
								pos++;
								return true;
							}
		
							case 3:
							{
								state = 0;
								// The inner enumerator is released as soon as it is used up, and
								// the state then moves to 0, which makes the while loop return
								// false.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner chain when enumeration stops early; the field is nulled to
				/// drop the reference.
				/// </summary>
				public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}

		/// <summary>
		/// Middle link: keeps the items from seq1282 whose first ScheduleCFL child has a
		/// LossCFFromPrev8thYearFromAY child. This passes on only the items whose deeper path the
		/// outer filter can walk.
		/// </summary>
		private class seq1281_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1281_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1281_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1281_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
							{
								if (state == 1)
								{
									state = 2;
									// Builds the innermost filter from the same source sequence
									// when enumeration starts.
									var2_filter = new seq1282_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first ScheduleCFL is checked, so a
									// LossCFFromPrev8thYearFromAY under a later ScheduleCFL does
									// not count.
									if ((bool)global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))) { break; }
								}
								if (state == 3)
								{
									break;
								}
								current = (var2_filter.Current);
								pos++;
								return true;
							}
		
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
							}
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}

		/// <summary>
		/// Innermost link: lists the ITR2 children of the first source item and keeps those that
		/// have at least one ScheduleCFL child.
		/// </summary>
		private class seq1282_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1282_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1282_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1282_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
							{
								if (state == 1)
								{
									state = 2;
									// Only the first item of the source sequence is read, and any
									// further items are ignored. The ITR2 name is in a different
									// namespace from the master-namespace names used below it.
									var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// The check is on existence alone: an ITR2 element with one or
									// with several ScheduleCFL children passes in the same way.
									if ((bool)global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { break; }
								}
								if (state == 3)
								{
									break;
								}
								current = (var2_filter_elements_qname.Current);
								pos++;
								return true;
							}
		
							case 3:
							{
								state = 0;
								// Releases the child-element enumerator once it has no more items.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
							}
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
	
		/// <summary>
		/// Three-item sequence for the short-term capital-gain loss: the given node, an attribute
		/// with value "n", then the STCGLossCF value as a number string. Its path matches the one
		/// that seq1280 checks.
		/// </summary>
		private class seq1283_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Handed out unchanged as the first item.
			/// </summary>
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created in the second step.
			/// </summary>
			global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root node from which the ScheduleCFL path is walked for the third item.
			/// </summary>
			global::Altova.Mapforce.IMFNode var3_current;
			public seq1283_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1283_seq_ closure;
				int state = 1;
				public Enumerator(seq1283_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each call moves state from 1 to 2 to 3 to 0 and returns one item. Once state is
				/// 0, no case matches and the method returns false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
							{
								{
									state = 2;
									current = (closure.var1_create_attribute_qname);
									pos++;
									return true;
								}
							}
	
							case 2:
							{
								{
									state = 3;
									// A new attribute is created on each enumeration, so two
									// enumerators over the same sequence return different
									// attribute objects.
									current = (global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n")));
									pos++;
									return true;
								}
							}
	
							case 3:
							{
								{
									state = 0;
									// The path is ScheduleCFL, LossCFFromPrev8thYearFromAY,
									// CarryFwdLossDetail and STCGLossCF, first match at each step.
									// The text goes through the same decimal, integer, ulong and
									// double chain before it becomes a string.
									current = (global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
									pos++;
									return true;
								}
							}
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Outer filter for the long-term loss: keeps items from seq1285 whose first
		/// CarryFwdLossDetail on the path has an LTCGLossCF child.
		/// </summary>
		private class seq1284_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1284_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1284_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1284_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
							{
								if (state == 1)
								{
									state = 2;
									// The chain is seq1284, then seq1285, then seq1286, which has
									// the same shape as the short-term chain.
									var2_filter = new seq1285_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// The test follows the same first-match path as seq1280 but
									// ends at LTCGLossCF.
									if ((bool)global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{ break; }
								}
								if (state == 3)
								{
									break;
								}
								current = (var2_filter.Current);
								pos++;
								return true;
							}
		
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
							}
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}

		/// <summary>
		/// Keeps items from seq1286 whose first ScheduleCFL contains LossCFFromPrev8thYearFromAY.
		/// </summary>
		private class seq1285_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1285_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1285_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1285_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
							{
								if (state == 1)
								{
									state = 2;
									var2_filter = new seq1286_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first ScheduleCFL child is looked at, as in
									// seq1281.
									if ((bool)global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))) { break; }
								}
								if (state == 3)
								{
									break;
								}
								current = (var2_filter.Current);
								pos++;
								return true;
							}
		
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
							}
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}

		/// <summary>
		/// Lists the ITR2 children of the first source item and keeps those that hold a ScheduleCFL
		/// child.
		/// </summary>
		private class seq1286_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1286_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1286_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1286_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
							{
								if (state == 1)
								{
									state = 2;
									// Any items after the first in the source sequence play no
									// part.
									var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									if ((bool)global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { break; }
								}
								if (state == 3)
								{
									break;
								}
								current = (var2_filter_elements_qname.Current);
								pos++;
								return true;
							}
		
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
							}
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
	
		/// <summary>
		/// Three-item sequence for the long-term loss: the given node, an attribute with value "n",
		/// then the LTCGLossCF value as a number string.
		/// </summary>
		private class seq1287_seq_ : System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Types.QName var2_create_qname;
			global::Altova.Mapforce.IMFNode var3_current;
			public seq1287_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1287_seq_ closure;
				int state = 1;
				public Enumerator(seq1287_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
							{
								{
									state = 2;
									current = (closure.var1_create_attribute_qname);
									pos++;
									return true;
								}
							}
	
							case 2:
							{
								{
									state = 3;
									// The attribute value is always the literal "n", whatever the
									// input data holds.
									current = (global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n")));
									pos++;
									return true;
								}
							}
	
							case 3:
							{
								{
									state = 0;
									// Reads LTCGLossCF through the first ScheduleCFL,
									// LossCFFromPrev8thYearFromAY and CarryFwdLossDetail. For
									// example, the text "12000" becomes the decimal 12000 and then
									// the double 12000.0 before it is formatted.
									current = (global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
									pos++;
									return true;
								}
							}
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Outer filter for the race-horse loss: keeps items from seq1289 whose first
		/// CarryFwdLossDetail on the path has an OthSrcLossRaceHorseCF child.
		/// </summary>
		private class seq1288_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1288_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1288_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1288_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
							{
								if (state == 1)
								{
									state = 2;
									// The chain is seq1288, then seq1289, then seq1290.
									var2_filter = new seq1289_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// The same first-match walk as the other outer filters, ending
									// at OthSrcLossRaceHorseCF.
									if ((bool)global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{ break; }
								}
								if (state == 3)
								{
									break;
								}
								current = (var2_filter.Current);
								pos++;
								return true;
							}
		
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
							}
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}

		/// <summary>
		/// Keeps items from seq1290 whose first ScheduleCFL has a LossCFFromPrev8thYearFromAY
		/// child.
		/// </summary>
		private class seq1289_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1289_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1289_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1289_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							case 2:
							{
								if (state == 1)
								{
									state = 2;
									// Creates the innermost filter for this chain when enumeration
									// first starts.
									var2_filter = new seq1290_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// An item whose first ScheduleCFL lacks the element is
									// skipped, and the scan goes on to the next item.
									if ((bool)global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))) { break; }
								}
								if (state == 3)
								{
									break;
								}
								current = (var2_filter.Current);
								pos++;
								return true;
							}
		
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
							}
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}

		private partial class seq1290_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence; only its first item is the parent whose ITR2 children are
			/// listed.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1290_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1290_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of that first item.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, with the same state numbering as the other filter enumerators.
				/// </summary>
				int state = 1;
				public Enumerator(seq1290_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
