/*
 * Builds lazy node sequences for a mapping: nested IEnumerable classes whose enumerators run as
 * small state machines and do work only as MoveNext is called. The inner filters (seq1199,
 * seq1202, seq1205, seq1207) take the first node of their source, walk its ITR4 children and keep
 * those whose first ScheduleBFLA holds a SpecifiedInc. The outer filters seq1198, seq1201 and
 * seq1204 each drain one of the first three inner filters. They keep only nodes whose
 * ScheduleBFLA/SpecifiedInc/IncBFLA chain reaches BFlossPrevYrUndSameHeadSetoff,
 * BFUnabsorbedDeprSetoff or BFAllUs35Cl4Setoff respectively. The seq_ classes yield two given
 * attribute nodes and then that element's value, reparsed as a whole number and turned back into a
 * string.
 */
namespace XmlToDataSet
{
  using System.Collections;
  
  using Altova;
  using Altova.Functions;
  
  using System.Data.SqlClient;
  using System.Collections.Generic;
  using System.Data.OleDb;
  
  using Altova.Mapforce;
  
  using System.Web;
  
  ///////////////////////////////////////////////////////////////////////////
  // Mapping
  
  public partial class MappingMapToExcel_file_4 : TraceProvider
  {
  	partial class seq1198_filter : System.Collections.IEnumerable
  	{
  		/// <summary>
  		/// Keeps the source sequence without reading it. Nothing is evaluated until an enumerator's
  		/// MoveNext runs, so each enumeration walks the source as it is at that moment.
  		/// </summary>
  		public seq1198_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		/// <summary>
  		/// Each call returns a fresh Enumerator at state 1, so two enumerations never share a
  		/// position or the inner seq1199_filter enumerator.
  		/// </summary>
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		/// <summary>
  		/// Outer filter enumerator: passes through the ITR4 nodes produced by seq1199_filter whose
  		/// ScheduleBFLA/SpecifiedInc/IncBFLA/BFlossPrevYrUndSameHeadSetoff path yields at least one
  		/// element.
  		/// </summary>
  		class Enumerator : IMFEnumerator
  		{
  			/// <summary>
  			/// State 1 opens the inner sequence, 2 scans it, 3 releases it and 0 means finished.
  			/// MoveNext keeps switching until some case returns.
  			/// </summary>
  			private int state = 1;
  			private object current;
  			/// <summary>
  			/// Count of items yielded so far, raised just before each true return; after the second
  			/// matching node Position reads 2.
  			/// </summary>
  			private int pos;
  			private seq1198_filter closure;
  			/// <summary>
  			/// Enumerator over the seq1199_filter results, owned by this object. It is opened in
  			/// state 1 and released either in state 3 or by Dispose, whichever comes first.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter;
  			
  			public Enumerator(seq1198_filter closure)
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
  			
  			/// <summary>
  			/// Holds the last node yielded. It is null before the first successful MoveNext and
  			/// keeps its last value after the sequence ends.
  			/// </summary>
  			public object Current
  			{
  				get
  				{
  					return current;
  				}
  			}
  			
  			/// <summary>
  			/// Returns true with the next qualifying node in current, or false once the inner
  			/// sequence is used up. State 1 only changes state and breaks, so the loop carries the
  			/// same call on into the scan in state 2.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1198
  						case 1:
  							state = 2;
  							// The inner filter already checks for a SpecifiedInc under the first
  							// ScheduleBFLA, which leaves this level to test the deeper IncBFLA
  							// step.
  							var2_filter = (new seq1199_filter(closure.var1_filter_elements_qname)).GetEnumerator();
  							break;
  							
