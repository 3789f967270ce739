/*
 * Builds small lazy sequences over XML nodes for the mapping class, using the Altova Mapforce node
 * functions. The filter classes come in nested pairs: the inner one takes the first item of its
 * input, walks that item's ITR4 child elements and keeps those that have a ScheduleDPM child. The
 * outer one runs over the inner one's results and keeps only those whose first ScheduleDPM has a
 * first PlantMachinery with a Rate15 child. Each seq_ class yields three values in a fixed order:
 * two attribute nodes it was given, then a number read from a Rate15/DepreciationDetail leaf under
 * its current node and turned back into text. Nothing runs until MoveNext is called, and each
 * enumerator keeps its progress in an integer state field, where 1 means not started and 0 means
 * finished.
 */
namespace XmlToDataSet
{
  using Altova;
  using System.Collections;
  using System.Collections.Generic;
  using Altova.Mapforce;
  
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
  	
  	private partial class seq2685_seq_ : System.Collections.IEnumerable
  	{
  		sealed private partial class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			/// <summary>
  			/// Each call moves one step through states 1, 2 and 3 and returns true, so the caller
  			/// gets exactly three items; once state is 0 the loop is skipped and every later call
  			/// returns false.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while (state != 0)
  				{
  					switch (state)
  					{
  						case 1:
  							state = 2;
  							// The first two items are the stored attribute nodes, handed out as
  							// they are, so their order here sets the order the consumer sees them
  							// in.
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
  							// Goes down from the current node through the first ScheduleDPM,
  							// PlantMachinery, Rate15 and DepreciationDetail children to the first
  							// WDVFirstDay element, then takes its text, parses it as a decimal,
  							// reduces it to a whole number, passes it through an unsigned 64-bit
  							// value and back, and turns it into text through a double. For
  							// example, element text "2500" comes out as the double 2500 in text
  							// form. The work happens only when the third item is requested, not
  							// when the sequence is built.
  							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
  							pos++;
  							return true;
  					}
  				}
  				// Reached only when state is 0, either after the third item or after Reset.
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
  	/// Outer filter of a pair: it enumerates seq2687_filter over the same input and passes on only
  	/// the ITR4 elements whose first ScheduleDPM, then first PlantMachinery, has at least one
  	/// Rate15 child.
  	/// </summary>
  	private class seq2686_filter : System.Collections.IEnumerable
  	{
  		/// <summary>
  		/// The source sequence, kept as given and handed unchanged to the inner filter on each
  		/// enumeration.
  		/// </summary>
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  		
  		public seq2686_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			// A new enumerator on each call, so separate passes over this sequence do not share
  			// position or state.
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2686_filter.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			/// <summary>
  			/// The item most recently accepted; it keeps its old value after MoveNext returns
  			/// false.
  			/// </summary>
  			object current;
  			/// <summary>
  			/// Counts the items handed out, so it is 1 after the first successful MoveNext.
  			/// </summary>
  			int pos = 0;
  			/// <summary>
  			/// The owning sequence, read for its source on the first MoveNext.
  			/// </summary>
  			XmlToDataSet.MappingMapToExcel_file_4.seq2686_filter closure;
  			/// <summary>
  			/// The inner filter's enumerator; it is null until the first MoveNext and null again
  			/// once the inner sequence runs out.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter;
  			/// <summary>
  			/// 1 means not started, 2 means reading from the inner enumerator, 0 means finished.
  			/// </summary>
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2686_filter closure)
  			{
  				this.closure = closure;
  			}
  			
  			/// <summary>
  			/// Sets state to 0 rather than 1, so after Reset MoveNext returns false instead of
  			/// starting over; the inner enumerator is not released here.
  			/// </summary>
  			public void Reset()
  			{
  				state = 0;
  				pos = 0;
  			}
  			
