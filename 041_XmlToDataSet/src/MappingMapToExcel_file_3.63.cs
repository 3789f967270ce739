/*
 * Builds lazy node sequences for one XML-to-table mapping: the filter enumerators pick ITR3
 * elements, and the seq_ enumerators emit the parts of one output item. Each IEnumerable keeps its
 * constructor arguments and gives every GetEnumerator call a fresh Enumerator that reads them
 * through its closure field. Each Enumerator is a small state machine driven by MoveNext: state 1
 * sets up, state 2 yields, state 3 cleans up, and state 0 means finished. seq665_filter,
 * seq668_filter and seq671_filter each pull from a fresh seq666_filter, seq669_filter or
 * seq672_filter, which yields ITR3 children of the first input node that have a ScheduleCGFor23
 * child. The outer filter then keeps only those whose first ScheduleCGFor23 has a
 * ShortTermCapGainFor23 child, while each seq_ class yields exactly three items: a given node, an
 * attribute with the value "n", and a number read from a fixed element path and rendered as text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : global::Altova.TraceProvider
	{
		private partial class seq663_filter : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The outer while re-enters the switch after a case breaks, so one call can set up
				/// in case 1, scan in case 2 and clean up in case 3 before it returns; only a yield
				/// or the end leaves the method.
				/// </summary>
				public bool MoveNext()
				{
					// With state 0 the loop is skipped and the final return false runs, so every
					// call after the end keeps reporting that no items remain.
					while (state != 0)
					switch (state)
					{
						case 1:
							// The inner enumerator is built on the first MoveNext rather than in
							// the constructor, so creating the enumerator does no work on the
							// input. Only the first item of the closure's input is searched for
							// ITR3 children.
							state = 2; var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); 
							break;
						case 2:
							// The inner enumerator keeps its place between calls; returning from
							// inside this loop leaves state at 2, so the next MoveNext resumes
							// with the ITR3 element after the one just yielded.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Exists makes this a presence test: an ITR3 with no
								// ScheduleCGFor23 child is skipped, and one with several is still
								// yielded once.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;							
									// pos counts the matches yielded, so Position is 1 after the
									// first match and 2 after the second.
									pos++;
									return true;
								}
							}
							// The inner sequence is exhausted, so control moves to cleanup in this
							// same call rather than returning.
							state = 3;
							break;
						case 3:
							// Clearing the field after disposal means the enumerator holds no
							// reference into the input once the sequence has ended.
							state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator whatever the state is, which covers a consumer
				/// that stops before the sequence ends.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields a fixed three-item sequence from its constructor arguments; each item is computed
		/// only when MoveNext reaches it.
		/// </summary>
		private class seq664_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute that forms the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the element path that the third item reads.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq664_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; 
			}

			/// <summary>
			/// A new Enumerator starts at state 1 on every call, so the sequence can be walked more
			/// than once, and each walk evaluates the element path again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last MoveNext; it stays null until the first call.
				/// </summary>
				private System.Object current = default(System.Object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq664_seq_ closure;
				/// <summary>
				/// States 1 to 3 pick which item the next MoveNext yields; 0 means all three have
				/// been yielded.
				/// </summary>
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq664_seq_ closure)
				{
						this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the enumerator finished rather than rewinding it: after Reset, MoveNext
				/// returns false and Position reads 0.
				/// </summary>
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 0 before the first MoveNext, and 3 after the
				/// last.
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
					get {return current;}
				}
				
				/// <summary>
				/// Every case returns, so each call moves exactly one step; the fourth call finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;							
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is built here, not in the constructor, so
							// CreateAttribute runs once on every walk of the sequence.
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));							
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows var3_current to its first ScheduleCGFor23, then the first
							// ShortTermCapGainFor23, the first OtherAsset and the first
							// FullConsideration. It parses that element's text as a decimal,
							// converts it to an integer, passes it through an unsigned long and
							// back to a decimal, then to a double and a string. Because the
							// integer step comes before the double, the string holds a whole
							// number: a text of 1500 becomes the double 1500 formatted by
							// DoubleToString.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));							
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// There is nothing to release: no inner enumerator is held, and every item is
				/// computed straight from the closure.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Wraps a fresh seq666_filter over the same input and keeps each ITR3 element whose first
		/// ScheduleCGFor23 child has at least one ShortTermCapGainFor23 child.
		/// </summary>
		private class seq665_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed through unchanged to seq666_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq665_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq665_filter closure;
				/// <summary>
				/// Inner enumerator from seq666_filter; it is created on the first MoveNext and
				/// released in state 3 or in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq665_filter closure)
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
					get {return current;}
				}

				/// <summary>
				/// Two-stage filter: the inner enumerator has already checked that a
				/// ScheduleCGFor23 child exists, so this stage tests only the level beneath it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							// The inner filter is built lazily here, so nothing is read from the
							// input until the first MoveNext.
							state = 2; var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_3.seq666_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleCGFor23 child is tested. For example, an
								// ITR3 whose second ScheduleCGFor23 has a ShortTermCapGainFor23
								// child but whose first has none is skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// The ITR3 element itself is yielded, not the ScheduleCGFor23
									// or ShortTermCapGainFor23 child that passed the test.
									current = var2_filter.Current;							
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							// Releases and clears the seq666_filter enumerator once no ITR3
							// elements remain.
							state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; 
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Stopping early still releases the inner seq666_filter enumerator through this
				/// call.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields each ITR3 child of the first input node that has a ScheduleCGFor23 child;
		/// seq665_filter uses it as its inner stage.
		/// </summary>
		private class seq666_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq666_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq666_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children; it is null before the first MoveNext and
				/// again after cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq666_filter closure)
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
					get {return current;}
				}

				/// <summary>
				/// One call can pass through setup, scanning and cleanup, because a break only
				/// re-enters the loop and only a yield or the end returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							// First takes the input's first item, so ITR3 elements are looked for
							// only under that node, and later items of the input are ignored.
							state = 2; var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); 
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// A presence test: ITR3 elements without any ScheduleCGFor23 child
								// are dropped, and ones with several are still yielded once.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;							
									// Position therefore counts the ITR3 elements yielded, not
									// those examined.
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							// Disposal and clearing happen together, so the enumerator releases
							// its hold on the input at the end of the scan.
							state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 
							return false;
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
		/// Same three-item shape as seq664_seq_, but its third item reads a different element path.
		/// </summary>
		private class seq667_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ScheduleCGFor23/ShortTermCapGainFor23/NRIAssetSec48 path in the
			/// third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq667_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; 
			}

			/// <summary>
			/// Each call starts a new walk at state 1, so the path is read again on every walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current = default(System.Object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq667_seq_ closure;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq667_seq_ closure)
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
					get {return current;}
				}
				
				/// <summary>
				/// Steps through the node, the attribute and the number, one item per call, then
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;							
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute value is the boxed string "n", and its name comes from
							// the constructor.
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));							
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the text of the first NRIAssetSec48 under the first
							// ShortTermCapGainFor23 under the first ScheduleCGFor23 of
							// var3_current. It parses the text as a decimal, makes it an integer,
							// and passes it through a signed long, where seq664_seq_, seq670_seq_
							// and seq673_seq_ use an unsigned long. It then goes back through a
							// decimal to a double and a string.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.LongToDecimal(global::Altova.CoreTypes.DecimalToLong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("NRIAssetSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));							
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same two-stage filter as seq665_filter, here built on seq669_filter.
		/// </summary>
		private class seq668_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq668_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq668_filter closure;
				/// <summary>
				/// Inner seq669_filter enumerator; it is created lazily and cleared at the end or
				/// on Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq668_filter closure)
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
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							// The closure's input is handed to seq669_filter, which applies the
							// ITR3 and ScheduleCGFor23 checks before this stage sees any element.
							state = 2; var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_3.seq669_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleCGFor23 of each ITR3 decides whether the
								// ITR3 passes.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;							
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							// Ends the sequence: later calls see state 0 and return false without
							// touching the inner filter.
							state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; 
							return false;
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
		/// Yields the ITR3 children of the first input node that have a ScheduleCGFor23 child, as
		/// the inner stage of seq668_filter.
		/// </summary>
		private class seq669_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq669_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq669_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq669_filter closure)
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
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							// Only the first item of the input is used as the parent searched for
							// ITR3 children.
							state = 2; var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); 
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR3 passes if it has one or more ScheduleCGFor23 children.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;							
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							// Cleanup runs inside the same MoveNext that found the inner sequence
							// empty.
							state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 
							return false;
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
		/// Three-item sequence like seq664_seq_; its third item is the AquisitCost value.
		/// </summary>
		private class seq670_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the five-level path read by the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq670_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; 
			}

			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current = default(System.Object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq670_seq_ closure;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq670_seq_ closure)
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
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;							
							pos++;
							return true;
						case 2:
							state = 3;
							// A fresh attribute with the value "n" is requested on each walk.
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));							
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows var3_current through the first ScheduleCGFor23,
							// ShortTermCapGainFor23, OtherAsset and DeductSec48 to the first
							// AquisitCost, and reads its text. The text goes decimal, integer,
							// unsigned long, decimal, double and finally string, so it ends as a
							// whole number in text form.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AquisitCost", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));							
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// All three items come straight from the closure, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same two-stage filter as seq665_filter, here built on seq672_filter.
		/// </summary>
		private class seq671_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq671_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq671_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq671_filter closure)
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
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							// Built on the first call, so constructing the enumerator reads
							// nothing from the input.
							state = 2; var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_3.seq672_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// The test looks under the first ScheduleCGFor23 only, and any
								// number of ShortTermCapGainFor23 children counts as a match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;							
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							// After this, state 0 makes every further MoveNext return false.
							state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; 
							return false;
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
		/// Inner stage of seq671_filter: ITR3 children of the first input node that have a
		/// ScheduleCGFor23 child.
		/// </summary>
		private class seq672_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq672_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq672_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq672_filter closure)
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
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							// Items of the input after the first are never examined.
							state = 2; var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); 
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// A presence test on ScheduleCGFor23 under the current ITR3.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;							
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 
							return false;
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
		/// Three-item sequence like seq670_seq_, but its third item reads ImproveCost instead of
		/// AquisitCost.
		/// </summary>
		private class seq673_seq_ : global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the path to ImproveCost.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq673_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; 
			}

			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current = default(System.Object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq673_seq_ closure;
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq673_seq_ closure)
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
					get {return current;}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;							
							pos++;
							return true;
						case 2:
							state = 3;
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));							
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the text of the first ImproveCost under the first DeductSec48,
							// OtherAsset, ShortTermCapGainFor23 and ScheduleCGFor23 of
							// var3_current. It is converted through the same decimal, integer,
							// unsigned long, decimal and double chain to text.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ImproveCost", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));							
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		private partial class seq674_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence kept for the enumerator, read through its closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq674_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			/// <summary>
			/// Every call gives a new Enumerator at state 1 with its own inner-enumerator field.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				int pos = 0;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq674_filter closure;
				/// <summary>
				/// Inner enumerator field; it is null until a MoveNext sets it.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext does the setup; 0 marks the end.
				/// </summary>
				private int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq674_filter closure)
				{
						this.closure = closure;
				}
				
				/// <summary>
				/// Moves the enumerator to its finished state and zeroes Position; it does not
				/// restart at state 1.
				/// </summary>
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded since the enumerator was created.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Last item yielded, or null before any MoveNext has yielded one.
				/// </summary>
				public object Current
				{
					get {return current;}
				}
			}
		}
	}
}
