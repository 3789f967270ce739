/*
 * Builds lazy, state-machine enumerators over an ITR5 return document. The *_filter classes walk
 * the ITR5 children of the first node of their input and yield only those whose PARTA_OI subtree
 * holds a given element. seq2346_filter and seq2349_filter stack a deeper test on top of an inner
 * filter that only checks for PARTA_OI. The *_seq_ classes each yield exactly three items: a node
 * passed in, a new attribute holding the string n, and one amount read from the PARTA_OI of
 * another node and turned into a string. Every enumerator does its work only inside MoveNext, so
 * nothing is read before the first call, and the filters release their inner enumerator when they
 * run out or are disposed.
 */
using System;
using System.Collections;

using Altova;
using Altova.Types;
using Altova.Functions;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		partial class seq2346_filter : IEnumerable
		{
			partial class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Starts in state 1 so the first MoveNext builds the inner filter. State 2 yields
				/// matches, state 3 cleans up, and state 0 ends the loop.
				/// </summary>
				int state = 1;
			
				/// <summary>
				/// Only stores the closure; the input sequence is not touched until MoveNext runs.
				/// </summary>
				public Enumerator(seq2346_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first successful MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				public bool MoveNext()
				{
					// The loop lets a state change take effect in the same call. State 1, state 3
					// and skipped elements break out of the switch and go round again until a case
					// returns.
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Wraps seq2347_filter, so only ITR5 elements that already have a
							// PARTA_OI child reach the deeper test below.
							var2_filter = ((IEnumerable)new seq2347_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// When the inner filter is exhausted, switching to state 3 and
							// breaking lets the while loop run the cleanup case at once in this
							// same call.
							if (!var2_filter.MoveNext()) {state = 3;break;}
							// Follows PARTA_OI, AmtExciseCustomsVATOutstanding and
							// ExciseCustomsVAT, taking only the first match at each level, then
							// asks whether a VATorSaleTax child exists. A failed test breaks with
							// state still 2, so the loop tries the next inner element. An element
							// with two AmtExciseCustomsVATOutstanding children is judged by the
							// first one only.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("VATorSaleTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								break;
							// The item yielded is the ITR5 element itself, not the VATorSaleTax
							// leaf that was tested.
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the inner enumerator as soon as it is exhausted rather than
							// waiting for Dispose, and clears the field so it is not held
							// afterwards.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}			
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; after a full run,
				/// state 3 has already cleared the field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields each ITR5 child of the first node in its input sequence that has at least one
		/// PARTA_OI child. Later nodes in the input are never examined.
		/// </summary>
		class seq2347_filter : IEnumerable
		{
			/// <summary>
			/// Kept as it was given; it is first enumerated when MoveNext runs, and each new
			/// enumerator reads it again from the start.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq2347_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator that shares only this closure, so the
			/// sequence can be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2347_filter closure;
				/// <summary>
				/// Holds the ITR5 child enumeration between MoveNext calls. It is null before the
				/// first call and after cleanup.
				/// </summary>
				IEnumerator var2_filter_elements_qname=null;
				int state = 1;
			
				public Enumerator(seq2347_filter closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Only Core.First of the input is searched, so any second node in the
							// input is ignored.
							var2_filter_elements_qname = ((IEnumerable)Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							// Running out moves to state 3, which the loop then handles without
							// returning first.
							if (!var2_filter_elements_qname.MoveNext()) {state = 3;break;}
							// Checks only that PARTA_OI is present, not what it contains. Elements
							// without it are skipped by breaking with state still 2.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						// Exhaustion path. Disposing here means a filter that was read to the end
						// does not keep its inner enumerator, even if Dispose is never called.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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
		/// Yields a fixed three-item sequence built from the constructor arguments: the given node,
		/// a fresh attribute, and the VATorSaleTax amount of var3_current as a string.
		/// </summary>
		class seq2348_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			/// <summary>
			/// The node whose PARTA_OI subtree supplies the amount. It is read only when the third
			/// item is requested.
			/// </summary>
			IMFNode var3_current;
			public seq2348_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2348_seq_ closure;
				/// <summary>
				/// Each state produces one item and moves on. State 1 gives the stored node, state
				/// 2 the new attribute and state 3 the amount, after which state 0 makes further
				/// calls return false.
				/// </summary>
				int state = 1;
			
				public Enumerator(seq2348_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2:
							// A new CreateAttribute call runs on each enumeration. It is named by
							// the closure's QName and holds the string n.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							state = 3;
							pos++;
							return true;
						case 3:
							// Reads the text of the first VATorSaleTax under
							// PARTA_OI/AmtExciseCustomsVATOutstanding/ExciseCustomsVAT and parses
							// it as a decimal. The value then passes through integer, unsigned
							// long, decimal and double before it is formatted. Because of the
							// integer step, a fractional part never reaches the output, and a
							// negative amount cannot be represented by the unsigned step.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("VATorSaleTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							// With state 0 the loop is skipped on the next call, which falls
							// through to return false after exactly three items, with pos at 3.
							state = 0;
							pos++;
							return true;
					}
					return false;
				}			
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields ITR5 elements that have PARTA_OI and, under its first
		/// AmtExciseCustomsVATOutstanding/ExciseCustomsVAT, an OthDutyTaxCess child. It layers that
		/// test over seq2350_filter.
		/// </summary>
		class seq2349_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2349_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2349_filter closure;
				IEnumerator var2_filter=null;
				int state = 1;
			
				public Enumerator(seq2349_filter closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Built lazily on the first MoveNext from the same input sequence the
							// closure was given.
							var2_filter = ((IEnumerable)new seq2350_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {state = 3;break;}
							// Same first-match walk as the VATorSaleTax test, ending at
							// OthDutyTaxCess. Elements that fail are skipped by staying in state
							// 2.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("OthDutyTaxCess", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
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
		/// Behaves the same as seq2347_filter: it yields the ITR5 children of the first input node
		/// that have PARTA_OI.
		/// </summary>
		class seq2350_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2350_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2350_filter closure;
				IEnumerator var2_filter_elements_qname=null;
				int state = 1;
			
				public Enumerator(seq2350_filter closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Only the first node of the input is searched for ITR5 children.
							var2_filter_elements_qname = ((IEnumerable)Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {state = 3;break;}
							// The test is existence only; the yielded item is the ITR5 element,
							// and its PARTA_OI is not returned.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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
		/// Three-item sequence like seq2348_seq_, but its amount is OthDutyTaxCess.
		/// </summary>
		class seq2351_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq2351_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2351_seq_ closure;
				int state = 1;
			
				public Enumerator(seq2351_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2:
							// Second item: a new attribute from the closure's QName with the value
							// n.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							state = 3;
							pos++;
							return true;
						case 3:
							// Same conversion chain as the VATorSaleTax read. For example, a text
							// of 2500 parses to decimal 2500 and keeps that value through each
							// integer and floating step before it is formatted.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthDutyTaxCess", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							state = 0;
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
		/// Same shape as seq2346_filter, but the existence test targets the TotExciseCustomsVAT
		/// leaf.
		/// </summary>
		class seq2352_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first node is searched for ITR5 children.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq2352_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2352_filter closure;
				IEnumerator var2_filter_elements_qname=null;
				int state = 1;
			
				public Enumerator(seq2352_filter closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Enumerates ITR5 children directly rather than wrapping a filter that
							// checks only for PARTA_OI.
							var2_filter_elements_qname = ((IEnumerable)Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {state = 3;break;}
							// Walks the first PARTA_OI, AmtExciseCustomsVATOutstanding and
							// ExciseCustomsVAT, and keeps the ITR5 element only if a
							// TotExciseCustomsVAT child exists. Failures break with state still 2
							// and move on.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("TotExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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
		/// Three-item sequence: the given node, a new attribute with the value n, then the
		/// TotExciseCustomsVAT amount of var3_current.
		/// </summary>
		class seq2353_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq2353_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2353_seq_ closure;
				int state = 1;
			
				public Enumerator(seq2353_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2:
							// CreateAttribute runs again on every enumeration, so each walk of
							// this sequence asks for its own attribute.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							state = 3;
							pos++;
							return true;
						case 3:
							// Reads TotExciseCustomsVAT with the same integer conversion as the
							// other amounts. Its filter, seq2352_filter, checks that this leaf
							// exists, so the read never starts from an absent element.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							state = 0;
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
		/// Like seq2347_filter, but it also requires a DeemedProfUs33ABs child under PARTA_OI.
		/// </summary>
		class seq2354_filter : IEnumerable
		{
			/// <summary>
			/// Only the first node of this input is searched.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq2354_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2354_filter closure;
				IEnumerator var2_filter_elements_qname=null;
				int state = 1;
			
				public Enumerator(seq2354_filter closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// ITR5 children of the first input node, enumerated lazily on the
							// first MoveNext.
							var2_filter_elements_qname = ((IEnumerable)Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {state = 3;break;}
							// Takes the first PARTA_OI and keeps the ITR5 element only if it has a
							// DeemedProfUs33ABs child. PARTA_OI is not tested on its own here.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("DeemedProfUs33ABs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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
		/// Three-item sequence ending with the DeemedProfUs33ABs of var3_current as a string.
		/// </summary>
		class seq2355_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq2355_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2355_seq_ closure;
				int state = 1;
			
				public Enumerator(seq2355_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2:
							// Second item, built the same way as in the other sequences: the
							// closure's QName with the value n.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							state = 3;
							pos++;
							return true;
						case 3:
							// DeemedProfUs33ABs sits directly under PARTA_OI, two levels shallower
							// than the duty amounts. It goes through the same truncating, unsigned
							// conversion. Its filter checks that this element exists.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeemedProfUs33ABs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							state = 0;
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
		/// Same selection as seq2347_filter and seq2350_filter: ITR5 children of the first input
		/// node that have a PARTA_OI child.
		/// </summary>
		class seq2356_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2356_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2356_filter closure;
				IEnumerator var2_filter_elements_qname=null;
				int state = 1;
			
				public Enumerator(seq2356_filter closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Built on the first MoveNext, so nothing is read while the filter is
							// only constructed.
							var2_filter_elements_qname = ((IEnumerable)Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {state = 3;break;}
							// Elements lacking PARTA_OI are skipped by staying in state 2.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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
		partial class seq2357_seq_ : IEnumerable
		{
			/// <summary>
			/// Captured by the constructor and read by the enumerator. These are the same three
			/// arguments as in the other *_seq_ classes.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq2357_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each enumeration starts at state 1 with pos 0, independent of earlier walks.
			/// </summary>
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
		
			partial class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos = 0;
				seq2357_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first of the sequence's items.
				/// </summary>
				int state = 1;
			
				public Enumerator(seq2357_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	}
}
