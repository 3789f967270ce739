/*
 * Builds XML output lazily through small enumerable classes, each with an Enumerator that keeps an
 * integer state and produces one node or value per MoveNext call. State starts at 1, moves
 * forward, and stops at 0. The two filter classes go through the ITR2 children of the first node
 * of an input sequence and yield only those that have a ScheduleHP or a ScheduleSI child. The
 * short sequence classes yield a prebuilt attribute, a new attribute with the value "n", and a
 * number read from a named element and converted to text. seq254_seq_ captures many prebuilt
 * attributes and QNames at construction and passes them on to seq255_seq_ and seq286_join to build
 * its two child elements, so the output order is fixed by the order of its states.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.IO.Compression;
	using System.Web;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Runtime.CompilerServices;
	using Altova;
	using Altova.Mapforce;
	using System.Data.Odbc;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using AltovaConstants = Altova.CoreTypes;
	using AltovaFunctions = Altova.Functions.Core;
	   public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	   {
		   private partial class seq250_filter : System.Collections.IEnumerable
		   {
		       private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		       {
		           /// <summary>
		           /// Works as a resumable loop. State 1 opens the inner enumerator, state 2 scans
		           /// for a match and returns it, and state 3 releases the inner enumerator and
		           /// reports the end. The outer while lets a state that only sets up (break) fall
		           /// straight into the next state in the same call.
		           /// </summary>
		           public bool MoveNext()
		           {
		              while (state != 0)
		              {
		                 switch (state)
		                 {
		                    case 1:
		                       state = 2;
		                       // First takes only the first node of the captured sequence, so ITR2
		                       // elements under any later node are never visited; the cast is
		                       // needed because FilterElements expects a node.
		                       var2_filter_elements_qname = AltovaFunctions.FilterElements(AltovaFunctions.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)AltovaFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
		                       // Break rather than return, so state 2 runs in this same call and
		                       // the caller gets either a match or the end, never an empty step.
		                       break;
		                    case 2:
		                       // The inner enumerator is kept in a field, so this loop resumes
		                       // after the last match on the next call instead of starting over.
		                       while (var2_filter_elements_qname.MoveNext())
		                       {
		                          // Exists only tests whether a ScheduleHP child is present; the
		                          // ITR2 element itself, not that child, is what gets yielded.
		                          if (AltovaFunctions.Exists(AltovaFunctions.FilterElements(AltovaFunctions.CreateQName("ScheduleHP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
		                          {
		                             current = var2_filter_elements_qname.Current;
		                             pos++;
		                             // State stays 2, so the next call carries on with the ITR2
		                             // element after this one; pos counts matches, so the third
		                             // match leaves Position at 3.
		                             return true;
		                          }
		                       }
		                       // Reached only when the inner enumerator runs out; cleanup happens
		                       // in the next pass of the outer while, within the same call.
		                       state = 3;
		                       break;
		                    case 3:
		                       state = 0;
		                       // The inner enumerator is released as soon as the sequence ends, so
		                       // a caller that reads to the end does not depend on Dispose being
		                       // called.
		                       Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		                       var2_filter_elements_qname = null;
		                       return false;
		                 }
		              }
		              // Reached once state is 0, so any call after the end returns false without
		              // touching the released inner enumerator.
		              return false;
		           }
		              
		           /// <summary>
		           /// Covers a caller that stops early, while state is still 2 and the inner
		           /// enumerator is open.
		           /// </summary>
		           public void Dispose()
		           {
		              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		              var2_filter_elements_qname = null;
		           }
		       }
		   }
		   
		   /// <summary>
		   /// Yields exactly three items in order: a prebuilt attribute, a new attribute with value
		   /// "n", and the text of TotalIncomeChargeableUnHP found under ScheduleHP of the captured
		   /// node.
		   /// </summary>
		   private class seq251_seq_ : System.Collections.IEnumerable
		   {
		         
		      /// <summary>
		      /// Emitted unchanged as the first item; the same node object is returned on every
		      /// enumeration.
		      /// </summary>
		      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		      /// <summary>
		      /// Name for the attribute built in state 2; a new attribute node is made each time
		      /// the sequence is enumerated.
		      /// </summary>
		      private Altova.Types.QName var2_create_qname;
		      /// <summary>
		      /// Node searched for ScheduleHP in state 3; only its first ScheduleHP child and that
		      /// child's first TotalIncomeChargeableUnHP are read.
		      /// </summary>
		      private Altova.Mapforce.IMFNode var3_current;
		      
		      public seq251_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		      {
		         this.var1_create_attribute_qname = var1_create_attribute_qname;
		         this.var2_create_qname = var2_create_qname;
		         this.var3_current = var3_current;
		      }
		      
		      /// <summary>
		      /// Each call returns a fresh enumerator starting at state 1, so the sequence can be
		      /// enumerated again, and nothing is computed until MoveNext runs.
		      /// </summary>
		      public System.Collections.IEnumerator GetEnumerator()
		      {
		         return new seq251_seq_.Enumerator(this);
		      }
		      
		      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		      {
		         /// <summary>
		         /// Holds the last yielded item; it is only meaningful after a MoveNext that
		         /// returned true.
		         /// </summary>
		         private object current;
		         private int pos;
		         
		         /// <summary>
		         /// Shared, read-only source of the captured values; several enumerators over the
		         /// same sequence do not affect each other's state.
		         /// </summary>
		         private seq251_seq_ closure;
		         /// <summary>
		         /// 1 means nothing yielded yet; 0 means finished.
		         /// </summary>
		         private int state = 1;
		         
		         public Enumerator(seq251_seq_ closure)
		         {
		             this.closure = closure;
		         }
		         
		         /// <summary>
		         /// Sets state to 0, not 1, so a MoveNext after Reset returns false instead of
		         /// starting again; to enumerate again, call GetEnumerator.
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
		             get
		             {
		                 return current;
		             }
		         }
		         	
				/// <summary>
				/// Every case returns right away, so each call runs one step; after three true
				/// results, state is 0 and the next call falls through to return false.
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
							// Box wraps the literal so CreateAttribute gets the value type it
							// expects; the value is the same for every item.
							current = AltovaFunctions.CreateAttribute(closure.var2_create_qname,AltovaFunctions.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The element text is parsed as a decimal and then passed through
							// integer, long, decimal and double steps before DoubleToString
							// formats it. Text "1500" comes out as 1500 at each step. Text with a
							// fraction passes through DecimalToInteger, so the written value is a
							// whole number that depends on how that step treats the fraction.
							current = AltovaConstants.DoubleToString(AltovaConstants.DecimalToDouble(AltovaConstants.LongToDecimal(AltovaConstants.DecimalToLong(AltovaConstants.DecimalToInteger(AltovaConstants.ParseDecimal(AltovaConstants.NodeToString((Altova.Mapforce.IMFNode)AltovaFunctions.First(AltovaFunctions.FilterElements(AltovaFunctions.CreateQName("TotalIncomeChargeableUnHP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)AltovaFunctions.First(AltovaFunctions.FilterElements(AltovaFunctions.CreateQName("ScheduleHP", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
							pos++;
							// State was set to 0 before this return, so the third item is the
							// last.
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
		   /// Works like the ScheduleHP filter above, but keeps the ITR2 elements that have a
		   /// ScheduleSI child.
		   /// </summary>
		   private class seq252_filter : System.Collections.IEnumerable
		   {
		         
		      /// <summary>
		      /// Only the first node of this sequence is searched; any further nodes are ignored.
		      /// </summary>
		      private System.Collections.IEnumerable var1_filter_elements_qname;
		      
		      public seq252_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		      {
		         this.var1_filter_elements_qname = var1_filter_elements_qname;
		      }
		      
		      public System.Collections.IEnumerator GetEnumerator()
		      {
		         return new seq252_filter.Enumerator(this);
		      }
		      
		      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		      {
		         private object current;
		         private int pos;
		         
		         private seq252_filter closure;
		         /// <summary>
		         /// Inner enumerator over the ITR2 children. It is null before state 1 runs and set
		         /// back to null once state 3 or Dispose releases it.
		         /// </summary>
		         private System.Collections.IEnumerator var2_filter_elements_qname;
		         private int state = 1;
		         
		         public Enumerator(seq252_filter closure)
		         {
		             this.closure = closure;
		         }
		         
		         /// <summary>
		         /// As with the other enumerators, Reset ends the sequence rather than starting it
		         /// again.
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
		             get
		             {
		                 return current;
		             }
		         }
		         	
				/// <summary>
				/// Three states: open the inner enumerator, return each match in turn, then release
				/// it. A call returns true once per matching ITR2 element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// Runs only once per enumerator, because state moves to 2 before the
							// search begins.
							var2_filter_elements_qname = AltovaFunctions.FilterElements(AltovaFunctions.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)AltovaFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Checks only that ScheduleSI is present; what it contains is not
								// looked at here.
								if (AltovaFunctions.Exists(AltovaFunctions.FilterElements(AltovaFunctions.CreateQName("ScheduleSI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									// State stays 2, so the next call resumes the inner while
									// after this match.
									return true;
								}
							}
							state = 3;
							break;
							case 3:
							state = 0;
							// Released in the same call that returns false, so the end of the
							// sequence also frees the inner enumerator.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
						}
					}
			        return false;
				 }
				 
				 /// <summary>
				 /// Lets a caller that stops early release the inner enumerator; after a normal
				 /// end, the field is already null.
				 /// </summary>
				 public void Dispose()
				 {
					 MFEnumerator.Dispose(var2_filter_elements_qname);
					 var2_filter_elements_qname = null;
				 }
		      }
		   }
		   
		   /// <summary>
		   /// Yields exactly three items, like the ScheduleHP sequence above, but the value comes
		   /// from TotSplRateIncTax under ScheduleSI and goes through an unsigned long step.
		   /// </summary>
		   private class seq253_seq_ : System.Collections.IEnumerable
		   {
		         
		      /// <summary>
		      /// Yielded unchanged as the first item.
		      /// </summary>
		      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		      /// <summary>
		      /// Name for the "n" attribute built in state 2.
		      /// </summary>
		      private Altova.Types.QName var2_create_qname;
		      /// <summary>
		      /// Node whose first ScheduleSI child is read in state 3.
		      /// </summary>
		      private Altova.Mapforce.IMFNode var3_current;
		      
		      public seq253_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		      {
		         this.var1_create_attribute_qname = var1_create_attribute_qname;
		         this.var2_create_qname = var2_create_qname;
		         this.var3_current = var3_current;
		      }
		      
		      /// <summary>
		      /// Each enumeration starts fresh at state 1; the captured fields are shared and never
		      /// changed.
		      /// </summary>
		      public System.Collections.IEnumerator GetEnumerator()
		      {
		         return new seq253_seq_.Enumerator(this);
		      }
		      
		      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		      {
		         private object current;
		         private int pos;
		         
		         private seq253_seq_ closure;
		         /// <summary>
		         /// Counts through 1, 2 and 3, then 0 after the third item.
		         /// </summary>
		         private int state = 1;
		         
		         public Enumerator(seq253_seq_ closure)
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
		             get
		             {
		                 return current;
		             }
		         }
		         	
				/// <summary>
				/// Each state yields one item and returns, so a full enumeration is three true
				/// results and then false.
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
							// A new attribute is created on each enumeration, so two passes give
							// two different attribute objects with the same name and value.
							current = AltovaFunctions.CreateAttribute(closure.var2_create_qname,AltovaFunctions.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Uses DecimalToULong and ULongToDecimal, where the sequence above
							// uses signed long. A negative amount is outside the unsigned range,
							// so its result rests on how DecimalToULong handles it; text "2500"
							// comes out as 2500.
							current = AltovaConstants.DoubleToString(AltovaConstants.DecimalToDouble(AltovaConstants.ULongToDecimal(AltovaConstants.DecimalToULong(AltovaConstants.DecimalToInteger(AltovaConstants.ParseDecimal(AltovaConstants.NodeToString((Altova.Mapforce.IMFNode)AltovaFunctions.First(AltovaFunctions.FilterElements(AltovaFunctions.CreateQName("TotSplRateIncTax", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)AltovaFunctions.First(AltovaFunctions.FilterElements(AltovaFunctions.CreateQName("ScheduleSI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
		   /// Yields four items in order: a "DED" attribute, a prebuilt element, and then two
		   /// elements that both use the var3 QName. The first takes its content from seq255_seq_
		   /// and the second from seq286_join.
		   /// </summary>
		   private class seq254_seq_ : System.Collections.IEnumerable
		   {
		         
		      /// <summary>
		      /// Name for the attribute with the fixed value "DED" that is yielded first.
		      /// </summary>
		      private Altova.Types.QName var1_create_qname;
		      /// <summary>
		      /// Prebuilt element yielded unchanged as the second item.
		      /// </summary>
		      private Altova.Mapforce.IMFNode var2_create_element_qname;
		      /// <summary>
		      /// Shared name of both elements built in states 3 and 4, so the two come out as
		      /// sibling elements with the same name.
		      /// </summary>
		      private Altova.Types.QName var3_create_qname;
		      /// <summary>
		      /// Passed as the first content argument to seq255_seq_, and as the second to
		      /// seq286_join after the filter sequence.
		      /// </summary>
		      private Altova.Types.QName var4_create_qname;
		      /// <summary>
		      /// Passed only to seq255_seq_; the join in state 4 does not receive it.
		      /// </summary>
		      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		      /// <summary>
		      /// Passed to both builders, placed right after var4_create_qname.
		      /// </summary>
		      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var12_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var13_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var14_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var15_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var16_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var17_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var18_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var19_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var20_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var21_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var22_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var23_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var24_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var25_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var26_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var27_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var28_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var29_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var30_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var31_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var32_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var33_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var34_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var35_create_attribute_qname;
		      /// <summary>
		      /// Used only by the join in state 4, as its first argument.
		      /// </summary>
		      private System.Collections.IEnumerable var36_filter_elements_qname;
		      /// <summary>
		      /// Used only by the join, passed between var6 and var7.
		      /// </summary>
		      private Altova.Types.QName var37_create_qname;
		      
		      /// <summary>
		      /// Only stores references; nothing is filtered or built until an enumerator reaches
		      /// states 3 and 4.
		      /// </summary>
		      public seq254_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, System.Collections.IEnumerable var36_filter_elements_qname, Altova.Types.QName var37_create_qname)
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
		         this.var10_create_attribute_qname = var10_create_attribute_qname;
		         this.var11_create_attribute_qname = var11_create_attribute_qname;
		         this.var12_create_attribute_qname = var12_create_attribute_qname;
		         this.var13_create_attribute_qname = var13_create_attribute_qname;
		         this.var14_create_attribute_qname = var14_create_attribute_qname;
		         this.var15_create_attribute_qname = var15_create_attribute_qname;
		         this.var16_create_attribute_qname = var16_create_attribute_qname;
		         this.var17_create_attribute_qname = var17_create_attribute_qname;
		         this.var18_create_attribute_qname = var18_create_attribute_qname;
		         this.var19_create_attribute_qname = var19_create_attribute_qname;
		         this.var20_create_attribute_qname = var20_create_attribute_qname;
		         this.var21_create_attribute_qname = var21_create_attribute_qname;
		         this.var22_create_attribute_qname = var22_create_attribute_qname;
		         this.var23_create_attribute_qname = var23_create_attribute_qname;
		         this.var24_create_attribute_qname = var24_create_attribute_qname;
		         this.var25_create_attribute_qname = var25_create_attribute_qname;
		         this.var26_create_attribute_qname = var26_create_attribute_qname;
		         this.var27_create_attribute_qname = var27_create_attribute_qname;
		         this.var28_create_attribute_qname = var28_create_attribute_qname;
		         this.var29_create_attribute_qname = var29_create_attribute_qname;
		         this.var30_create_attribute_qname = var30_create_attribute_qname;
		         this.var31_create_attribute_qname = var31_create_attribute_qname;
		         this.var32_create_attribute_qname = var32_create_attribute_qname;
		         this.var33_create_attribute_qname = var33_create_attribute_qname;
		         this.var34_create_attribute_qname = var34_create_attribute_qname;
		         this.var35_create_attribute_qname = var35_create_attribute_qname;
		         this.var36_filter_elements_qname = var36_filter_elements_qname;
		         this.var37_create_qname = var37_create_qname;
		      }
		      
		      /// <summary>
		      /// A fresh enumerator each time, so the DED attribute and both elements are built
		      /// anew on every pass.
		      /// </summary>
		      public System.Collections.IEnumerator GetEnumerator()
		      {
		         return new seq254_seq_.Enumerator(this);
		      }
		      
		      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		      {
		         private object current;
		         private int pos;
		         
		         private seq254_seq_ closure;
		         private int state = 1;
		         
		         public Enumerator(seq254_seq_ closure)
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
		             get
		             {
		                 return current;
		             }
		         }
		         	
				/// <summary>
				/// Four single-step states; each returns at once. Content objects for the nested
				/// elements are created only when their state is reached.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// The value is the fixed literal "DED"; only the name varies with the
							// captured QName.
							current = AltovaFunctions.CreateAttribute(closure.var1_create_qname,AltovaFunctions.Box("DED"));
							pos++;
							return true;
							case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
							case 3:
							state = 4;
							// The content object seq255_seq_ receives var4 through var35 in order,
							// 32 values matching its constructor.
							current = AltovaFunctions.CreateElement(closure.var3_create_qname,new seq255_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname,closure.var22_create_attribute_qname,closure.var23_create_attribute_qname,closure.var24_create_attribute_qname,closure.var25_create_attribute_qname,closure.var26_create_attribute_qname,closure.var27_create_attribute_qname,closure.var28_create_attribute_qname,closure.var29_create_attribute_qname,closure.var30_create_attribute_qname,closure.var31_create_attribute_qname,closure.var32_create_attribute_qname,closure.var33_create_attribute_qname,closure.var34_create_attribute_qname,closure.var35_create_attribute_qname));
							pos++;
							return true;
							case 4:
							state = 0;
							// The argument list differs from state 3: var5 is left out, the filter
							// sequence var36 comes first, and var37 is placed after var6. Keep
							// this order in step with the seq286_join constructor.
							current = AltovaFunctions.CreateElement(closure.var3_create_qname,new seq286_join(closure.var36_filter_elements_qname,closure.var4_create_qname,closure.var6_create_attribute_qname,closure.var37_create_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname,closure.var22_create_attribute_qname,closure.var23_create_attribute_qname,closure.var24_create_attribute_qname,closure.var25_create_attribute_qname,closure.var26_create_attribute_qname,closure.var27_create_attribute_qname,closure.var28_create_attribute_qname,closure.var29_create_attribute_qname,closure.var30_create_attribute_qname,closure.var31_create_attribute_qname,closure.var32_create_attribute_qname,closure.var33_create_attribute_qname,closure.var34_create_attribute_qname,closure.var35_create_attribute_qname));
							pos++;
							// State was set to 0 above, so this fourth item ends the sequence.
							return true;
							
						}
					}
			        return false;
				 }
				 
				 /// <summary>
				 /// Nothing to release; these enumerators hold only the closure and the last item
				 /// between calls.
				 /// </summary>
				 public void Dispose()
				 {
					 
				 }
		      }
		   }
		   
		   private partial class seq255_seq_ : System.Collections.IEnumerable
		   {
		         
		      /// <summary>
		      /// Name passed in first; it is the var4_create_qname of the sequence that creates
		      /// this object.
		      /// </summary>
		      private Altova.Types.QName var1_create_qname;
		      /// <summary>
		      /// First of 31 prebuilt attribute nodes. They are taken in the same order as var5
		      /// through var35 of the creating sequence, so each number here is three below the one
		      /// it came from.
		      /// </summary>
		      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var3_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var12_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var13_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var14_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var15_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var16_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var17_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var18_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var19_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var20_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var21_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var22_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var23_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var24_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var25_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var26_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var27_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var28_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var29_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var30_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var31_create_attribute_qname;
		      private Altova.Mapforce.IMFNode var32_create_attribute_qname;
		      
		      /// <summary>
		      /// Only stores the 32 arguments; how they are used depends on the enumerator's
		      /// MoveNext.
		      /// </summary>
		      public seq255_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname)
		      {
		         this.var1_create_qname = var1_create_qname;
		         this.var2_create_attribute_qname = var2_create_attribute_qname;
		         this.var3_create_attribute_qname = var3_create_attribute_qname;
		         this.var4_create_attribute_qname = var4_create_attribute_qname;
		         this.var5_create_attribute_qname = var5_create_attribute_qname;
		         this.var6_create_attribute_qname = var6_create_attribute_qname;
		         this.var7_create_attribute_qname = var7_create_attribute_qname;
		         this.var8_create_attribute_qname = var8_create_attribute_qname;
		         this.var9_create_attribute_qname = var9_create_attribute_qname;
		         this.var10_create_attribute_qname = var10_create_attribute_qname;
		         this.var11_create_attribute_qname = var11_create_attribute_qname;
		         this.var12_create_attribute_qname = var12_create_attribute_qname;
		         this.var13_create_attribute_qname = var13_create_attribute_qname;
		         this.var14_create_attribute_qname = var14_create_attribute_qname;
		         this.var15_create_attribute_qname = var15_create_attribute_qname;
		         this.var16_create_attribute_qname = var16_create_attribute_qname;
		         this.var17_create_attribute_qname = var17_create_attribute_qname;
		         this.var18_create_attribute_qname = var18_create_attribute_qname;
		         this.var19_create_attribute_qname = var19_create_attribute_qname;
		         this.var20_create_attribute_qname = var20_create_attribute_qname;
		         this.var21_create_attribute_qname = var21_create_attribute_qname;
		         this.var22_create_attribute_qname = var22_create_attribute_qname;
		         this.var23_create_attribute_qname = var23_create_attribute_qname;
		         this.var24_create_attribute_qname = var24_create_attribute_qname;
		         this.var25_create_attribute_qname = var25_create_attribute_qname;
		         this.var26_create_attribute_qname = var26_create_attribute_qname;
		         this.var27_create_attribute_qname = var27_create_attribute_qname;
		         this.var28_create_attribute_qname = var28_create_attribute_qname;
		         this.var29_create_attribute_qname = var29_create_attribute_qname;
		         this.var30_create_attribute_qname = var30_create_attribute_qname;
		         this.var31_create_attribute_qname = var31_create_attribute_qname;
		         this.var32_create_attribute_qname = var32_create_attribute_qname;
		      }
		      
		      /// <summary>
		      /// A fresh enumerator each time, so separate passes over this content do not share a
		      /// position.
		      /// </summary>
		      public System.Collections.IEnumerator GetEnumerator()
		      {
		         return new seq255_seq_.Enumerator(this);
		      }
		      
		      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		      {
		         /// <summary>
		         /// Last yielded item, read through Current.
		         /// </summary>
		         private object current;
		         /// <summary>
		         /// Number of items yielded so far, exposed as Position.
		         /// </summary>
		         private int pos;
		         
		         /// <summary>
		         /// Shared captured values; the enumerator only reads them.
		         /// </summary>
		         private seq255_seq_ closure;
		         /// <summary>
		         /// Starts at 1; 0 marks the end of the sequence.
		         /// </summary>
		         private int state = 1;
		         
		         public Enumerator(seq255_seq_ closure)
		         {
		             this.closure = closure;
		         }
		         
		         /// <summary>
		         /// Moves to the end state and clears the count, so the enumerator does not
		         /// restart; call GetEnumerator for a new pass.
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
		             get
		             {
		                 return current;
		             }
		         }
		      }
		   }
	   }
}
