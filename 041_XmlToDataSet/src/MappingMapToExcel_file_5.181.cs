/*
 * Nested enumerable classes build short, lazily computed sequences of nodes and strings from an
 * XML tree. Each class stores its constructor arguments, and each GetEnumerator call returns a new
 * state-machine Enumerator, so one stored set of values can be walked more than once. The seq
 * enumerators yield exactly three items in order: a stored node, a new attribute named by a stored
 * QName with the boxed value "n", and a string read from a fixed chain of child elements below a
 * stored context node and passed through a series of numeric conversions. The filter enumerators
 * take the first item of an input sequence, walk its ITR5 children, and yield only those whose
 * first PARTA_PL child has a NoBooksOfAccPL child.
 */
using Altova;
using Altova.Mapforce;

using System;
using System.Collections;
using System.Resources;
using System.Runtime;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    { 
        private partial class seq2103_seq_  : System.Collections.IEnumerable
		{

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Runs a three-step state machine. State 1 yields the stored node, state 2 yields
				/// a new attribute, and state 3 yields the converted BalBFPrevYr text and sets
				/// state 0. Once state is 0, the next call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case below returns, so the loop body runs at most once per call. The
					// loop only matters for enumerators whose cases break into the next state.
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
// The first item is the stored node itself, passed through without any lookup.
current =  closure.var1_create_attribute_qname;
pos++;
							return true;
						case 2:
							state = 3;
// CreateAttribute is called again on every enumeration rather than kept in a field, so each walk
// of the sequence gets its own attribute object.
current =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
pos++;
							return true;
						case 3:
							state = 0;
// Walks from var3_current through PARTA_PL, DebitsToPL and TaxProvAppr to BalBFPrevYr, taking the
// first match at each level. The node text is then parsed as a decimal, passed through
// DecimalToInteger, converted to long and back to decimal, then to double, and finally written by
// DoubleToString. For example, the text "2500" parses to 2500 and leaves as the string form of the
// double 2500.
current =  Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.LongToDecimal(
								Altova.CoreTypes.DecimalToLong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("BalBFPrevYr", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current
								)))))))))))))));
// pos is increased before returning, so Position already counts the item just placed in current.
pos++;
							return true;
					}
					// Reached when MoveNext is called with state already 0, which is the case on
					// every call after the third item.
					return false;
				}

				/// <summary>
				/// There is nothing to release here: this enumerator holds only the closure
				/// reference and its own fields, not an inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}
        /// <summary>
        /// Stores a node to echo, an attribute name and a context node, and enumerates them into
        /// the three-item sequence that ends with the AmtAvlAppr value under PARTA_PL, DebitsToPL
        /// and TaxProvAppr.
        /// </summary>
        private class seq2104_seq_  : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the three arguments. No element lookup runs until an enumerator reaches
			/// its third item.
			/// </summary>
			public seq2104_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call starts a fresh Enumerator at state 1 that reads the same stored fields, so
			/// the three items can be produced again from the beginning.
			/// </summary>
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext. It is null until the first
				/// call, since nothing assigns it earlier.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and runs 0, 1, 2, 3 over a full walk.
				/// </summary>
				private int pos;
				/// <summary>
				/// Points back to the owning sequence, whose three fields supply every item this
				/// enumerator yields.
				/// </summary>
				seq2104_seq_ closure;

				public Enumerator(seq2104_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// State 1 is the starting point and 0 marks the end. States 2 and 3 select the
				/// second and third items.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Each call advances exactly one state and returns true, until the third item has
				/// been handed out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
current =  closure.var1_create_attribute_qname;
pos++;
							return true;
						case 2:
							state = 3;
current =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
pos++;
							return true;
						case 3:
							state = 0;
// Follows the same DebitsToPL and TaxProvAppr path as the BalBFPrevYr sequence but ends at
// AmtAvlAppr, and uses the same signed long conversion chain. For example, text "12.0" parses to
// 12.0, becomes the integer 12, and comes out as the string form of the double 12.
current =  Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.LongToDecimal(
								Altova.CoreTypes.DecimalToLong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("AmtAvlAppr", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current
								)))))))))))))));
pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Returns the stored item without checking state, so a caller must call MoveNext
				/// first to get a meaningful value.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Read through IMFEnumerator; it is 0 before the first MoveNext and 3 after the
				/// last item.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Empty because no inner enumerator or other resource is opened during MoveNext.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private  Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the element path that produces the third item.
			/// </summary>
			private  Altova.Mapforce.IMFNode var3_current;
		}
        /// <summary>
        /// Three-item sequence whose last item is the TrfToReserves value below PARTA_PL,
        /// DebitsToPL and TaxProvAppr, converted through the unsigned long pair.
        /// </summary>
        private class seq2105_seq_  : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the node, QName and context node for later use by each enumerator.
			/// </summary>
			public seq2105_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new Enumerator per call keeps separate walks from sharing state or position.
			/// </summary>
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the stored node, QName and context node.
				/// </summary>
				seq2105_seq_ closure;

				public Enumerator(seq2105_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the stored node.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Steps through states 1, 2 and 3, returning one item per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
current =  closure.var1_create_attribute_qname;
pos++;
							return true;
						case 2:
							state = 3;
current =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
pos++;
							return true;
						case 3:
							state = 0;
// Unlike the BalBFPrevYr, AmtAvlAppr and PartnerAccBalTrf chains, this one converts the integer
// with DecimalToULong and ULongToDecimal instead of the long pair. The remaining steps are the
// same: parse to decimal, DecimalToInteger, back to decimal, then double, then string.
current =  Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("TrfToReserves", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current
								)))))))))))))));
pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Holds the attribute object after the second call and the converted string after
				/// the third.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Equals the number of returned items, so after the TrfToReserves string it reads
				/// 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// First item of the sequence, yielded as is.
			/// </summary>
			private  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Used only in state 2 to name the new attribute.
			/// </summary>
			private  Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root of the PARTA_PL lookup in state 3.
			/// </summary>
			private  Altova.Mapforce.IMFNode var3_current;
		}
        /// <summary>
        /// Three-item sequence ending with the PartnerAccBalTrf value below PARTA_PL, DebitsToPL
        /// and TaxProvAppr, using the signed long conversion pair.
        /// </summary>
        private class seq2106_seq_  : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the arguments; nothing is validated or looked up here.
			/// </summary>
			public seq2106_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				/// <summary>
				/// Shared, read-only access to the stored values; the enumerator never writes
				/// through it.
				/// </summary>
				seq2106_seq_ closure;

				public Enumerator(seq2106_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;
				/// <summary>
				/// Yields the node, then the attribute, then the PartnerAccBalTrf string, and
				/// afterwards returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
current =  closure.var1_create_attribute_qname;
pos++;
							return true;
						case 2:
							state = 3;
current =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
pos++;
							return true;
						case 3:
							state = 0;
// Reads only the first PartnerAccBalTrf under the first TaxProvAppr, the first DebitsToPL and the
// first PARTA_PL. Any later siblings with the same names are ignored.
current =  Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.LongToDecimal(
								Altova.CoreTypes.DecimalToLong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PartnerAccBalTrf", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DebitsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current
								)))))))))))))));