  						//filter
  						case 2:
  							// Resumes the inner enumeration where the last call stopped. Returning
  							// from inside this loop leaves state at 2, so the next MoveNext
  							// continues with the following node instead of restarting.
  							while(var2_filter.MoveNext())
  							{
  								var var3_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  								// Core.First makes each step follow only the first match. With two
  								// ScheduleBFLA children, for example, a
  								// BFlossPrevYrUndSameHeadSetoff under the second one is not seen.
  								var var4_first_arg1 = Core.FilterElements(var3_filter_elements_qname, (IMFNode)var2_filter.Current);
  								var var5_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  								var var6_first_arg1 = Core.FilterElements(var5_filter_elements_qname, (IMFNode)Core.First(var4_first_arg1));
  								var var7_filter_elements_qname = Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var8_first_arg1 = Core.FilterElements(var7_filter_elements_qname, (IMFNode)Core.First(var6_first_arg1));
  								var var9_filter_elements_qname = Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master");
  								var var10_exists_arg1 = Core.FilterElements(var9_filter_elements_qname, (IMFNode)Core.First(var8_first_arg1));
  								
  								// A node qualifies as soon as the last step finds one or more
  								// elements; the element's content is not looked at here.
  								if (Core.Exists(var10_exists_arg1))
  								{
  									current = var2_filter.Current;
  									pos++;
  									return true;
  								}
  							}
  							// Inner sequence exhausted: go to cleanup so the child enumerator is
  							// released before false is returned.
  							state = 3;
  							break;
  						//end filter
  						
  						//label for filter
  						case 3:
  							state = 0;
  							// Nulling the field after release keeps a later Dispose call from
  							// handing the same enumerator to MFEnumerator.Dispose a second time.
  							MFEnumerator.Dispose(var2_filter);
  							var2_filter = null;
  							return false;
  					}
  				}
  				// Reached only when MoveNext is called with state already 0, that is after the
  				// sequence has ended.
  				return false;
  			}
  			
