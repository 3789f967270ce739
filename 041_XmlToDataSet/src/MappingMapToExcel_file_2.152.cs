/*
 * Builds lazy sequences that supply the content of nodes created by the XmlToDataSet mapping. Each
 * nested class stores already-built nodes or qualified names in its constructor. Its Enumerator
 * runs a small state machine in MoveNext that yields one item per call. Most sequences yield a
 * fixed run of stored attribute nodes followed by one text value: either a literal label or the
 * text of a named child element of a stored source node. seq1683_join combines them: after an
 * attribute, a stored element and one element whose content comes from seq1684_seq_, it emits one
 * element per ScheduleTR under the first ScheduleTR1 of its source node, each filled by
 * seq1689_seq_. Nothing is evaluated until a caller enumerates, and each GetEnumerator call starts
 * a new walk over the same stored values.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Web;

using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;
	
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1678_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Current step of the MoveNext state machine: 1 is the start, 2 and 3 follow in
				/// order, and 0 matches no case and means finished.
				/// </summary>
				private int state;
				
				/// <summary>
				/// Starts at state 1 so the first MoveNext yields the first stored attribute node.
				/// </summary>
				public Enumerator(seq1678_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				/// <summary>
				/// State 0 matches no case, so after Reset the switch falls to default and MoveNext
				/// returns false; walking the sequence again needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Yields exactly three items, one per call: two stored attribute nodes, then a
				/// string. The fourth call reaches state 0 and returns false. The while loop only
				/// matters for states that yield nothing; every case here returns.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
						// Each case sets the next state before it returns, so the following call
						// resumes one step further on.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						// The last item ends the sequence by moving to state 0 before it returns.
						case 3:
							state = 0;
							// Takes the PANofSpecPerson children of the stored source node in the
							// schema's master namespace, keeps the first one and converts it to
							// its text. The text is evaluated only when this step is reached, not
							// when the sequence is built.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PANofSpecPerson", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos += 1;
							return true;
						// Reached from state 0, either after the third item or after Reset.
						default:
							return false;
						}
					}
				}
				
				/// <summary>
				/// No resources are held: every item is a stored value or is computed on the spot.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields two stored attribute nodes followed by the text of the first ReltnShip child of
		/// the stored source node. This is the same three-step shape as seq1678_seq_, with a
		/// different element name.
		/// </summary>
		private class seq1679_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded unchanged and in this order ahead of the text
			/// value.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element whose ReltnShip child supplies the third item. It is read only when
			/// MoveNext reaches state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores its arguments; no element lookup happens until enumeration.
			/// </summary>
			public seq1679_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator starting at state 1, so the sequence can
			/// be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item last produced by MoveNext; it keeps that value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position. With three items it reads 3
				/// after the last one.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence whose stored values the steps read.
				/// </summary>
				private seq1679_seq_ closure;
				private int state;
				
				public Enumerator(seq1679_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Three calls yield attribute, attribute, text; a fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						case 3:
							state = 0;
							// Converts the first ReltnShip child in the master namespace to its
							// string value.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ReltnShip", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos += 1;
							return true;
						default:
							return false;
						}
					}
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields two stored attribute nodes, then the text of the first NatureOfInc child of the
		/// stored source node.
		/// </summary>
		private class seq1680_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1680_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq1680_seq_ closure;
				private int state;
				
				public Enumerator(seq1680_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						case 3:
							state = 0;
							// Reads the first NatureOfInc child in the master namespace and yields
							// its text as the closing item.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NatureOfInc", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos += 1;
							return true;
						default:
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields a stored attribute node, then a new attribute with the literal value "n", then
		/// the AmtIncluded amount of the source node rendered as text.
		/// </summary>
		private class seq1681_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name of the attribute built in state 2. A new attribute node is created on
			/// each walk rather than stored once.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1681_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1681_seq_ closure;
				private int state;
				
				public Enumerator(seq1681_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							// Creates an attribute named by var2_create_qname whose boxed value is
							// the literal "n".
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos += 1;
							return true;
						case 3:
							state = 0;
							// Takes the text of the first AmtIncluded child, parses it as a
							// decimal, then passes it through integer, long, decimal and double
							// conversions before formatting it as a string. Because of the integer
							// step, a fractional part in the source text does not reach the
							// output.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtIncluded", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							pos += 1;
							return true;
						default:
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the ITR2 children of the first node of the supplied sequence, keeping only those
		/// that have at least one ScheduleTR1 child in the master namespace.
		/// </summary>
		private class seq1682_filter : IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is used; any others are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1682_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1682_filter closure;
				private int state;
				/// <summary>
				/// Inner enumerator over the ITR2 candidates. It keeps its position between
				/// MoveNext calls so the filter can resume where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1682_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Unlike the fixed sequences, the number of items here depends on the input. State
				/// 1 yields nothing and breaks, so the while loop carries on into state 2 within
				/// the same call.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// Opens the candidate enumerator lazily on the first MoveNext. It
							// looks for ITR2 children in the ITR2 namespace under the first node
							// of the input sequence.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// Advances past candidates that fail the test. On the next call this
							// loop resumes from the same inner enumerator, so each ITR2 element is
							// tested once.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps an ITR2 element only if it has a ScheduleTR1 child.
								// Example: with three ITR2 children of which only the second has
								// one, the first call yields the second, and the second call runs
								// out and ends the sequence.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos += 1;
									return true;
								}
							}
							// Inner sequence exhausted; state 3 performs cleanup on this same call
							// through the loop.
							state = 3;
							break;
						case 3:
							// Releases the inner enumerator and clears the field, so a later
							// Dispose does not see it again, then reports the end.
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							return false;
						}
					}
				}
				
				/// <summary>
				/// Releases the inner enumerator if enumeration stops early; the field is null once
				/// state 3 has already run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Produces the content of a ScheduleTR output element. It yields a "SchTR" attribute, a
		/// stored element, one element filled with fixed labels, and then one element per
		/// ScheduleTR entry found in the source.
		/// </summary>
		private class seq1683_join : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Source node whose first ScheduleTR1 child holds the ScheduleTR entries walked in
			/// states 4 to 6.
			/// </summary>
			private Altova.Mapforce.IMFNode var12_current;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Types.QName var16_create_qname;
			
			/// <summary>
			/// Stores the names and prebuilt nodes needed by seq1684_seq_ and seq1689_seq_. No
			/// source data is read until enumeration.
			/// </summary>
			public seq1683_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_current, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Types.QName var16_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_current = var12_current;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_qname = var16_create_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1683_join closure;
				private int state;
				/// <summary>
				/// Enumerator over the ScheduleTR entries. It is opened in state 4 and released in
				/// state 6 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var13_filter_elements_qname;
				
				public Enumerator(seq1683_join closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// The first three items are fixed. After those, each call yields one element per
				/// ScheduleTR, so n entries give 3 + n items. States 4 and 6 yield nothing and rely
				/// on the loop to continue.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// First item: a new attribute named by var1_create_qname with the
							// literal value "SchTR".
							current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("SchTR"));
							pos += 1;
							return true;
						case 2:
							state = 3;
							// Second item: the stored element node, yielded as is.
							current = closure.var2_create_element_qname;
							pos += 1;
							return true;
						case 3:
							state = 4;
							// Third item: an element named by var3_create_qname whose children
							// come from seq1684_seq_, which fills it with the four fixed labels.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1684_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
							pos += 1;
							return true;
						case 4:
							state = 5;
							// Finds the first ScheduleTR1 child of the source node and opens an
							// enumerator over its ScheduleTR children, both in the master
							// namespace.
							var13_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleTR", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/master"), closure.var12_current))).GetEnumerator();
							break;
						case 5:
							// Each call yields at most one ScheduleTR element; the next call
							// resumes with the following entry.
							if (var13_filter_elements_qname.MoveNext())
							{
								// Builds an element with the same name as the labelled one in
								// state 3, filled by seq1689_seq_ from this ScheduleTR entry and
								// the shared attribute nodes.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1689_seq_(closure.var6_create_qname, closure.var14_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var16_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos += 1;
								return true;
							}
							// No entries left; falls through the loop into cleanup on the same
							// call.
							state = 6;
							break;
						case 6:
							// Releases the ScheduleTR enumerator and clears the field before
							// reporting the end.
							state = 0;
							MFEnumerator.Dispose(var13_filter_elements_qname);
							var13_filter_elements_qname = null;
							return false;
						default:
							return false;
						}
					}
				}
				
				/// <summary>
				/// Covers callers that stop before the end; after state 6 the field is already
				/// null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields two stored elements, then four elements that all share one qualified name. Each
		/// of the four combines the shared attribute var4 with its own attribute and a fixed label.
		/// </summary>
		private class seq1684_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name used for all four label elements created in states 3 to 6.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			
			public seq1684_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1684_seq_ closure;
				private int state;
				
				public Enumerator(seq1684_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Six calls yield six items; the seventh reaches state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_element_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos += 1;
							return true;
						case 3:
							state = 4;
							// Label element for "IdNo": seq1685_seq_ adds the shared attribute
							// var4 and attribute var5.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1685_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
							pos += 1;
							return true;
						case 4:
							state = 5;
							// Label element for "Income", built with the shared attribute var4 and
							// attribute var6.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1686_seq_(closure.var4_create_attribute_qname, closure.var6_create_attribute_qname));
							pos += 1;
							return true;
						case 5:
							state = 6;
							// Label element for "TaxPaid", built with the shared attribute var4
							// and attribute var7.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1687_seq_(closure.var4_create_attribute_qname, closure.var7_create_attribute_qname));
							pos += 1;
							return true;
						case 6:
							state = 0;
							// Label element for "TotTaxReliefClaim", built with the shared
							// attribute var4 and attribute var8. It is the last item, so the state
							// goes to 0.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1688_seq_(closure.var4_create_attribute_qname, closure.var8_create_attribute_qname));
							pos += 1;
							return true;
						default:
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content of one label element: two stored attribute nodes followed by the fixed text
		/// "IdNo".
		/// </summary>
		private class seq1685_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1685_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1685_seq_ closure;
				private int state;
				
				public Enumerator(seq1685_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						case 3:
							state = 0;
							// The fixed text is the final item and becomes the element's text
							// content after the two attributes.
							current = "IdNo";
							pos += 1;
							return true;
						default:
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step shape as seq1685_seq_, ending with the fixed text "Income".
		/// </summary>
		private class seq1686_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1686_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1686_seq_ closure;
				private int state;
				
				public Enumerator(seq1686_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						case 3:
							state = 0;
							// Literal label yielded as the third and last item.
							current = "Income";
							pos += 1;
							return true;
						default:
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step shape, ending with the fixed text "TaxPaid".
		/// </summary>
		private class seq1687_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1687_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1687_seq_ closure;
				private int state;
				
				public Enumerator(seq1687_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						case 3:
							state = 0;
							// Literal label yielded as the third and last item.
							current = "TaxPaid";
							pos += 1;
							return true;
						default:
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step shape, ending with the fixed text "TotTaxReliefClaim".
		/// </summary>
		private class seq1688_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1688_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1688_seq_ closure;
				private int state;
				
				public Enumerator(seq1688_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
					while(true)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos += 1;
							return true;
						case 3:
							state = 0;
							// Literal label yielded as the third and last item.
							current = "TotTaxReliefClaim";
							pos += 1;
							return true;
						default:
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		private partial class seq1689_seq_ : IEnumerable
		{
			/// <summary>
			/// Qualified name received from seq1683_join, which passes its var6_create_qname here.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// ScheduleTR entry this sequence describes; each entry yielded by seq1683_join gets
			/// its own instance.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Second qualified name, passed from seq1683_join's var16_create_qname.
			/// </summary>
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			
			/// <summary>
			/// Only stores its ten arguments; reading the ScheduleTR entry is deferred to
			/// enumeration.
			/// </summary>
			public seq1689_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1 over the same stored entry.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item last produced; it keeps that value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position.
				/// </summary>
				private int pos;
				private seq1689_seq_ closure;
				/// <summary>
				/// State 1 is the starting point set by the constructor; 0 means finished.
				/// </summary>
				private int state;
				
				public Enumerator(seq1689_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				/// <summary>
				/// Moves to state 0, the finished state, and clears the position counter instead of
				/// returning to state 1.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
			}
		}
	}
}