pos++;
							return true;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Becomes the first item without any conversion.
			/// </summary>
			private  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name used when the second item is created.
			/// </summary>
			private  Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node that the four-level element path starts from.
			/// </summary>
			private  Altova.Mapforce.IMFNode var3_current;
		}
        /// <summary>
        /// Yields the ITR5 children of the first input item whose first PARTA_PL child contains at
        /// least one NoBooksOfAccPL element.
        /// </summary>
        private class seq2107_filter  : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence. Its first item is read only when enumeration begins.
			/// </summary>
			public seq2107_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				seq2107_filter closure;

				public Enumerator(seq2107_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Inner enumerator over the ITR5 children. It is created on the first MoveNext and
				/// released either when the scan ends or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				/// <summary>
				/// State 1 builds the inner enumerator, and its break lets the loop continue into
				/// state 2 in the same call. State 2 resumes scanning after the last match. State 3
				/// releases the inner enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
// Only the first item of the stored sequence is used, so any further input items never contribute
// ITR5 elements.
var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// The inner enumerator keeps its place between calls, so each MoveNext
							// continues with the ITR5 element after the one yielded last.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Exists is true when the NoBooksOfAccPL lookup finds at least one
								// element. For example, with ITR5 children A, B and C where only B
								// has PARTA_PL with NoBooksOfAccPL, the sequence yields just B,
								// and Position becomes 1.
								if (Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
								)))))
								{
// The matching ITR5 element itself is yielded, not its PARTA_PL or NoBooksOfAccPL child.
current = var2_filter_elements_qname.Current;
pos++;
									return true;
								}
							}
							// The ITR5 children are exhausted. Moving to state 3 and breaking lets
							// the loop release the enumerator and return false within this same
							// call.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner enumerator as soon as the scan completes, without
							// waiting for the caller's Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							// Cleared so that the released enumerator is not used again.
							var2_filter_elements_qname = null;
							return false;
					}
					// Reached only when MoveNext is entered with state already 0.
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
					// Covers the case where the caller stops before the scan reaches state 3, so
					// the inner enumerator is still open.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Input sequence; only its first item is cast to a node and searched for ITR5
			/// children.
			/// </summary>
			private  System.Collections.IEnumerable var1_filter_elements_qname;
		}
        /// <summary>
        /// Three-item sequence whose last item is the GrossReceipt value directly under PARTA_PL
        /// and NoBooksOfAccPL, converted through the unsigned long pair.
        /// </summary>
        private class seq2108_seq_  : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the echo node, the attribute QName and the context node for later
			/// enumeration.
			/// </summary>
			public seq2108_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Every call yields a separate Enumerator, so two loops over one instance do not
			/// interfere.
			/// </summary>
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				seq2108_seq_ closure;

				public Enumerator(seq2108_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Starting at 1 makes the stored node the first item returned.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Returns true three times, with the node, the new attribute and the GrossReceipt
				/// string, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
current =  closure.var1_create_attribute_qname;
pos++;
							return true;
						case 2:
							state = 3;
current =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
pos++;
							return true;
						case 3:
							state = 0;
// This path has three levels instead of four: PARTA_PL, then NoBooksOfAccPL, then GrossReceipt,
// taking the first match at each level. The text then goes through ParseDecimal, DecimalToInteger,
// DecimalToULong, ULongToDecimal, DecimalToDouble and DoubleToString.
current =  Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("GrossReceipt", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current
								)))))))))))));
// Position becomes 3 here, matching the count of items handed out.
pos++;
							return true;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Yielded unchanged as item one.
			/// </summary>
			private  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name for item two.
			/// </summary>
			private  Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the PARTA_PL and NoBooksOfAccPL lookup for item three.
			/// </summary>
			private  Altova.Mapforce.IMFNode var3_current;
		}
        /// <summary>
        /// Applies the same ITR5 filter as seq2107_filter: it keeps children of the first input
        /// item whose first PARTA_PL has a NoBooksOfAccPL child.
        /// </summary>
        private class seq2109_filter  : System.Collections.IEnumerable
		{
			public seq2109_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				seq2109_filter closure;

				public Enumerator(seq2109_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Stays null until the first MoveNext and again after state 3 or Dispose has
				/// released it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				/// <summary>
				/// Combines setup, the resumable scan and cleanup in one switch, using break to
				/// pass from one state to the next within a single call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// A non-matching ITR5 element is skipped without returning, so a
							// single call may consume many elements before it finds a match.
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
								)))))
								{
current = var2_filter_elements_qname.Current;
pos++;
									return true;
								}
							}
							// Reached once no ITR5 element is left. The cleanup then runs in the
							// same call.
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
					// Releases and clears the inner enumerator for callers that stop early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private  System.Collections.IEnumerable var1_filter_elements_qname;
		}
        /// <summary>
        /// Three-item sequence ending with the GrossProfit value under PARTA_PL and NoBooksOfAccPL,
        /// using the signed long conversion pair.
        /// </summary>
        private class seq2110_seq_  : System.Collections.IEnumerable
		{
			public seq2110_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				seq2110_seq_ closure;

				public Enumerator(seq2110_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;
				/// <summary>
				/// Moves through the node, the attribute and the GrossProfit string one per call,
				/// then reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
current =  closure.var1_create_attribute_qname;
pos++;
							return true;
						case 2:
							state = 3;
current =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
pos++;
							return true;
						case 3:
							state = 0;
// Reads the first GrossProfit under the first NoBooksOfAccPL of the first PARTA_PL, then converts
// the text through decimal, integer, long, decimal and double to a string. For example, text "800"
// becomes the string form of the double 800.
current =  Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.LongToDecimal(
								Altova.CoreTypes.DecimalToLong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("GrossProfit", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current
								)))))))))))));
