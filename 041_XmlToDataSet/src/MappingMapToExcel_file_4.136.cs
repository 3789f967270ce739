/*
 * Lazy sequences walk an ITR4 XML document and pick out the ITR4 elements that carry a ScheduleCFL
 * schedule with carry-forward loss details, and produce small three-item rows of two attribute
 * nodes plus a whole-number loss amount as text. The filter classes chain three deep: each
 * enumerator builds the next-inner filter on its first MoveNext and passes on only the items that
 * pass its own Exists test, so the outermost stage yields ITR4 elements that hold the full path
 * down to a given loss element. The innermost stage reads only the first node of the shared source
 * sequence and looks at its ITR4 children. Every enumerator runs the same state machine: state 1
 * sets up, state 2 pulls and tests, state 3 releases the inner enumerator and ends, and state 0
 * means finished.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Data.SqlClient;
using System.Web;
using Altova.Mapforce;

using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq1463_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, each ITR4 child of the first node of the closure's source
				/// that has at least one ScheduleCFL child; later nodes of the source are never
				/// looked at.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a setup step or a rejected candidate leave the switch with
					// break and go on to the next state in the same call, so only a return ends a
					// call and each true return carries one accepted item.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// FilterElements matches local name and namespace together, so an
								// ITR4 element in any other namespace is skipped; note the ITR4
								// name and the schedule names use two different namespaces.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// State stays 2 so that a rejected candidate, which falls to the
								// break below, re-enters this case and pulls the next candidate
								// within the same MoveNext call.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the presence of a ScheduleCFL child is tested, not its
								// content, so an empty ScheduleCFL element still lets its ITR4
								// parent through.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts accepted items only, so Position is 1 after the
									// first true return and rejected candidates never move it.
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The source enumerator is released as soon as it runs dry and the
								// field is nulled; with state 0 a later MoveNext returns false at
								// once without touching it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before the end; the same release as state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// A fixed three-item sequence: the two attribute nodes exactly as given, then the text of
		/// the LossFrmSpecBusCF amount found under var3_current; all three are captured at
		/// construction and read again by each enumerator.
		/// </summary>
		private class seq1464_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
			/// <summary>
			/// Expected to be a node with a ScheduleCFL child, such as an ITR4 element, since the
			/// third item's path starts at that child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current = null;
			public seq1464_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator each call, starting at state 1, so separate passes do not share
			/// position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1464_seq_ closure;
				
				public Enumerator(seq1464_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset moves to the finished state 0 rather than to 1, so MoveNext after Reset
				/// returns false; a fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// States 1, 2 and 3 each emit one item and 0 means done, so a full pass gives
				/// exactly three items.
				/// </summary>
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The constructor stores its arguments without checks, so a null node
							// passed in is yielded here as a null item.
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
							// State goes to 0 before the return so the next call skips the loop
							// and returns false.
							case 3:
								state = 0;
								// The path takes the first ScheduleCFL, its first
								// LossCFFromPrev5thYearFromAY, its first CarryFwdLossDetail and
								// its first LossFrmSpecBusCF, so with two CarryFwdLossDetail
								// elements only the first is read. The text then goes decimal,
								// integer, unsigned long, decimal, double and back to text; text
								// 250000 stays 250000 at each step before DoubleToString formats
								// it, while how fractions or negative values come through is
								// decided by the CoreTypes conversions.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: no inner enumerator is held and the captured nodes belong to
				/// the caller.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer stage of a three-layer chain: keeps the nodes from seq1466_filter whose
		/// first-child path ScheduleCFL, LossCFFromPrev5thYearFromAY, CarryFwdLossDetail ends in a
		/// LossFrmSpecifiedBusCF element, the same path seq1468_seq_ reads its amount from.
		/// </summary>
		private class seq1465_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The raw source sequence, passed down unchanged through seq1466_filter to
			/// seq1467_filter, where only its first node is used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname = null;
			public seq1465_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1465_filter closure;
				
				public Enumerator(seq1465_filter closure)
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
				/// <summary>
				/// Holds the inner stage's enumerator; it is created on the first MoveNext, so no
				/// part of the document is read until enumeration starts.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the whole inner chain at once: seq1466_filter wraps
								// seq1467_filter, which wraps the source, and each layer adds one
								// test.
								var2_filter = new MappingMapToExcel_file_4.seq1466_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The inner stages have already proved that the first ScheduleCFL
								// and its first LossCFFromPrev5thYearFromAY exist, so this test
								// adds the CarryFwdLossDetail and LossFrmSpecifiedBusCF levels; a
								// node that fails is dropped and the next is pulled.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner stage once it is exhausted; the nulled field
								// keeps the later state 0 path from using it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner stage when the caller abandons enumeration early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage: keeps the ITR4 elements from seq1467_filter whose first ScheduleCFL has a
		/// LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq1466_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname = null;
			public seq1466_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1466_filter closure;
				
				public Enumerator(seq1466_filter closure)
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
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// seq1467_filter supplies only ITR4 elements already known to
								// contain ScheduleCFL, so the First call in the test below always
								// has an element to take.
								var2_filter = new MappingMapToExcel_file_4.seq1467_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// For example, an ITR4 whose ScheduleCFL has no
								// LossCFFromPrev5thYearFromAY child fails here, the break keeps
								// state 2 and the next ITR4 is pulled in the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage: ITR4 children of the first source node that have a ScheduleCFL child,
		/// with the same logic as seq1463_filter's enumerator.
		/// </summary>
		private class seq1467_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname = null;
			public seq1467_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1467_filter closure;
				
				public Enumerator(seq1467_filter closure)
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
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the source is searched; if the source
								// holds several root nodes, ITR4 elements below the others are
								// never yielded.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Exists is true for one or more matches, so an ITR4 holding two
								// ScheduleCFL elements is still yielded just once.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1464_seq_, but the amount comes from LossFrmSpecifiedBusCF,
		/// the element whose presence seq1465_filter checks.
		/// </summary>
		private class seq1468_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
			private Altova.Mapforce.IMFNode var3_current = null;
			public seq1468_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos;
				private seq1468_seq_ closure;
				
				public Enumerator(seq1468_seq_ closure)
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
				
				private int state = 1;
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
								// Four nested First steps follow the path one level at a time from
								// var3_current down to the amount, which then passes the same
								// decimal, integer, unsigned long, decimal, double and text chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer stage of the short-term capital gain chain: keeps nodes from seq1470_filter whose
		/// ScheduleCFL path ends in an STCGLossCF element.
		/// </summary>
		private class seq1469_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname = null;
			public seq1469_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1469_filter closure;
				
				public Enumerator(seq1469_filter closure)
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
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Same source, same inner layering: seq1470_filter over
								// seq1471_filter over the source.
								var2_filter = new MappingMapToExcel_file_4.seq1470_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The STCGLossCF path checked here is the one seq1472_seq_ reads,
								// so nodes passing this stage have the element that row reads.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Release and finish; a later MoveNext sees state 0 and returns
								// false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the STCGLossCF chain, with the same LossCFFromPrev5thYearFromAY test as
		/// seq1466_filter.
		/// </summary>
		private class seq1470_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname = null;
			public seq1470_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1470_filter closure;
				
				public Enumerator(seq1470_filter closure)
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
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner stage is seq1471_filter, which hands on only ITR4
								// elements holding ScheduleCFL.
								var2_filter = new MappingMapToExcel_file_4.seq1471_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Rejects an ITR4 whose first ScheduleCFL has no
								// LossCFFromPrev5thYearFromAY child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Root stage of the STCGLossCF chain, matching ITR4 children of the first source node that
		/// hold ScheduleCFL.
		/// </summary>
		private class seq1471_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname = null;
			public seq1471_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1471_filter closure;
				
				public Enumerator(seq1471_filter closure)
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
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR4 name is looked up in its own namespace, while
								// ScheduleCFL below is looked up in the schedule namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The ITR4 child enumerator is released when exhausted; Dispose
								// does the same for early exit.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item row whose last item is the STCGLossCF amount, taken along the first-child
		/// path from var3_current.
		/// </summary>
		private class seq1472_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
			private Altova.Mapforce.IMFNode var3_current = null;
			public seq1472_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos;
				private seq1472_seq_ closure;
				
				public Enumerator(seq1472_seq_ closure)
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
				
				private int state = 1;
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
								// Any fraction in the STCGLossCF text is handled by the integer
								// and unsigned long steps, so the text produced is that of a whole
								// number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer stage of the long-term capital gain chain: keeps nodes from seq1474_filter whose
		/// first-child ScheduleCFL path ends in an LTCGLossCF element.
		/// </summary>
		private class seq1473_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname = null;
			public seq1473_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1473_filter closure;
				
				public Enumerator(seq1473_filter closure)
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
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The source passes unchanged into seq1474_filter, which forms the
								// inner layers of this chain.
								var2_filter = new MappingMapToExcel_file_4.seq1474_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the LTCGLossCF level differs from the seq1465_filter and
								// seq1469_filter tests; the three outer path levels are the same.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Release the inner stage and end the sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		private partial class seq1474_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence, handed in unchanged by seq1473_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname = null;
			public seq1474_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1474_filter closure;
				
				/// <summary>
				/// Binds the enumerator to its owning sequence so it can reach the stored source.
				/// </summary>
				public Enumerator(seq1474_filter closure)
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
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at state 1 like the other enumerators, while Reset sets state 0.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
