/*
 * Builds lazily enumerated XML nodes from ITR3 elements. Each class is an IEnumerable whose nested
 * Enumerator is a state machine: the state field selects the next step, each yielded item bumps
 * pos, and state 0 means finished. seq406_join emits four runs of elements, one element per ITR3
 * child in each run; seq407_seq_ to seq410_seq_ fill them with two attribute nodes followed by the
 * text of one Refund field. seq412_filter and then seq411_filter narrow ITR3 elements to those
 * with Schedule80G and then Don100Percent data. seq413_join emits an attribute, a given element,
 * an element built by seq414_seq_, and one element per DoneeWithPan entry.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields four runs of elements named var3_create_qname in a fixed order: BankAccountNumber
		/// content, then EcsRequired, then MICRCode, then BankAccountType. Each run holds one
		/// element per ITR3 child of the first node in var1_filter_elements_qname. With two ITR3
		/// children the sequence has eight elements: two from seq407_seq_, then two each from
		/// seq408_seq_, seq409_seq_ and seq410_seq_.
		/// </summary>
		private class seq406_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this source is used, but Exists and First query it again at
			/// the start of each of the four runs. The runs agree only if it gives the same first
			/// item every time.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// var4, var7, var9 and var11 are the first attribute of the elements in runs one to
			/// four respectively; var5 is the second attribute of every element in all runs.
			/// </summary>
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;

			public seq406_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked again, and every walk reruns the element queries.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded element; it is not cleared when enumeration ends.
				/// </summary>
				private object current;
				/// <summary>
				/// The gaps in the numbering are step labels: 1, 6, 11 and 16 open a run, 3, 8, 13
				/// and 18 yield from it, and 4, 9, 14 and 19 close it.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq406_join closure;
				/// <summary>
				/// One enumerator per run over the ITR3 children; each is null except while its own
				/// run is active.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var8_filter_elements_qname;
				private System.Collections.IEnumerator var10_filter_elements_qname;
				

				public Enumerator(seq406_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far; it is incremented just before each return true.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// A call resumes at the saved state; once state is 0 the loop is skipped and
					// every later call returns false.
					while (state != 0) switch (state)
					{
						case 1:
							// state is moved to the yield step before the check, so the next call
							// resumes inside this run; an empty source skips this run and jumps
							// straight to run two.
							state = 3;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; goto case 6; }
							// Only the first source node is searched, and its ITR3 children are
							// pulled one per MoveNext call rather than all at once.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 3;
						case 3:
							state = 3;
							// When the ITR3 children run out, go to the close step, which releases
							// this enumerator before run two starts.
							if(!var2_filter_elements_qname.MoveNext()) { state = 4; goto case 4; }
							// A new seq407_seq_ is built over the current ITR3 element, so this
							// element's content is var4, var5 and the BankAccountNumber text, in
							// that order.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq407_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
							pos++;
							return true;
						case 4:
							state = 6;
							// Released and nulled here so that at most one run's enumerator is
							// open at a time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto case 6;
						case 6:
							state = 8;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; goto case 11; }
							var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if(!var6_filter_elements_qname.MoveNext()) { state = 9; goto case 9; }
							// Run two walks the same ITR3 children, but the first attribute is
							// var7 and the text comes from seq408_seq_ (EcsRequired).
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq408_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
							var6_filter_elements_qname = null;
							goto case 11;
						case 11:
							state = 13;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; goto case 16; }
							var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if(!var8_filter_elements_qname.MoveNext()) { state = 14; goto case 14; }
							// Run three uses var9 and the MICRCode text that seq409_seq_ reads
							// through DepositToBankAccount.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq409_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current));
							pos++;
							return true;
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
							var8_filter_elements_qname = null;
							goto case 16;
						case 16:
							state = 18;
							// In the last run an empty source leaves nothing to do, so the
							// sequence ends here instead of jumping to a further run.
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
							var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 18;
						case 18:
							state = 18;
							if(!var10_filter_elements_qname.MoveNext()) { state = 19; goto case 19; }
							// Run four uses var11 and the BankAccountType text read by
							// seq410_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq410_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current));
							pos++;
							return true;
						case 19:
							// The final close sets state 0, so any further MoveNext returns false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
							var10_filter_elements_qname = null;
							return false;
						default:
							break;
					}
					return false;
				}

				/// <summary>
				/// Releases all four run enumerators for a caller that stops partway through a run;
				/// runs that finished normally have already nulled theirs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: the two attribute nodes it was given, then the string value
		/// of a BankAccountNumber element.
		/// </summary>
		private class seq407_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR3 element whose Refund data is read; the element path in MoveNext starts
			/// here.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			// initialize assigned inputs and outputs
			public seq407_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq407_seq_ closure;

				public Enumerator(seq407_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// Each case advances state before it returns, so three MoveNext calls
							// yield the three items and the fourth returns false.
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
							// Follows PartB_TTI, then Refund, then BankAccountNumber, taking only
							// the first match at each level. With two Refund elements, only the
							// first one's account number is emitted.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BankAccountNumber","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						default:
							break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq407_seq_, but the third item is the EcsRequired text under
		/// the first PartB_TTI and the first Refund.
		/// </summary>
		private class seq408_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			// initialize assigned inputs and outputs
			public seq408_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq408_seq_ closure;

				public Enumerator(seq408_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) switch (state)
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
							// The path is PartB_TTI, Refund, EcsRequired, so EcsRequired is read
							// as a direct child of Refund, not from under DepositToBankAccount.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EcsRequired","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						default:
							break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape, but the third item is the MICRCode text, one level deeper under
		/// DepositToBankAccount.
		/// </summary>
		private class seq409_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			// initialize assigned inputs and outputs
			public seq409_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq409_seq_ closure;

				public Enumerator(seq409_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) switch (state)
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
							// Four levels: PartB_TTI, Refund, DepositToBankAccount and MICRCode,
							// each the first match. If several DepositToBankAccount entries exist,
							// only the code of the first is emitted.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MICRCode","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							pos++;
							return true;
						default:
							break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq409_seq_, reading BankAccountType instead of MICRCode along the same
		/// DepositToBankAccount path.
		/// </summary>
		private class seq410_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			// initialize assigned inputs and outputs
			public seq410_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq410_seq_ closure;

				public Enumerator(seq410_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) switch (state)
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
							// Uses the same first-match path as seq409_seq_, so both read their
							// values from the same first DepositToBankAccount element.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BankAccountType","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							pos++;
							return true;
						default:
							break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Narrows the output of seq412_filter to ITR3 elements whose first Schedule80G child
		/// contains a Don100Percent element. Take ITR3 children A (no Schedule80G), B (Schedule80G
		/// without Don100Percent) and C (with Don100Percent): seq412_filter yields B and C, and
		/// this filter yields only C.
		/// </summary>
		private class seq411_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq411_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				/// <summary>
				/// Step 1 opens the inner filter, step 2 scans and yields, and step 3 closes it; 0
				/// means finished.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq411_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq411_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// The inner filter is created on the first MoveNext, so the source is
							// not read until enumeration begins.
							var2_filter = new seq412_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							// Non-matching elements are skipped without yielding; break leaves
							// only this while loop, and the match is then yielded below.
							while(true)
							{
								state = 2;
								if(!var2_filter.MoveNext()) { state = 3; goto case 3; }
								// First of Schedule80G always finds a node here because
								// seq412_filter passes only elements with a Schedule80G child;
								// only that first Schedule80G is checked for Don100Percent.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// The input is used up: release the inner filter and mark the
							// enumerator finished.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							break;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR3 children of the first source node that have at least one Schedule80G
		/// child, in the order FilterElements returns them.
		/// </summary>
		private class seq412_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq412_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private seq412_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq412_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Unlike in seq406_join, there is no Exists check before First, so the
							// first source item is used directly.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while(true)
							{
								state = 2;
								if(!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
								// Only the presence of a Schedule80G child is tested here; its
								// content is not read.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							break;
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
		/// Yields, in order: an attribute named var1_create_qname with the fixed value 80G100; the
		/// element var2_create_element_qname as given; one var3_create_qname element built by
		/// seq414_seq_; then one more var3_create_qname element per DoneeWithPan entry under
		/// var15_current. With three DoneeWithPan entries the sequence has six items.
		/// </summary>
		private class seq413_join : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_element_qname;
			Altova.Mapforce.IMFNode var11_create_element_qname;
			Altova.Mapforce.IMFNode var12_create_element_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// The node whose Schedule80G, Don100Percent and DoneeWithPan descendants produce the
			/// per-donee elements.
			/// </summary>
			Altova.Mapforce.IMFNode var15_current;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Types.QName var20_create_qname;

			public seq413_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname)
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
				this.var20_create_qname = var20_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq413_join closure;
				/// <summary>
				/// Enumerator over the DoneeWithPan entries; it is opened at step 4 and released at
				/// step 6.
				/// </summary>
				private System.Collections.IEnumerator var16_filter_elements_qname;

				public Enumerator(seq413_join closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// The value is a fixed literal boxed as an item, not read from the
							// input.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G100"));
							pos++;
							return true;
						case 2:
							state = 3;
							// Passed through as given, so every walk of this sequence yields the
							// same node object.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// Yielded once, before any donee entries; seq414_seq_ gets the shared
							// QNames and attribute and element nodes but nothing from
							// var15_current.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq414_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							// Only the first Schedule80G and its first Don100Percent are searched,
							// so DoneeWithPan entries inside later Don100Percent elements are not
							// reached.
							var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
							goto case 5;
						case 5:
							state = 5;
							if(!var16_filter_elements_qname.MoveNext()) { state = 6; goto case 6; }
							// Arguments are positional: var7 comes before var5 here, the reverse
							// of their order in the seq414_seq_ call, and the current DoneeWithPan
							// node is the fourth argument. Reordering them changes which value
							// goes where in the content.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq421_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 6:
							// After the last DoneeWithPan entry the enumerator is released and the
							// sequence ends.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							return false;
						default:
							break;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
		}
	}
}