pos++;
							return true;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
				}
			}
			private  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private  Altova.Types.QName var2_create_qname;
			private  Altova.Mapforce.IMFNode var3_current;
		}
        /// <summary>
        /// Third copy of the ITR5 filter that keeps elements whose PARTA_PL has a NoBooksOfAccPL
        /// child.
        /// </summary>
        private class seq2111_filter  : System.Collections.IEnumerable
		{
			public seq2111_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				seq2111_filter closure;

				public Enumerator(seq2111_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Holds the position within the ITR5 children across calls, so each MoveNext
				/// resumes the search.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
// Only the first item of the input sequence is searched for ITR5 children.
var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// Keeps advancing until it finds an ITR5 element that passes the test
							// or runs out of children.
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
								)))))
								{
current = var2_filter_elements_qname.Current;
pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Releases the inner enumerator if enumeration ended before state 3 could do it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private  System.Collections.IEnumerable var1_filter_elements_qname;
		}
        /// <summary>
        /// Three-item sequence ending with the Expenses value under PARTA_PL and NoBooksOfAccPL,
        /// using the unsigned long pair.
        /// </summary>
        private class seq2112_seq_  : System.Collections.IEnumerable
		{
			public seq2112_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				seq2112_seq_ closure;

				public Enumerator(seq2112_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;
				/// <summary>
				/// Gives the node, then the attribute, then the Expenses string, and afterwards
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
current =  closure.var1_create_attribute_qname;
pos++;
							return true;
						case 2:
							state = 3;
current =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
pos++;
							return true;
						case 3:
							state = 0;
// Looks up the first Expenses element under the first NoBooksOfAccPL of the first PARTA_PL, and
// converts it with the same unsigned chain used for GrossReceipt and TrfToReserves.
current =  Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("Expenses", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current
								)))))))))))));
pos++;
							return true;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
				}
			}
			private  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private  Altova.Types.QName var2_create_qname;
			private  Altova.Mapforce.IMFNode var3_current;
		}
        /// <summary>
        /// Fourth copy of the ITR5 filter, with the same PARTA_PL and NoBooksOfAccPL test.
        /// </summary>
        private class seq2113_filter  : System.Collections.IEnumerable
		{
			public seq2113_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public  System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				seq2113_filter closure;

				public Enumerator(seq2113_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				/// <summary>
				/// States run in order 1, 2, 3 and end at 0; only state 2 can yield items, and it
				/// may yield several across calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// The test looks only at the first PARTA_PL child. A
								// NoBooksOfAccPL under a later PARTA_PL does not make the element
								// pass.
								if (Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
								)))))
								{
current = var2_filter_elements_qname.Current;
pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
					// Disposes the inner enumerator and clears it, so an early stop does not leave
					// it open.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private  System.Collections.IEnumerable var1_filter_elements_qname;
		}
        private partial class seq2114_seq_  : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node that is returned as the first item.
			/// </summary>
			private  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute that is built as the second item.
			/// </summary>
			private  Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the element lookups start.
			/// </summary>
			private  Altova.Mapforce.IMFNode var3_current;
		}
    }
}