  			/// <summary>
  			/// Lets a caller stop early: releases the inner enumerator even when state 3 was never
  			/// reached.
  			/// </summary>
  			public void Dispose()
  			{
  				MFEnumerator.Dispose(var2_filter);
  				var2_filter = null;
  			}
  		}
  	}
  	
  	/// <summary>
  	/// Inner filter: reads only the first node of its source and yields that node's ITR4 children
  	/// whose first ScheduleBFLA has a SpecifiedInc child.
  	/// </summary>
  	class seq1199_filter : System.Collections.IEnumerable
  	{
  		public seq1199_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			/// <summary>
  			/// Same state plan as the outer filters: 1 prepares the ITR4 children, 2 scans them, 3
  			/// releases the enumerator, 0 is done.
  			/// </summary>
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1199_filter closure;
  			/// <summary>
  			/// Enumerator over the ITR4 children, kept in a field so scanning can resume across
  			/// MoveNext calls.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter_elements_qname;
  			
  			public Enumerator(seq1199_filter closure)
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
  			/// Each call yields at most one ITR4 node. A false return means no further child passed
  			/// the SpecifiedInc test.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1199
  						case 1:
  							state = 2;
  							// Only the first item of the source is used; any later items in the
  							// source sequence are never read.
  							var var1_filter_elements_qname_arg1 = Core.First(closure.var1_filter_elements_qname);
  							var var2_filter_elements_qname_arg1 = Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4");
  							var var3_current = Core.FilterElements(var2_filter_elements_qname_arg1, (IMFNode)var1_filter_elements_qname_arg1);
  							var2_filter_elements_qname = var3_current.GetEnumerator();
  							break;
  							
  						//filter
  						case 2:
  							while(var2_filter_elements_qname.MoveNext())
  							{
  								var var4_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var5_first_arg1 = Core.FilterElements(var4_filter_elements_qname, (IMFNode)var2_filter_elements_qname.Current);
  								var var6_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  								// Only the first ScheduleBFLA is checked, so an ITR4 whose
  								// SpecifiedInc sits under a later ScheduleBFLA is skipped.
  								var var7_exists_arg1 = Core.FilterElements(var6_filter_elements_qname, (IMFNode)Core.First(var5_first_arg1));
  								
  								// Example: with three ITR4 children where only the second passes,
  								// the first MoveNext returns true with that child and Position 1,
  								// and the next returns false.
  								if (Core.Exists(var7_exists_arg1))
  								{
  									current = var2_filter_elements_qname.Current;
  									pos++;
  									return true;
  								}
  							}
  							state = 3;
  							break;
  						//end filter
  						
  						//label for filter
  						case 3:
  							state = 0;
  							// Releases the ITR4 enumerator as soon as it is exhausted rather than
  							// waiting for Dispose.
  							MFEnumerator.Dispose(var2_filter_elements_qname);
  							var2_filter_elements_qname = null;
  							return false;
  					}
  				}
  				return false;
  			}
  			
  			/// <summary>
  			/// Releases the ITR4 enumerator if the consumer abandons the sequence before it ends.
  			/// </summary>
  			public void Dispose()
  			{
  				MFEnumerator.Dispose(var2_filter_elements_qname);
  				var2_filter_elements_qname = null;
  			}
  		}
  		
  		/// <summary>
  		/// Source sequence given at construction; each enumerator reads it once, in state 1.
  		/// </summary>
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  	}
  	
  	/// <summary>
  	/// Three-item sequence: the two attribute nodes given to the constructor, then a string built
  	/// from the BFlossPrevYrUndSameHeadSetoff value found under var3_current.
  	/// </summary>
  	class seq1200_seq_ : System.Collections.IEnumerable
  	{
  		/// <summary>
  		/// Stores the two nodes and the context node without reading them. The third item is
  		/// computed from var3_current only when it is requested.
  		/// </summary>
  		public seq1200_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
  		{
  			this.var1_create_attribute_qname = var1_create_attribute_qname;
  			this.var2_create_attribute_qname = var2_create_attribute_qname;
  			this.var3_current = var3_current;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			/// <summary>
  			/// States 1, 2 and 3 each yield one item and step on, and 0 ends the sequence, so a
  			/// full enumeration yields three items in fixed order.
  			/// </summary>
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1200_seq_ closure;
  			
  			public Enumerator(seq1200_seq_ closure)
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
  			/// No child enumerator is involved. Each call emits one item directly from the
  			/// closure's fields or from a fresh path lookup.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1200
  						case 1:
  							state = 2;
  							// The first item is the first attribute node, passed through as is.
  							current = closure.var1_create_attribute_qname;
  							pos++;
  							return true;
  							
  						case 2:
  							state = 3;
  							// The second item is the second attribute node, so both attributes
  							// come out before the computed value.
  							current = closure.var2_create_attribute_qname;
  							pos++;
  							return true;
  							
  						// The value is computed only when the third item is requested. A caller
  						// that stops after two items triggers none of the lookups or conversions.
  						case 3:
  							state = 0;
  							var var4_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  							// The path is followed from var3_current itself, taking the first
  							// match at each of the four steps.
  							var var5_first_arg1 = Core.FilterElements(var4_filter_elements_qname, closure.var3_current);
  							var var6_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  							var var7_first_arg1 = Core.FilterElements(var6_filter_elements_qname, (IMFNode)Core.First(var5_first_arg1));
  							var var8_filter_elements_qname = Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master");
  							var var9_first_arg1 = Core.FilterElements(var8_filter_elements_qname, (IMFNode)Core.First(var7_first_arg1));
  							var var10_filter_elements_qname = Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master");
  							var var11_first_arg1 = Core.FilterElements(var10_filter_elements_qname, (IMFNode)Core.First(var9_first_arg1));
  							var var12_first = Core.First(var11_first_arg1);
  							// The element's text is parsed as a decimal and reduced to an integer
  							// value before the unsigned and floating conversions.
  							var var13_decimal = CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)var12_first)));
  							// Passes the whole number through ulong, decimal and double before
  							// formatting. For example, text "4200" stays 4200 at each step, and
  							// DoubleToString then produces the string item.
  							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(var13_decimal))));
  							pos++;
  							return true;
  						//end seq1200
  					}
  				}
  				// Returned once state is 0, for any call after the third item.
  				return false;
  			}
  			
  			/// <summary>
  			/// Nothing to release: this enumerator opens no child enumerator.
  			/// </summary>
  			public void Dispose()
  			{
  			}
  		}
  		
  		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  		/// <summary>
  		/// Context node whose ScheduleBFLA path supplies the third item.
  		/// </summary>
  		private Altova.Mapforce.IMFNode var3_current;
  	}
  	
  	/// <summary>
  	/// Outer filter over seq1202_filter. It keeps ITR4 nodes whose first
  	/// ScheduleBFLA/SpecifiedInc/IncBFLA chain contains a BFUnabsorbedDeprSetoff.
  	/// </summary>
  	class seq1201_filter : System.Collections.IEnumerable
  	{
  		public seq1201_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1201_filter closure;
  			/// <summary>
  			/// Owned enumerator over the seq1202_filter results, live from state 1 until state 3 or
  			/// Dispose.
  			/// </summary>
  			private System.Collections.IEnumerator var2_filter;
  			
  			public Enumerator(seq1201_filter closure)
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
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1201
  						case 1:
  							state = 2;
  							// Opens the inner filter over the same source, so its SpecifiedInc
  							// test has already run on every node seen here.
  							var2_filter = (new seq1202_filter(closure.var1_filter_elements_qname)).GetEnumerator();
  							break;
  							
  						//filter
  						case 2:
  							// Returning from inside the loop keeps state at 2, so the next call
  							// picks up with the following inner node.
  							while(var2_filter.MoveNext())
  							{
  								var var3_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var4_first_arg1 = Core.FilterElements(var3_filter_elements_qname, (IMFNode)var2_filter.Current);
  								var var5_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  								var var6_first_arg1 = Core.FilterElements(var5_filter_elements_qname, (IMFNode)Core.First(var4_first_arg1));
  								var var7_filter_elements_qname = Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var8_first_arg1 = Core.FilterElements(var7_filter_elements_qname, (IMFNode)Core.First(var6_first_arg1));
  								// The only difference from seq1198_filter is the element tested at
  								// the end of the path.
  								var var9_filter_elements_qname = Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master");
  								var var10_exists_arg1 = Core.FilterElements(var9_filter_elements_qname, (IMFNode)Core.First(var8_first_arg1));
  								
  								if (Core.Exists(var10_exists_arg1))
  								{
  									current = var2_filter.Current;
  									pos++;
  									return true;
  								}
  							}
  							// After the last inner node fails or runs out, cleanup runs on the
  							// same call before it returns false.
  							state = 3;
  							break;
  						//end filter
  						
  						//label for filter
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
  				// Releases the inner enumerator on early abandonment; after normal completion the
  				// field is already null.
  				MFEnumerator.Dispose(var2_filter);
  				var2_filter = null;
  			}
  		}
  		
  		private System.Collections.IEnumerable var1_filter_elements_qname;
  	}
  	
  	/// <summary>
  	/// Inner filter feeding seq1201_filter. It takes the first source node and yields its ITR4
  	/// children whose first ScheduleBFLA has a SpecifiedInc.
  	/// </summary>
  	class seq1202_filter : System.Collections.IEnumerable
  	{
  		public seq1202_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1202_filter closure;
  			private System.Collections.IEnumerator var2_filter_elements_qname;
  			
  			public Enumerator(seq1202_filter closure)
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
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1202
  						case 1:
  							state = 2;
  							// Core.First reads just one item from the source; later items never
  							// influence the result.
  							var var1_filter_elements_qname_arg1 = Core.First(closure.var1_filter_elements_qname);
  							var var2_filter_elements_qname_arg1 = Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4");
  							var var3_current = Core.FilterElements(var2_filter_elements_qname_arg1, (IMFNode)var1_filter_elements_qname_arg1);
  							var2_filter_elements_qname = var3_current.GetEnumerator();
  							break;
  							
  						//filter
  						case 2:
  							while(var2_filter_elements_qname.MoveNext())
  							{
  								var var4_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var5_first_arg1 = Core.FilterElements(var4_filter_elements_qname, (IMFNode)var2_filter_elements_qname.Current);
  								var var6_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  								// Checks only for a SpecifiedInc element's presence; the deeper
  								// BFUnabsorbedDeprSetoff test is left to seq1201_filter.
  								var var7_exists_arg1 = Core.FilterElements(var6_filter_elements_qname, (IMFNode)Core.First(var5_first_arg1));
  								
  								if (Core.Exists(var7_exists_arg1))
  								{
  									current = var2_filter_elements_qname.Current;
  									pos++;
  									return true;
  								}
  							}
  							state = 3;
  							break;
  						//end filter
  						
  						//label for filter
  						case 3:
  							state = 0;
  							// Child enumerator released here on normal completion, then nulled so
  							// Dispose does not repeat it.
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
  	}
  	
  	/// <summary>
  	/// Three-item sequence like seq1200_seq_, but the third item comes from BFUnabsorbedDeprSetoff
  	/// under var3_current.
  	/// </summary>
  	class seq1203_seq_ : System.Collections.IEnumerable
  	{
  		public seq1203_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
  		{
  			this.var1_create_attribute_qname = var1_create_attribute_qname;
  			this.var2_create_attribute_qname = var2_create_attribute_qname;
  			this.var3_current = var3_current;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1203_seq_ closure;
  			
  			public Enumerator(seq1203_seq_ closure)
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
  			/// Yields the first attribute node, then the second, then the computed string, and
  			/// returns false after that.
  			/// </summary>
  			public bool MoveNext()
  			{
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1203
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
  							
  						// Setting state to 0 before computing means this item is the last one even
  						// if the caller keeps calling MoveNext.
  						case 3:
  							state = 0;
  							var var4_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  							var var5_first_arg1 = Core.FilterElements(var4_filter_elements_qname, closure.var3_current);
  							var var6_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  							var var7_first_arg1 = Core.FilterElements(var6_filter_elements_qname, (IMFNode)Core.First(var5_first_arg1));
  							var var8_filter_elements_qname = Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master");
  							var var9_first_arg1 = Core.FilterElements(var8_filter_elements_qname, (IMFNode)Core.First(var7_first_arg1));
  							// Path ends at BFUnabsorbedDeprSetoff; earlier steps take the first
  							// ScheduleBFLA, SpecifiedInc and IncBFLA under var3_current.
  							var var10_filter_elements_qname = Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master");
  							var var11_first_arg1 = Core.FilterElements(var10_filter_elements_qname, (IMFNode)Core.First(var9_first_arg1));
  							var var12_first = Core.First(var11_first_arg1);
  							// Text to decimal, then integer value, as in seq1200_seq_. For
  							// example, "900" becomes 900.
  							var var13_decimal = CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)var12_first)));
  							// Same ulong, decimal and double round trip as seq1200_seq_ before the
  							// value becomes the string item.
  							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(var13_decimal))));
  							pos++;
  							return true;
  						//end seq1203
  					}
  				}
  				return false;
  			}
  			
  			/// <summary>
  			/// Empty because this enumerator holds no child enumerator.
  			/// </summary>
  			public void Dispose()
  			{
  			}
  		}
  		
  		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var3_current;
  	}
  	
  	/// <summary>
  	/// Outer filter over seq1205_filter. It keeps ITR4 nodes whose first
  	/// ScheduleBFLA/SpecifiedInc/IncBFLA chain contains a BFAllUs35Cl4Setoff.
  	/// </summary>
  	class seq1204_filter : System.Collections.IEnumerable
  	{
  		public seq1204_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1204_filter closure;
  			private System.Collections.IEnumerator var2_filter;
  			
  			public Enumerator(seq1204_filter closure)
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
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1204
  						case 1:
  							state = 2;
  							// The inner seq1205_filter is built from the same source sequence this
  							// filter was given.
  							var2_filter = (new seq1205_filter(closure.var1_filter_elements_qname)).GetEnumerator();
  							break;
  							
  						//filter
  						case 2:
  							while(var2_filter.MoveNext())
  							{
  								var var3_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var4_first_arg1 = Core.FilterElements(var3_filter_elements_qname, (IMFNode)var2_filter.Current);
  								var var5_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  								var var6_first_arg1 = Core.FilterElements(var5_filter_elements_qname, (IMFNode)Core.First(var4_first_arg1));
  								var var7_filter_elements_qname = Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var8_first_arg1 = Core.FilterElements(var7_filter_elements_qname, (IMFNode)Core.First(var6_first_arg1));
  								// End element of the tested path. The steps before it follow only
  								// the first match, as in the other outer filters.
  								var var9_filter_elements_qname = Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master");
  								var var10_exists_arg1 = Core.FilterElements(var9_filter_elements_qname, (IMFNode)Core.First(var8_first_arg1));
  								
  								// Presence alone decides; a node whose BFAllUs35Cl4Setoff is empty
  								// still passes, because only the element's existence is tested.
  								if (Core.Exists(var10_exists_arg1))
  								{
  									current = var2_filter.Current;
  									pos++;
  									return true;
  								}
  							}
  							state = 3;
  							break;
  						//end filter
  						
  						//label for filter
  						case 3:
  							state = 0;
  							// Releases the seq1205_filter enumerator, which in turn holds the ITR4
  							// enumerator.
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
  	}
  	
  	/// <summary>
  	/// Inner filter feeding seq1204_filter, with the same first-node, ITR4 and SpecifiedInc logic
  	/// as seq1199_filter.
  	/// </summary>
  	class seq1205_filter : System.Collections.IEnumerable
  	{
  		public seq1205_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1205_filter closure;
  			private System.Collections.IEnumerator var2_filter_elements_qname;
  			
  			public Enumerator(seq1205_filter closure)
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
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1205
  						case 1:
  							state = 2;
  							// Only the first source item is used as the parent whose ITR4 children
  							// are scanned.
  							var var1_filter_elements_qname_arg1 = Core.First(closure.var1_filter_elements_qname);
  							var var2_filter_elements_qname_arg1 = Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4");
  							var var3_current = Core.FilterElements(var2_filter_elements_qname_arg1, (IMFNode)var1_filter_elements_qname_arg1);
  							var2_filter_elements_qname = var3_current.GetEnumerator();
  							break;
  							
  						//filter
  						case 2:
  							while(var2_filter_elements_qname.MoveNext())
  							{
  								var var4_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var5_first_arg1 = Core.FilterElements(var4_filter_elements_qname, (IMFNode)var2_filter_elements_qname.Current);
  								var var6_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  								var var7_exists_arg1 = Core.FilterElements(var6_filter_elements_qname, (IMFNode)Core.First(var5_first_arg1));
  								
  								// A child whose first ScheduleBFLA lacks SpecifiedInc is skipped,
  								// and the loop moves on within the same call.
  								if (Core.Exists(var7_exists_arg1))
  								{
  									current = var2_filter_elements_qname.Current;
  									pos++;
  									return true;
  								}
  							}
  							state = 3;
  							break;
  						//end filter
  						
  						//label for filter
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
  	}
  	
  	/// <summary>
  	/// Three-item sequence like seq1200_seq_, but the third item comes from BFAllUs35Cl4Setoff
  	/// under var3_current.
  	/// </summary>
  	class seq1206_seq_ : System.Collections.IEnumerable
  	{
  		public seq1206_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
  		{
  			this.var1_create_attribute_qname = var1_create_attribute_qname;
  			this.var2_create_attribute_qname = var2_create_attribute_qname;
  			this.var3_current = var3_current;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1206_seq_ closure;
  			
  			public Enumerator(seq1206_seq_ closure)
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
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1206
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
  							
  						// Looks up and converts the value only on the third MoveNext, using
  						// var3_current as the start of the path.
  						case 3:
  							state = 0;
  							var var4_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  							var var5_first_arg1 = Core.FilterElements(var4_filter_elements_qname, closure.var3_current);
  							var var6_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  							var var7_first_arg1 = Core.FilterElements(var6_filter_elements_qname, (IMFNode)Core.First(var5_first_arg1));
  							var var8_filter_elements_qname = Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master");
  							var var9_first_arg1 = Core.FilterElements(var8_filter_elements_qname, (IMFNode)Core.First(var7_first_arg1));
  							// Path ends at BFAllUs35Cl4Setoff, taking the first match at every
  							// step.
  							var var10_filter_elements_qname = Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master");
  							var var11_first_arg1 = Core.FilterElements(var10_filter_elements_qname, (IMFNode)Core.First(var9_first_arg1));
  							var var12_first = Core.First(var11_first_arg1);
  							var var13_decimal = CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)var12_first)));
  							// Integer value of the element text, passed through ulong, decimal and
  							// double and then formatted; "15000" stays 15000 at each step.
  							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(var13_decimal))));
  							pos++;
  							return true;
  						//end seq1206
  					}
  				}
  				return false;
  			}
  			
  			public void Dispose()
  			{
  			}
  		}
  		
  		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var3_current;
  	}
  	
  	/// <summary>
  	/// Inner filter with the same ITR4 and SpecifiedInc logic as seq1199_filter, over the first
  	/// node of its source.
  	/// </summary>
  	class seq1207_filter : System.Collections.IEnumerable
  	{
  		public seq1207_filter(System.Collections.IEnumerable var1_filter_elements_qname)
  		{
  			this.var1_filter_elements_qname = var1_filter_elements_qname;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			return new Enumerator(this);
  		}
  		
  		class Enumerator : IMFEnumerator
  		{
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1207_filter closure;
  			private System.Collections.IEnumerator var2_filter_elements_qname;
  			
  			public Enumerator(seq1207_filter closure)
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
  				while(state != 0)
  				{
  					switch (state)
  					{
  						//seq1207
  						case 1:
  							state = 2;
  							// Reads one item from the source; an empty source leaves Core.First to
  							// decide what is filtered next.
  							var var1_filter_elements_qname_arg1 = Core.First(closure.var1_filter_elements_qname);
  							var var2_filter_elements_qname_arg1 = Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4");
  							var var3_current = Core.FilterElements(var2_filter_elements_qname_arg1, (IMFNode)var1_filter_elements_qname_arg1);
  							var2_filter_elements_qname = var3_current.GetEnumerator();
  							break;
  							
  						//filter
  						case 2:
  							while(var2_filter_elements_qname.MoveNext())
  							{
  								var var4_filter_elements_qname = Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master");
  								var var5_first_arg1 = Core.FilterElements(var4_filter_elements_qname, (IMFNode)var2_filter_elements_qname.Current);
  								var var6_filter_elements_qname = Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master");
  								var var7_exists_arg1 = Core.FilterElements(var6_filter_elements_qname, (IMFNode)Core.First(var5_first_arg1));
  								
  								// Yields each ITR4 child that has a SpecifiedInc under its first
  								// ScheduleBFLA, one per MoveNext call.
  								if (Core.Exists(var7_exists_arg1))
  								{
  									current = var2_filter_elements_qname.Current;
  									pos++;
  									return true;
  								}
  							}
  							state = 3;
  							break;
  						//end filter
  						
  						//label for filter
  						case 3:
  							state = 0;
  							// Releases the ITR4 enumerator when the scan ends and nulls it so
  							// Dispose has nothing left to release.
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
  	}
  	
  	partial class seq1208_seq_ : System.Collections.IEnumerable
  	{
  		/// <summary>
  		/// Stores two attribute nodes and a context node for its enumerator to yield from; none of
  		/// them is read during construction.
  		/// </summary>
  		public seq1208_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
  		{
  			this.var1_create_attribute_qname = var1_create_attribute_qname;
  			this.var2_create_attribute_qname = var2_create_attribute_qname;
  			this.var3_current = var3_current;
  		}
  		
  		public System.Collections.IEnumerator GetEnumerator()
  		{
  			// Each call creates a new Enumerator at state 1, with its own position.
  			return new Enumerator(this);
  		}
  		
  		partial class Enumerator : IMFEnumerator
  		{
  			/// <summary>
  			/// Starts at state 1 like the other enumerators in this file; pos starts at 0 and
  			/// current at null.
  			/// </summary>
  			private int state = 1;
  			private object current;
  			private int pos;
  			private seq1208_seq_ closure;
  			
  			public Enumerator(seq1208_seq_ closure)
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
  					// Number of items yielded so far by this enumerator.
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
  		
  		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
  		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  		/// <summary>
  		/// Context node kept for the enumerator; like the first two nodes it is read only during
  		/// enumeration.
  		/// </summary>
  		private Altova.Mapforce.IMFNode var3_current;
  	}
  }
}
