/*
 * Builds lazy sequences of nodes and texts that serve as element content: filters pick ITR4
 * records with a Schedule80G child and then those with a Don50PercentNoApprReqd entry, and
 * seq468_join emits an attribute valued 80G50, a prebuilt node, a fixed labelled element from
 * seq469_seq_ and one element per DoneeWithPan. Each class stores its captured names and nodes in
 * its constructor, and GetEnumerator hands that object to a new Enumerator as its closure.
 * MoveNext is a state machine: each case sets the next state, stores Current, bumps pos and
 * returns true, and state 0 ends the walk. No lookup or conversion runs until the consumer pulls
 * the step that needs it.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq462_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three values in order: the two attribute nodes held by the
				/// closure, then the StateCode text found under AddressDetail in var3_current.
				/// Every case returns, so each call moves one state; once state is 0 the while loop
				/// is skipped and false comes back on the fourth call and all later ones.
				/// </summary>
				public bool MoveNext()
				{
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The lookup chains two FilterElements steps, each narrowed with
							// Core.First, so the value comes from the first AddressDetail and its
							// first StateCode; it is evaluated only when this third step is
							// pulled, not when the sequence is built.
							this.current = CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							this.pos++;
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
		/// Three-item sequence with the same shape as seq462_seq_, ending with the PinCode text
		/// under AddressDetail after a numeric round trip; the constructor only stores the three
		/// nodes.
		/// </summary>
		private class seq463_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq463_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq463_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// pos counts values yielded so far and is what Position reports; after a full walk
				/// it is 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// The enumerator keeps a reference to its owning sequence and reads the captured
				/// nodes from it at each step.
				/// </summary>
				private MappingMapToExcel_file_4.seq463_seq_ closure;
				/// <summary>
				/// State starts at 1 so the first MoveNext yields the first value; 0 marks the end,
				/// and Reset also sets 0, so after Reset this enumerator yields nothing and a fresh
				/// one from GetEnumerator is needed to walk again.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq463_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The PinCode text goes through ParseDecimal, DecimalToInteger and
							// DecimalToULong, then back through ULongToDecimal to DecimalToString,
							// so the emitted text is rebuilt from the number rather than copied; a
							// plain value such as 110001 comes back as the same digits, and
							// whatever ParseDecimal does with other text happens here, at the
							// consumer's third pull.
							this.current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
							this.pos++;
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
		/// Same three-step shape, but the third value is read from the DonationAmt child of
		/// var3_current directly, with no AddressDetail step in between.
		/// </summary>
		private class seq464_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq464_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq464_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq464_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq464_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Besides the integer and unsigned long steps used for PinCode, this
							// chain ends in DecimalToDouble and DoubleToString, so the text comes
							// from formatting a double and its exact form for a value such as 5000
							// is whatever DoubleToString produces.
							this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							this.pos++;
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
		/// Identical to seq464_seq_ except that the third value is taken from EligibleDonationAmt;
		/// keeping both conversion chains the same keeps the two amounts formatted alike.
		/// </summary>
		private class seq465_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq465_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq465_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq465_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq465_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							this.pos++;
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
		/// Lazy filter over the output of seq467_filter: it passes through each item whose first
		/// Schedule80G child contains at least one Don50PercentNoApprReqd element and drops the
		/// rest.
		/// </summary>
		private class seq466_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq466_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq466_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq466_filter closure;
				/// <summary>
				/// Enumerator of the inner seq467_filter, opened on the first MoveNext rather than
				/// in the constructor and held between calls so the walk resumes where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq466_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							// Opening the inner sequence yields nothing; the case breaks instead
							// of returning, so the while loop goes straight on to state 2 in the
							// same call.
							this.var2_filter = new MappingMapToExcel_file_4.seq467_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							this.state = 2;
							// State stays 2 for every item, matching or not: a non-match breaks
							// out of the switch, the loop re-enters state 2 and pulls the next
							// inner item, so one MoveNext may skip many items before it returns.
							if(!this.var2_filter.MoveNext())
							{
								this.state = 3;
								break;
							}
							// Core.Exists is tested on the Don50PercentNoApprReqd children of the
							// first Schedule80G child; seq467_filter has already kept only items
							// that have a Schedule80G child.
							if(!Core.Exists(Core.FilterElements(Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter.Current)))))
								break;
							this.state = 2;
							// The matching item is passed through as it is; no new node is
							// created.
							this.current = this.var2_filter.Current;
							this.pos++;
							return true;
						case 3:
							// Once the inner enumerator is exhausted it is disposed and cleared,
							// and state 0 makes every later call return false without touching it.
							this.state = 0;
							MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					return false;
				}
				public void Dispose()
				{
					// Covers a consumer that stops before state 3 has run, so the inner enumerator
					// is still released.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Takes the first item of its input, enumerates that item's ITR4 child elements and yields
		/// those with at least one Schedule80G child; with two ITR4 children of which one holds
		/// Schedule80G, exactly one item is yielded.
		/// </summary>
		private class seq467_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq467_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq467_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq467_filter closure;
				/// <summary>
				/// Holds the ITR4 child enumeration across calls; it is opened in state 1 from
				/// Core.First of the input only, so later items of the input are never read.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq467_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							this.state = 2;
							if(!this.var2_filter_elements_qname.MoveNext())
							{
								this.state = 3;
								break;
							}
							// A child without Schedule80G breaks out and the loop re-enters state
							// 2 for the next ITR4 child.
							if(!Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter_elements_qname.Current)))
								break;
							this.state = 2;
							this.current = this.var2_filter_elements_qname.Current;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// End of the children: the enumerator is disposed and cleared before
							// the final false.
							MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Produces one element's content: an attribute valued 80G50 named by var1_create_qname,
		/// the prebuilt var2 node, one var3-named element built from seq469_seq_, then one
		/// var3-named element per DoneeWithPan found under var15_current. The constructor only
		/// stores its nineteen captured values; every lookup runs as MoveNext reaches it.
		/// </summary>
		private class seq468_join : System.Collections.IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_element_qname;
			private IMFNode var11_create_element_qname;
			private IMFNode var12_create_element_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			/// <summary>
			/// Input node whose Schedule80G data drives the per-donee elements; the remaining
			/// fields are names and nodes handed on to CreateAttribute, seq469_seq_ and
			/// seq476_seq_.
			/// </summary>
			private IMFNode var15_current;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			public seq468_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_element_qname, IMFNode var11_create_element_qname, IMFNode var12_create_element_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_current, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname)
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
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq468_join.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq468_join closure;
				/// <summary>
				/// Enumerates the DoneeWithPan elements and lives across calls so that each
				/// MoveNext in state 5 yields one donee element.
				/// </summary>
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq468_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						// States 1 to 3 each yield one fixed item, so these three values appear
						// even when no DoneeWithPan exists; with two donees the walk yields five
						// values and Position ends at 5.
						case 1:
							this.state = 2;
							this.current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("80G50"));
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_element_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 4;
							// Arguments map by position onto seq469_seq_'s constructor: var4
							// becomes the name of its inner elements and var5 becomes the
							// attribute it puts first in every element it builds, so reordering
							// here changes which attribute lands where.
							this.current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq469_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
							this.pos++;
							return true;
						case 4:
							this.state = 5;
							// State 4 yields nothing: it follows the first Schedule80G child, then
							// its first Don50PercentNoApprReqd child, opens the DoneeWithPan list
							// and breaks so the loop continues into state 5 in the same call.
							this.var16_filter_elements_qname = Core.FilterElements(Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
							break;
						case 5:
							this.state = 5;
							if(!this.var16_filter_elements_qname.MoveNext())
							{
								this.state = 6;
								break;
							}
							// Each donee gets its own element, with the donee node as
							// seq476_seq_'s fourth argument; the captured nodes follow in an order
							// unlike the one given to seq469_seq_ (var7 before var5, plus var17 to
							// var20), and that order has to line up with seq476_seq_'s
							// constructor.
							this.current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq476_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) this.var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_attribute_qname, closure.var14_create_attribute_qname));
							this.pos++;
							return true;
						case 6:
							this.state = 0;
							// With zero donees, state 5 finds the list empty on its first pull,
							// state 6 disposes it, and the call returns false right after the
							// three fixed items.
							MFEnumerator.Dispose(this.var16_filter_elements_qname);
							this.var16_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				public void Dispose()
				{
					// Releases the donee enumerator when the consumer stops early, before state 6
					// has run.
					MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields nine children in a fixed order: six elements named var1_create_qname built from
		/// seq470_seq_ through seq475_seq_, with the prebuilt nodes var7 to var9 placed between the
		/// fourth and fifth of them.
		/// </summary>
		private class seq469_seq_ : System.Collections.IEnumerable
		{
			private QName var1_create_qname;
			/// <summary>
			/// Shared attribute: it is passed first to each of the six inner sequences, so every
			/// element built here carries it, while var3 to var6, var10 and var11 each go to
			/// exactly one inner sequence.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_element_qname;
			private IMFNode var8_create_element_qname;
			private IMFNode var9_create_element_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			public seq469_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_element_qname, IMFNode var8_create_element_qname, IMFNode var9_create_element_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq469_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq469_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq469_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							// Each built element pairs the shared attribute with its own one;
							// seq470_seq_, seq471_seq_ and seq472_seq_ then add the fixed texts
							// Don_Type, DonName and DonPAN after the two attributes.
							this.current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq470_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq471_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							this.pos++;
							return true;
						case 3:
							this.state = 4;
							this.current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq472_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							this.pos++;
							return true;
						case 4:
							this.state = 5;
							this.current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq473_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							this.pos++;
							return true;
						case 5:
							this.state = 6;
							// States 5 to 7 pass the three prebuilt elements through unchanged,
							// without wrapping them in a new element.
							this.current = closure.var7_create_element_qname;
							this.pos++;
							return true;
						case 6:
							this.state = 7;
							this.current = closure.var8_create_element_qname;
							this.pos++;
							return true;
						case 7:
							this.state = 8;
							this.current = closure.var9_create_element_qname;
							this.pos++;
							return true;
						case 8:
							this.state = 9;
							this.current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq474_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							this.pos++;
							return true;
						case 9:
							// The last case sets state 0 before returning true, so the ninth value
							// is still delivered and the tenth call returns false.
							this.state = 0;
							this.current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq475_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							this.pos++;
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
		/// Yields the two attribute nodes and then the fixed text Don_Type, which together form the
		/// content of the first element seq469_seq_ creates.
		/// </summary>
		private class seq470_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq470_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq470_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq470_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq470_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The label is a plain string, not a node; Current is typed object so
							// strings and nodes share one sequence.
							this.current = "Don_Type";
							this.pos++;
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
		/// Same shape as seq470_seq_, with the text DonName as the third value, used for the second
		/// element seq469_seq_ creates.
		/// </summary>
		private class seq471_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq471_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq471_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq471_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq471_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "DonName";
							this.pos++;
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
		/// Same shape as seq470_seq_, with the text DonPAN as the third value, used for the third
		/// element seq469_seq_ creates.
		/// </summary>
		private class seq472_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq472_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq472_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq472_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq472_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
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
					while(this.state != 0)
						switch(this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "DonPAN";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		private partial class seq473_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared attribute first and its own attribute second, as seq469_seq_
			/// passes them in its fourth state.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq473_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