  			/// <summary>
  			/// Number of items returned so far, not an index into the source.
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Pulls items from the inner filter until one passes the Rate15 test, and returns it;
  			/// when the inner filter runs out it releases it and returns false from then on.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while (state != 0)
  				{
  					switch (state)
  					{
  						case 1:
  							state = 2;
  							// The inner filter is built on the first call only, so an enumerator
  							// that is never moved never reads the source.
  							var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq2687_filter(closure.var1_filter_elements_qname).GetEnumerator();
  							// Falls straight into the reading loop so the first call can already
  							// return an item.
  							goto case 2;
  						case 2:
  							while (true)
  							{
  								state = 2;
  								// The inner sequence is exhausted, so control jumps to the end
  								// state, which releases it.
  								if (!var2_filter.MoveNext())
  								{
  									goto case 3;
  								}
  								// Exists is true when the Rate15 filter yields at least one
  								// element; only the first ScheduleDPM and the first PlantMachinery
  								// under it are checked, so a Rate15 under a second PlantMachinery
  								// does not count.
  								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
  								{
  									// Leaving the loop means the current inner item is accepted; a
  									// rejected item simply loops on to the next one.
  									break;
  								}
  								state = 2;
  							}
  							// The item passed on is the inner enumerator's ITR4 element itself,
  							// not the Rate15 child that was tested.
  							current = var2_filter.Current;
  							pos++;
  							return true;
  						case 3:
  							state = 0;
  							// The inner enumerator is released as soon as it is exhausted, and the
  							// field is cleared so a later Dispose does not release it twice.
  							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
  							var2_filter = null;
  							return false;
  					}
  				}
  				return false;
  			}
  			
