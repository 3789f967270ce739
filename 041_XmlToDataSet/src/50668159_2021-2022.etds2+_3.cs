/*
 * Defines nested sequence classes for the partial MappingMapToExcel_file_6 class. The five
 * complete ones each yield a fixed three-item row: an attribute node from the caller, a new
 * attribute whose value is the text "n", and a numeric string read from an element path under a
 * caller-supplied current node. Each sequence class only stores its constructor arguments, and
 * GetEnumerator hands that object to a fresh Enumerator as its closure. The Enumerator is a small
 * state machine that builds each item when MoveNext reaches it, so the XML lookup runs on the
 * third call and not at construction. The five readers differ only in the element path they walk.
 * seq475_seq_ holds a much larger set of QName and attribute-node inputs.
 */
using System.Collections;
using System.Data.OleDb;
using System.Xml.Schema;
using System.Collections.Generic;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		/// <summary>
		/// Yields the caller's attribute, an "n" attribute and the text of the first
		/// PARTA_BSFor6/FundApply/MiscAdjust/MiscExpndr element found below var3_current, converted
		/// through a numeric chain back to a string.
		/// </summary>
		private class seq470_seq_ : System.Collections.IEnumerable // seq, constant inputs only
		{
			/// <summary>
			/// States 1, 2 and 3 choose which of the three items MoveNext produces next, and state
			/// 0 means the sequence has ended; each item is built on demand from the closure
			/// fields.
			/// </summary>
			private class  Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the last successful MoveNext; it stays null until the
				/// first call, because object fields start out null.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items produced so far and backs Position: 1 after the first MoveNext, 2
				/// after the second, 3 after the third, and it never grows past 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// A reference to the owning sequence, so each item reads that object's fields at
				/// the moment it is computed.
				/// </summary>
				private seq470_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext emits the caller's attribute node before
				/// anything is created.
				/// </summary>
				private int state = 1;
				public Enumerator (seq470_seq_ closure)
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
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}
				public bool MoveNext()
				{
					// Every case returns, so the switch body runs once per call. The loop's
					// condition only serves to skip straight to returning false once the state has
					// reached 0.
					while (this.state != 0)
						switch (this.state)
						{
							case 1: 
								// The next state is stored before this call returns, so the
								// following MoveNext continues with the created attribute.
								this.state = 2;
								// First item: the attribute node passed to the constructor, handed
								// on unchanged.
								this.current = closure.var1_create_attribute_qname/*create-attribute.qname*/;
								this.pos++;
								return true;
							case 2: 
								this.state = 3;
								// Second item: a new attribute named by var2_create_qname whose
								// value is the boxed literal "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*create-qname*/, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3: 
								// State drops to 0 before the lookup runs. If the conversion chain
								// throws, later MoveNext calls return false and do not retry it.
								this.state = 0;
								// Read inside out: from var3_current it takes the first
								// PARTA_BSFor6 child, then that child's first FundApply,
								// MiscAdjust and MiscExpndr, all in one fixed namespace. It reads
								// the node's text, parses it as decimal, and passes it through
								// integer, unsigned 64-bit, decimal and double before formatting
								// it as a string. For text "1500" the value 1500 survives each
								// step, and the double's string form is yielded.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MiscExpndr","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MiscAdjust","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundApply","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current/*$current*/)))))))))))))));
								this.pos++;
								return true;
						}
					// Reached only when the state is already 0 on entry, that is, once the third
					// item has been produced.
					return false;
				}
				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Returned as-is as the first item of every enumeration.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; //create-attribute.qname
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname; //create-qname
			/// <summary>
			/// Root of the element path for the third item; it is not read until the third MoveNext
			/// runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; //$current
			/// <summary>
			/// Only stores the three inputs; no node is created and no XML is read here.
			/// </summary>
			public seq470_seq_ (/*create-attribute.qname*/Altova.Mapforce.IMFNode var1_create_attribute_qname, /*create-qname*/Altova.Types.QName var2_create_qname, /*$current*/Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;}
			/// <summary>
			/// Returns a new Enumerator on each call, so separate enumerations over one sequence
			/// each start at state 1 and keep their own position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item shape as seq470_seq_, but the third item reads DefferTaxAsset under
		/// PARTA_BSFor6/FundApply/MiscAdjust below var3_current.
		/// </summary>
		private class seq471_seq_ : System.Collections.IEnumerable // seq, constant inputs only
		{
			/// <summary>
			/// Each MoveNext yields one item and then advances the state from 1 to 2 to 3 to 0.
			/// </summary>
			private class  Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq471_seq_ closure;
				/// <summary>
				/// The initial state 1 means the caller's attribute comes first.
				/// </summary>
				private int state = 1;
				public Enumerator (seq471_seq_ closure)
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
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}
				public bool MoveNext()
				{
					// All three cases return, so one pass of the switch happens per call; with
					// state 0 the call returns false at once.
					while (this.state != 0)
						switch (this.state)
						{
							case 1: 
								this.state = 2;
								// First item: the stored attribute node, not a copy built here.
								this.current = closure.var1_create_attribute_qname/*create-attribute.qname*/;
								this.pos++;
								return true;
							case 2: 
								this.state = 3;
								// Second item: a fresh attribute created on each enumeration,
								// named by var2_create_qname, with the value "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*create-qname*/, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3: 
								// Marking the end before computing means an exception in the
								// lookup below leaves the enumerator finished.
								this.state = 0;
								// Goes from var3_current down through the first PARTA_BSFor6,
								// FundApply, MiscAdjust and DefferTaxAsset elements. It turns the
								// node's text into a decimal, then applies the integer, unsigned
								// 64-bit, decimal and double conversions before making a string.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DefferTaxAsset","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MiscAdjust","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundApply","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current/*$current*/)))))))))))))));
								this.pos++;
								return true;
						}
					// Returned after all three items have been yielded.
					return false;
				}
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; //create-attribute.qname
			private Altova.Types.QName var2_create_qname; //create-qname
			/// <summary>
			/// Context node that the third item's path starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; //$current
			/// <summary>
			/// Stores the inputs by reference; the element lookup waits for the third MoveNext.
			/// </summary>
			public seq471_seq_ (/*create-attribute.qname*/Altova.Mapforce.IMFNode var1_create_attribute_qname, /*create-qname*/Altova.Types.QName var2_create_qname, /*$current*/Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				// Each call starts an independent pass over the closure's stored inputs.
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item shape again; here the third item reads ProfLossAcnt under
		/// PARTA_BSFor6/FundApply/MiscAdjust below var3_current.
		/// </summary>
		private class seq472_seq_ : System.Collections.IEnumerable // seq, constant inputs only
		{
			private class  Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq472_seq_ closure;
				/// <summary>
				/// Begins at 1; states 2 and 3 follow, and 0 marks the end.
				/// </summary>
				private int state = 1;
				public Enumerator (seq472_seq_ closure)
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
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}
				public bool MoveNext()
				{
					// Runs one switch case per call, because every case returns; state 0 goes
					// straight to false.
					while (this.state != 0)
						switch (this.state)
						{
							case 1: 
								this.state = 2;
								// First item: the constructor's attribute node.
								this.current = closure.var1_create_attribute_qname/*create-attribute.qname*/;
								this.pos++;
								return true;
							case 2: 
								this.state = 3;
								// Second item: a new attribute named by var2_create_qname, holding
								// the text "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*create-qname*/, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3: 
								// Set to 0 first, so this third item is produced at most once per
								// enumerator.
								this.state = 0;
								// Takes the first ProfLossAcnt under the first MiscAdjust,
								// FundApply and PARTA_BSFor6 below var3_current. Its text must
								// parse as a decimal; the value then passes through integer,
								// unsigned 64-bit, decimal and double before it is turned back
								// into a string.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfLossAcnt","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MiscAdjust","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundApply","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current/*$current*/)))))))))))))));
								this.pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; //create-attribute.qname
			private Altova.Types.QName var2_create_qname; //create-qname
			/// <summary>
			/// Starting node for the ProfLossAcnt lookup; it is read only when the third item is
			/// built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; //$current
			/// <summary>
			/// Only stores the three inputs.
			/// </summary>
			public seq472_seq_ (/*create-attribute.qname*/Altova.Mapforce.IMFNode var1_create_attribute_qname, /*create-qname*/Altova.Types.QName var2_create_qname, /*$current*/Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item shape; the third item reads TotMiscAdjust, a sibling of the three items
		/// read by the previous classes, under PARTA_BSFor6/FundApply/MiscAdjust.
		/// </summary>
		private class seq473_seq_ : System.Collections.IEnumerable // seq, constant inputs only
		{
			private class  Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq473_seq_ closure;
				/// <summary>
				/// Initial state 1 selects the caller's attribute as the first item.
				/// </summary>
				private int state = 1;
				public Enumerator (seq473_seq_ closure)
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
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}
				public bool MoveNext()
				{
					// Each call runs one case and returns; after the third item, state 0 ends the
					// sequence.
					while (this.state != 0)
						switch (this.state)
						{
							case 1: 
								this.state = 2;
								// First item: the stored attribute node, handed on unchanged.
								this.current = closure.var1_create_attribute_qname/*create-attribute.qname*/;
								this.pos++;
								return true;
							case 2: 
								this.state = 3;
								// Second item: a new attribute named by var2_create_qname with the
								// value "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*create-qname*/, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3: 
								// The end state is stored before the lookup, so a failing
								// conversion ends the enumeration.
								this.state = 0;
								// Follows the first PARTA_BSFor6, FundApply, MiscAdjust and
								// TotMiscAdjust elements from var3_current. It parses that node's
								// text as a decimal and runs the same integer, unsigned 64-bit,
								// decimal, double and string conversions.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotMiscAdjust","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MiscAdjust","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundApply","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current/*$current*/)))))))))))))));
								this.pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; //create-attribute.qname
			private Altova.Types.QName var2_create_qname; //create-qname
			/// <summary>
			/// Node the TotMiscAdjust path starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; //$current
			public seq473_seq_ (/*create-attribute.qname*/Altova.Mapforce.IMFNode var1_create_attribute_qname, /*create-qname*/Altova.Types.QName var2_create_qname, /*$current*/Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;}
			/// <summary>
			/// A new Enumerator per call, so each pass starts again at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item shape, but the path is one level shorter: TotFundApply is read directly
		/// under PARTA_BSFor6/FundApply, with no MiscAdjust step.
		/// </summary>
		private class seq474_seq_ : System.Collections.IEnumerable // seq, constant inputs only
		{
			private class  Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq474_seq_ closure;
				/// <summary>
				/// Starts at 1 so the caller's attribute is emitted first.
				/// </summary>
				private int state = 1;
				public Enumerator (seq474_seq_ closure)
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
					get { return this.pos; }
				}
				public object Current
				{
					get { return this.current; }
				}
				public bool MoveNext()
				{
					// One case per call; once state 0 is reached, MoveNext keeps returning false.
					while (this.state != 0)
						switch (this.state)
						{
							case 1: 
								this.state = 2;
								// First item: the constructor's attribute node.
								this.current = closure.var1_create_attribute_qname/*create-attribute.qname*/;
								this.pos++;
								return true;
							case 2: 
								this.state = 3;
								// Second item: a new attribute named by var2_create_qname with the
								// text "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*create-qname*/, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3: 
								// The state is cleared before the lookup, so this item is
								// attempted only once per enumerator.
								this.state = 0;
								// Three nested First/FilterElements steps reach PARTA_BSFor6,
								// FundApply and then TotFundApply below var3_current. The node's
								// text then goes through the same decimal, integer, unsigned
								// 64-bit, decimal, double and string chain as in the other four
								// readers.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotFundApply","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundApply","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current/*$current*/)))))))))))));
								this.pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; //create-attribute.qname
			private Altova.Types.QName var2_create_qname; //create-qname
			/// <summary>
			/// Node the shorter TotFundApply path starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; //$current
			/// <summary>
			/// Only stores the inputs; the lookup is deferred to the third MoveNext.
			/// </summary>
			public seq474_seq_ (/*create-attribute.qname*/Altova.Mapforce.IMFNode var1_create_attribute_qname, /*create-qname*/Altova.Types.QName var2_create_qname, /*$current*/Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq475_seq_ : System.Collections.IEnumerable // seq, constant inputs only
		{
			/// <summary>
			/// The first of three QName inputs, var1 to var3, stored as separate fields of the same
			/// type.
			/// </summary>
			private Altova.Types.QName var1_create_qname; //create-qname
			private Altova.Types.QName var2_create_qname; //create-qname
			private Altova.Types.QName var3_create_qname; //create-qname
			/// <summary>
			/// From var4 through var99, 96 attribute-node inputs are kept, each in its own field,
			/// not in a collection.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var5_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var6_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var7_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var8_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var9_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var10_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var11_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var12_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var13_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var14_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var15_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var16_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var17_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var18_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var19_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var20_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var21_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var22_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var23_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var24_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var25_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var26_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var27_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var28_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var29_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var30_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var31_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var32_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var33_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var34_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var35_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var36_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var37_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var38_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var39_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var40_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var41_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var42_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var43_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var44_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var45_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var46_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var47_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var48_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var49_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var50_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var51_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var52_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var53_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var54_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var55_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var56_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var57_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var58_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var59_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var60_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var61_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var62_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var63_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var64_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var65_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var66_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var67_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var68_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var69_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var70_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var71_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var72_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var73_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var74_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var75_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var76_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var77_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var78_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var79_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var80_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var81_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var82_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var83_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var84_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var85_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var86_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var87_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var88_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var89_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var90_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var91_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var92_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var93_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var94_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var95_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var96_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var97_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var98_create_attribute_qname; //create-attribute.qname
			private Altova.Mapforce.IMFNode var99_create_attribute_qname; //create-attribute.qname
			/// <summary>
			/// Held as a non-generic IEnumerable, so iterating it gives elements typed only as
			/// object, which must be cast before use.
			/// </summary>
			private System.Collections.IEnumerable var100_filter_elements_qname; //filter-elements.qname
			/// <summary>
			/// A further QName input, stored apart from var1 to var3.
			/// </summary>
			private Altova.Types.QName var101_create_qname; //create-qname
		}
	}
}
