/*
 * Builds lazy sequences over XML nodes that find ITR2 elements carrying a particular loss carried
 * forward from the second previous year, and turns one such element into attribute nodes plus the
 * loss value as text. Each filter class wraps the enumerator of the stage below it: seq1466_filter
 * wraps seq1467_filter, which wraps seq1468_filter, and the chains 1470→1471→1472 and
 * 1474→1475→1476 are built the same way. Nothing is read until a caller advances the outermost
 * enumerator. The enumerators are small state machines in which state 1 means not started and 0
 * means finished, and each one owns and releases the inner enumerator it creates.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System;
using System.Xml.Xsl;

using ListOfLong = System.Collections.Generic.List<long>;
using ListOfDouble = System.Collections.Generic.List<double>;
using ListOfString = System.Collections.Generic.List<System.String>;
using ListOfQName = System.Collections.Generic.List<Altova.Types.QName>;
using ListOfBoolean = System.Collections.Generic.List<System.Boolean>;
using ListOfDecimal = System.Collections.Generic.List<System.Decimal>;
using ListOfDateTime = System.Collections.Generic.List<System.DateTime>;
using ListOfIMFNode = System.Collections.Generic.List<Altova.Mapforce.IMFNode>;
using ListOfInt = System.Collections.Generic.List<int>;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2 : TraceProvider {
		
		// Mapping functions
		private partial class seq1466_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				public bool MoveNext()
				{
					// The loop lets one call pass through several states. Setting up the inner
					// sequence and skipping a rejected item both break out of the switch and go
					// round again, so a call returns only on an accepted item or at the end.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The inner chain is built on the first call rather than at
								// construction, so an enumerator that is never advanced never
								// reads the input.
								state = 2; var2_filter = new seq1467_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Only the first ScheduleCFL, its first
								// LossCFFromPrev2ndYearFromAY and that element's first
								// CarryFwdLossDetail are examined. The node is kept when that
								// CarryFwdLossDetail has at least one STCGLossCF child, so a later
								// CarryFwdLossDetail holding STCGLossCF does not count.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) {
									// The accepted node is passed on unchanged. pos counts
									// accepted items, so Position is 1 after the first one.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								// Setting state to 0 before releasing the inner enumerator means
								// later MoveNext calls skip the loop and return false instead of
								// using the null reference.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Hands the inner enumerator to MFEnumerator.Dispose and drops the reference,
				/// whether or not iteration has finished.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the short-term chain. It passes on only those nodes from seq1468_filter
		/// whose first ScheduleCFL child contains a LossCFFromPrev2ndYearFromAY element.
		/// </summary>
		private class seq1467_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last accepted node. It keeps that value after the sequence ends, so
				/// Current after a false MoveNext still returns the last item, or null if nothing
				/// was accepted.
				/// </summary>
				object current;
				int pos;
				seq1467_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the inner sequence; 0 marks the
				/// end.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1467_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset does not restart the sequence. It sets state to 0, so MoveNext returns
				/// false from then on, and a new pass needs a fresh call to GetEnumerator.
				/// </summary>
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Builds the stage below from the same captured input. Each
								// enumerator of this class therefore re-reads the source from its
								// first node.
								state = 2; var2_filter = new seq1468_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Checks only the first ScheduleCFL of each node. A rejected node
								// falls through to break, and the loop asks the inner sequence for
								// the next one.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			/// <summary>
			/// Captured input sequence. It is handed unchanged to seq1468_filter; this stage never
			/// reads it directly.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1467_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state, pos and inner chain, so
			/// separate passes over the same closure do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost stage of the short-term chain. It takes the first node of the captured input
		/// and yields those of its ITR2 children that have at least one ScheduleCFL child.
		/// </summary>
		private class seq1468_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1468_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1468_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Core.First means only the first node of the input sequence is
								// searched; any further input nodes are ignored. ITR2 uses a
								// different namespace from ScheduleCFL and the loss elements below
								// it, so each QName needs its own namespace string.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// An ITR2 element without any ScheduleCFL child is dropped here,
								// so the outer stages only ever test elements that have one.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								// Releases the child-element enumerator as soon as it runs dry,
								// rather than waiting for the caller's Dispose.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1468_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Fixed sequence of three items for one matched node: the attribute node it was given, an
		/// attribute named by var2_create_qname with the value "n", and the short-term loss amount
		/// from that node as text.
		/// </summary>
		private class seq1469_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1469_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1469_seq_ closure)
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
					// No loop is needed here because every state yields exactly one item. After
					// the third item state is 0, and each further call returns false.
					switch (state) {
						case 1:
							// The first item is the node passed to the constructor, handed out as
							// is.
							state = 2; current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							// The second item pairs var2_create_qname with the boxed string "n",
							// and it is rebuilt each time this state is reached.
							state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
						
						case 3:
							// Walks ScheduleCFL, LossCFFromPrev2ndYearFromAY, CarryFwdLossDetail
							// and STCGLossCF, taking the first of each. Its text is then parsed as
							// a decimal and converted to integer, to unsigned long, back to
							// decimal, to double and finally to string. Because of the integer
							// step the result is a whole number, so an element holding 2500.75
							// comes out without its fraction.
							state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					
					return false;
				}
				
				/// <summary>
				/// There is nothing to release, because this enumerator holds no inner sequence.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			/// <summary>
			/// Node yielded as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose first ScheduleCFL child leads to the number in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1469_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer stage of the long-term chain. It works like seq1466_filter but keeps nodes whose
		/// first CarryFwdLossDetail, under the first LossCFFromPrev2ndYearFromAY, has an LTCGLossCF
		/// child.
		/// </summary>
		private class seq1470_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1470_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1470_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The long-term middle stage is created on the first call, from
								// the same captured input.
								state = 2; var2_filter = new seq1471_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Only the first element at each level is tested. Presence of
								// LTCGLossCF is enough, whatever its content.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								// Finishing first makes any later call return false without
								// touching the released enumerator.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			/// <summary>
			/// Captured input, passed down unchanged to seq1471_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1470_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle stage of the long-term chain. Its test matches seq1467_filter, but it draws from
		/// seq1472_filter.
		/// </summary>
		private class seq1471_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1471_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1471_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The innermost long-term stage is built lazily, here rather than
								// at construction.
								state = 2; var2_filter = new seq1472_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Nodes without a LossCFFromPrev2ndYearFromAY under their first
								// ScheduleCFL are skipped, and the loop continues.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1471_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost stage of the long-term chain. Like seq1468_filter, it reads only the first
		/// input node and yields its ITR2 children that contain ScheduleCFL.
		/// </summary>
		private class seq1472_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1472_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1472_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Any input nodes after the first are never looked at.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// This existence test lets the outer stages call First on
								// ScheduleCFL for every node they receive.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1472_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same three items as seq1469_seq_, except that the third comes from LTCGLossCF instead of
		/// STCGLossCF.
		/// </summary>
		private class seq1473_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1473_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1473_seq_ closure)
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
					switch (state) {
						case 1:
							state = 2; current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
						
						case 3:
							// Follows the same path and conversion chain as the short-term case.
							// For example, element text 1200 comes out as the string form of the
							// double 1200.
							state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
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
			
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute with value "n" in the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL subtree holds the LTCGLossCF value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1473_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer stage of the third chain. It keeps nodes whose first CarryFwdLossDetail, under the
		/// first LossCFFromPrev2ndYearFromAY of the first ScheduleCFL, has an OthSrcLossRaceHorseCF
		/// child.
		/// </summary>
		private class seq1474_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1474_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1474_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Creates seq1475_filter, which in turn creates seq1476_filter, on
								// the first MoveNext.
								state = 2; var2_filter = new seq1475_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Only the existence of OthSrcLossRaceHorseCF is tested here; its
								// value is not read.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								// Releasing the inner chain here frees every stage beneath it once
								// the sequence is exhausted.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			/// <summary>
			/// Captured input, handed unchanged to seq1475_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1474_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle stage of the third chain, with the same test as seq1467_filter and
		/// seq1471_filter.
		/// </summary>
		private class seq1475_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1475_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1475_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The stage below is built from the captured input on the first
								// call only.
								state = 2; var2_filter = new seq1476_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Rejected nodes break back into the loop, so one call may consume
								// many inner items.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1475_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost stage of the third chain, yielding ITR2 children of the first input node that
		/// have ScheduleCFL.
		/// </summary>
		private class seq1476_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1476_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1476_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Only the first node of the captured input is searched.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// Nodes without ScheduleCFL stop here, before the outer tests look
								// inside it.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1476_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		private partial class seq1477_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded item, returned by Current.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, returned by Position.
				/// </summary>
				int pos;
				seq1477_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1477_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which ends the sequence instead of rewinding it.
				/// </summary>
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
			}
			
			/// <summary>
			/// Constructor arguments are stored here for the enumerator to read through its closure
			/// reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1477_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