  			/// <summary>
  			/// Lets a caller that stops early release the inner enumerator before the end is
  			/// reached.
  			/// </summary>
  			public void Dispose()
  			{
  				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
  				var2_filter = null;
  			}
  		}
  		
  	}
  	
  	/// <summary>
  	/// Inner filter of a pair: it reads only the first item of its input and yields that item's
  	/// ITR4 child elements that contain a ScheduleDPM child, in document order.
  	/// </summary>
  	private class seq2687_filter : System.Collections.IEnumerable
  	{
  		/// <summary>
  		/// The input sequence; only its first item is ever read.
  		/// </summary>
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  		
  		public seq2687_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2687_filter.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2687_filter closure;
  			/// <summary>
  			/// Enumerator over the ITR4 children of the first input item, made on the first
  			/// MoveNext.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter_elements_qname;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2687_filter closure)
  			{
  				this.closure = closure;
  			}
  			
  			/// <summary>
  			/// Sets state to 0, so any later MoveNext returns false without reading the ITR4
  			/// children again.
  			/// </summary>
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Skips ITR4 elements without a ScheduleDPM child and returns the next one that has
  			/// one; after the last child it releases the child enumerator and reports the end.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while (state != 0)
  				{
  					switch (state)
  					{
  						case 1:
  							state = 2;
  							// First takes only the leading item of the input, so any further input
  							// items are ignored by this filter.
  							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
  							goto case 2;
  						case 2:
  							while (true)
  							{
  								state = 2;
  								if (!var2_filter_elements_qname.MoveNext())
  								{
  									goto case 3;
  								}
  								// At least one ScheduleDPM child is enough; how many there are
  								// does not matter here.
  								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
  								{
  									break;
  								}
  								state = 2;
  							}
  							// The accepted ITR4 element is returned and pos counts it.
  							current = var2_filter_elements_qname.Current;
  							pos++;
  							return true;
  						case 3:
  							state = 0;
  							// Releases the child enumerator once it is exhausted and clears the
  							// field, so Dispose later gets null.
  							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
  							var2_filter_elements_qname = null;
  							return false;
  					}
  				}
  				return false;
  			}
  			
  			/// <summary>
  			/// Releases the child enumerator if the caller stops before the end.
  			/// </summary>
  			public void Dispose()
  			{
  				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
  				var2_filter_elements_qname = null;
  			}
  		}
  		
  	}
  	
  	/// <summary>
  	/// Three-item sequence: the two attribute nodes given to the constructor, then the number read
  	/// from the AdditionsGrThan180Days leaf under the current node.
  	/// </summary>
  	private class seq2688_seq_ : System.Collections.IEnumerable
  	{
  		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  		/// <summary>
  		/// The node the Rate15 path is read from; it is read only when the third item is requested.
  		/// </summary>
  		private Altova.Mapforce.IMFNode var3_current;
  		
  		public seq2688_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
  		{
  			this.var1_create_attribute_qname = var1_create_attribute_qname;
  			this.var2_create_attribute_qname = var2_create_attribute_qname;
  			this.var3_current = var3_current;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			// Each enumeration starts again from state 1 and reads the leaf again on its third
  			// step.
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2688_seq_.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2688_seq_ closure;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2688_seq_ closure)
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Returns true three times, once per state, and then false; the leaf is read only on
  			/// the third call.
  			/// </summary>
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
  							// The second attribute always comes after the first, whatever their
  							// content.
  							current = closure.var2_create_attribute_qname;
  							pos++;
  							return true;
  						case 3:
  							state = 0;
  							// Takes the first AdditionsGrThan180Days under the first
  							// DepreciationDetail, Rate15, PlantMachinery and ScheduleDPM, then
  							// sends its text through the same decimal, whole number, unsigned and
  							// double conversions; "4000" comes out as the text of the double 4000.
  							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
  							pos++;
  							return true;
  					}
  				}
  				return false;
  			}
  			
  			/// <summary>
  			/// No inner enumerator is held, so this does nothing.
  			/// </summary>
  			public void Dispose()
  			{
  			}
  		}
  		
  	}
  	
  	/// <summary>
  	/// Outer filter of the second pair; it wraps seq2690_filter and keeps ITR4 elements whose first
  	/// PlantMachinery under the first ScheduleDPM has a Rate15 child.
  	/// </summary>
  	private class seq2689_filter : System.Collections.IEnumerable
  	{
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  		
  		public seq2689_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2689_filter.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2689_filter closure;
  			/// <summary>
  			/// The seq2690_filter enumerator, created on the first step and cleared once it is
  			/// exhausted.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2689_filter closure)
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Same three states as the other outer filters: build the inner filter, read until an
  			/// item passes, and release the inner filter at the end.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while (state != 0)
  				{
  					switch (state)
  					{
  						case 1:
  							state = 2;
  							// Passes the unchanged source to the inner filter, which reads only
  							// its first item.
  							var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq2690_filter(closure.var1_filter_elements_qname).GetEnumerator();
  							goto case 2;
  						case 2:
  							while (true)
  							{
  								state = 2;
  								if (!var2_filter.MoveNext())
  								{
  									goto case 3;
  								}
  								// Only the first ScheduleDPM and its first PlantMachinery are
  								// checked, so an element fails if its Rate15 sits under a later
  								// sibling.
  								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
  								{
  									break;
  								}
  								state = 2;
  							}
  							current = var2_filter.Current;
  							pos++;
  							return true;
  						case 3:
  							state = 0;
  							// The inner enumerator is released on exhaustion and the field set to
  							// null, so the later Dispose call receives null.
  							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
  							var2_filter = null;
  							return false;
  					}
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
  	/// Inner filter of the second pair; it yields the ITR4 children of the first input item that
  	/// contain a ScheduleDPM.
  	/// </summary>
  	private class seq2690_filter : System.Collections.IEnumerable
  	{
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  		
  		public seq2690_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2690_filter.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2690_filter closure;
  			private System.Collections.IEnumerator var2_filter_elements_qname;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2690_filter closure)
  			{
  				this.closure = closure;
  			}
  			
  			/// <summary>
  			/// After Reset the enumerator reports no further items, because state 0 ends MoveNext
  			/// at once.
  			/// </summary>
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			public bool MoveNext()
  			{
  				while (state != 0)
  				{
  					switch (state)
  					{
  						case 1:
  							state = 2;
  							// Only the first input item is searched for ITR4 children.
  							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
  							goto case 2;
  						case 2:
  							while (true)
  							{
  								state = 2;
  								if (!var2_filter_elements_qname.MoveNext())
  								{
  									goto case 3;
  								}
  								// An ITR4 element without any ScheduleDPM child is skipped, not
  								// returned.
  								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
  								{
  									break;
  								}
  								state = 2;
  							}
  							current = var2_filter_elements_qname.Current;
  							pos++;
  							return true;
  						case 3:
  							state = 0;
  							// The child enumerator is released once it has no more items.
  							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
  							var2_filter_elements_qname = null;
  							return false;
  					}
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
  	/// Three-item sequence like seq2688_seq_, but its third item comes from the
  	/// RealizationTotalPeriod leaf.
  	/// </summary>
  	private class seq2691_seq_ : System.Collections.IEnumerable
  	{
  		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  		/// <summary>
  		/// The context node for the third item's path lookup.
  		/// </summary>
  		private Altova.Mapforce.IMFNode var3_current;
  		
  		public seq2691_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
  		{
  			this.var1_create_attribute_qname = var1_create_attribute_qname;
  			this.var2_create_attribute_qname = var2_create_attribute_qname;
  			this.var3_current = var3_current;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2691_seq_.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2691_seq_ closure;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2691_seq_ closure)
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Returns the two stored attribute nodes first and the converted leaf value third; the
  			/// fourth call returns false.
  			/// </summary>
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
  							// Reads the first RealizationTotalPeriod under the first ScheduleDPM,
  							// PlantMachinery, Rate15 and DepreciationDetail and passes its text
  							// through the decimal, whole number, unsigned and double conversions,
  							// so element text "750" yields the text of the double 750.
  							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
  							pos++;
  							return true;
  					}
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
  	/// Outer filter of the third pair, built on seq2693_filter with the same Rate15 test as the
  	/// others.
  	/// </summary>
  	private class seq2692_filter : System.Collections.IEnumerable
  	{
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  		
  		public seq2692_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2692_filter.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2692_filter closure;
  			/// <summary>
  			/// Enumerator of seq2693_filter, made lazily and set to null after exhaustion.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2692_filter closure)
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Reads inner items one at a time and returns the first one that passes the Rate15
  			/// test; each later call resumes with the next inner item.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while (state != 0)
  				{
  					switch (state)
  					{
  						case 1:
  							state = 2;
  							// The inner filter is made here, on the first MoveNext, from the
  							// source the outer filter was given.
  							var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq2693_filter(closure.var1_filter_elements_qname).GetEnumerator();
  							goto case 2;
  						case 2:
  							while (true)
  							{
  								state = 2;
  								if (!var2_filter.MoveNext())
  								{
  									goto case 3;
  								}
  								// The same three-level first-child lookup as the other outer
  								// filters; only Rate15's existence is tested, not its content.
  								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
  								{
  									break;
  								}
  								state = 2;
  							}
  							current = var2_filter.Current;
  							pos++;
  							return true;
  						case 3:
  							state = 0;
  							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
  							var2_filter = null;
  							return false;
  					}
  				}
  				return false;
  			}
  			
  			/// <summary>
  			/// Releases the inner filter's enumerator when enumeration is abandoned early.
  			/// </summary>
  			public void Dispose()
  			{
  				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
  				var2_filter = null;
  			}
  		}
  		
  	}
  	
  	/// <summary>
  	/// Inner filter of the third pair; it yields ITR4 children of the first input item that contain
  	/// a ScheduleDPM element.
  	/// </summary>
  	private class seq2693_filter : System.Collections.IEnumerable
  	{
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  		
  		public seq2693_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2693_filter.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2693_filter closure;
  			private System.Collections.IEnumerator var2_filter_elements_qname;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2693_filter closure)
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			public bool MoveNext()
  			{
  				while (state != 0)
  				{
  					switch (state)
  					{
  						case 1:
  							state = 2;
  							// The search starts from the first item of the input; items after it
  							// are never looked at.
  							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
  							goto case 2;
  						case 2:
  							while (true)
  							{
  								state = 2;
  								if (!var2_filter_elements_qname.MoveNext())
  								{
  									goto case 3;
  								}
  								// An ITR4 element is kept only if it has a ScheduleDPM child.
  								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
  								{
  									break;
  								}
  								state = 2;
  							}
  							current = var2_filter_elements_qname.Current;
  							pos++;
  							return true;
  						case 3:
  							state = 0;
  							// Exhaustion releases the child enumerator and moves state to 0, so
  							// later calls return false.
  							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
  							var2_filter_elements_qname = null;
  							return false;
  					}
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
  	/// Three-item sequence whose third item is read from the FullRateDeprAmt leaf under the current
  	/// node's Rate15 path.
  	/// </summary>
  	private class seq2694_seq_ : System.Collections.IEnumerable
  	{
  		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var3_current;
  		
  		public seq2694_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
  		{
  			this.var1_create_attribute_qname = var1_create_attribute_qname;
  			this.var2_create_attribute_qname = var2_create_attribute_qname;
  			this.var3_current = var3_current;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2694_seq_.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2694_seq_ closure;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2694_seq_ closure)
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Yields the two attribute nodes and then the converted FullRateDeprAmt value, one per
  			/// call, and false once state reaches 0.
  			/// </summary>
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
  							// Takes the first FullRateDeprAmt under the first DepreciationDetail,
  							// Rate15, PlantMachinery and ScheduleDPM, parses its text as a
  							// decimal, reduces it to a whole number, passes it through an unsigned
  							// 64-bit value and returns the text of the resulting double; "12000"
  							// gives the text of the double 12000.
  							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
  							pos++;
  							return true;
  					}
  				}
  				return false;
  			}
  			
  			/// <summary>
  			/// Holds no inner enumerator, so this is empty.
  			/// </summary>
  			public void Dispose()
  			{
  			}
  		}
  		
  	}
  	
  	/// <summary>
  	/// Outer filter of the fourth pair; it enumerates seq2696_filter and keeps ITR4 elements that
  	/// have a Rate15 under their first PlantMachinery of their first ScheduleDPM.
  	/// </summary>
  	private class seq2695_filter : System.Collections.IEnumerable
  	{
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  		
  		public seq2695_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2695_filter.Enumerator(this);
  		}
  		
  		sealed private class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			object current;
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2695_filter closure;
  			/// <summary>
  			/// Enumerator of seq2696_filter; null before the first step and after exhaustion.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter;
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2695_filter closure)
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
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Builds the inner filter on the first call, then returns accepted items one per call
  			/// until the inner filter is exhausted.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while (state != 0)
  				{
  					switch (state)
  					{
  						case 1:
  							state = 2;
  							// The source is passed on unchanged; seq2696_filter reads only its
  							// first item.
  							var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq2696_filter(closure.var1_filter_elements_qname).GetEnumerator();
  							goto case 2;
  						case 2:
  							while (true)
  							{
  								state = 2;
  								if (!var2_filter.MoveNext())
  								{
  									goto case 3;
  								}
  								// The Rate15 existence test, applied to each item the inner filter
  								// yields.
  								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
  								{
  									break;
  								}
  								state = 2;
  							}
  							current = var2_filter.Current;
  							pos++;
  							return true;
  						case 3:
  							state = 0;
  							// Releases the inner enumerator when no items remain and clears the
  							// field.
  							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
  							var2_filter = null;
  							return false;
  					}
  				}
  				return false;
  			}
  			
  			/// <summary>
  			/// Releases the inner enumerator early if the caller stops enumerating.
  			/// </summary>
  			public void Dispose()
  			{
  				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
  				var2_filter = null;
  			}
  		}
  		
  	}
  	
  	private partial class seq2696_filter : System.Collections.IEnumerable
  	{
  		/// <summary>
  		/// The input sequence handed in by seq2695_filter; its first item is the node whose ITR4
  		/// children are searched.
  		/// </summary>
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  		
  		public seq2696_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			// Each call returns an enumerator with its own state, starting at 1.
  			return new XmlToDataSet.MappingMapToExcel_file_4.seq2696_filter.Enumerator(this);
  		}
  		
  		sealed private partial class Enumerator : Altova.Mapforce.IMFEnumerator
  		{
  			/// <summary>
  			/// The ITR4 element most recently returned.
  			/// </summary>
  			object current;
  			/// <summary>
  			/// Counts the elements handed out so far.
  			/// </summary>
  			int pos = 0;
  			XmlToDataSet.MappingMapToExcel_file_4.seq2696_filter closure;
  			/// <summary>
  			/// Enumerator over the ITR4 children of the first input item.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter_elements_qname;
  			/// <summary>
  			/// 1 before the first step, 0 after the end or after Reset.
  			/// </summary>
  			int state = 1;
  			
  			public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq2696_filter closure)
  			{
  				this.closure = closure;
  			}
  			
  			/// <summary>
  			/// Sets state and pos to 0, so afterwards the enumerator reports no further items.
  			/// </summary>
  			public void Reset()
  			{
  				state = 0;
  				pos = 0;
  			}
  			
  			/// <summary>
  			/// Number of elements returned since this enumerator was created.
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
  				get
  				{
  					return current;
  				}
  			}
  		}
  		
  	}
  
  }
}
