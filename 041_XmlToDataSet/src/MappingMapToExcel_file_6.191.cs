/*
 * Builds part of an output node tree from XML input as lazy enumerations. The filter classes take
 * the first node of their input, walk its ITR6 children and keep only the children that contain a
 * ScheduleESR element. The sequence classes emit a fixed, short run of items: attribute nodes, an
 * element, and a whole number read from a chain of nested elements under ScheduleESR. The join
 * class runs three filter loops one after another and wraps each kept node in a new element whose
 * content is a sequence built from that node. Every enumerable stores its constructor arguments
 * and passes itself to a new Enumerator as a closure, so each GetEnumerator call restarts at state
 * 1. Nothing is evaluated until a consumer calls MoveNext.
 */
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	/// <summary>
	/// Represents the MapForce mapping
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region class seq2194_filter
		/// <summary>
		/// Lazily yields the ITR6 children of the first input node that have at least one
		/// ScheduleESR child element, in document order; children without one are skipped and never
		/// counted.
		/// </summary>
		private class seq2194_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// Input sequence; only its first item is used as the parent whose ITR6 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			#region Constructor
			public seq2194_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			/// <summary>
			/// Each call returns an independent Enumerator over the same stored input, so the
			/// sequence can be enumerated more than once and each pass scans from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// State machine: state 1 opens the child enumeration, state 2 resumes the scan and
			/// returns on each match, state 3 releases the inner enumerator, and state 0 ends the
			/// sequence.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				/// <summary>
				/// Last item yielded; it keeps its old value after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, so it is 1 after the first successful MoveNext.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owner sequence that supplies the input this enumerator reads.
				/// </summary>
				private seq2194_filter closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2194_filter closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the child enumeration before any item is
				/// produced.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Inner enumerator over the ITR6 children. It stays open between calls, so a later
				/// MoveNext resumes just after the last match.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				#endregion
				
				#region IEnumerator members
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
				/// Loops over states until one returns an item or the state becomes 0. States 1 and
				/// 3 only set up or tear down and fall through to the next pass of the loop.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
								
								state = 2;
								// Only the first node of the input is searched. The ITR6 name uses
								// a different namespace URI from the ScheduleESR name tested
								// below.
								var2_filter_elements_qname = 
									(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), 
													((IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname)))
										)
									)
									
									.GetEnumerator()
								;
								break;
								
							case 2:
								// Resumes the inner scan where the previous call stopped, because
								// the return inside leaves state at 2.
								while (var2_filter_elements_qname.MoveNext())
								{
									// A child passes only when its ScheduleESR element list is
									// non-empty. A child with two ScheduleESR elements still
									// yields once, because the test only checks existence.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter_elements_qname.Current)))))
									{
										// The matching ITR6 node itself is yielded, not its
										// ScheduleESR child, so callers navigate down from it.
										current = var2_filter_elements_qname.Current;
										pos++; 
										return true;
									}
								}
								// Reached only once the inner scan is exhausted; the next pass of
								// the loop cleans up and ends the sequence.
								state = 3;
								break;
												
							case 3: 
								state = 0;
								// Releases the inner enumerator once the scan is exhausted,
								// without waiting for the caller to dispose this enumerator.
								Dispose();
								var2_filter_elements_qname = null;
								break;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Also called from state 3 at the natural end. It clears the field, so a second
				/// call passes null to MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2195_seq_
		/// <summary>
		/// Yields exactly three items in order: the stored attribute node, a new attribute whose
		/// value is the text n, and a number string read from AmtUs35Allowable under ScheduleESR,
		/// DeductionUs35, Section35_1_iii and DeductUs35 of the stored node.
		/// </summary>
		private class seq2195_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Prebuilt attribute node, yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the second item's attribute, which always gets the value n.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node that the third item's element path starts from; this is the node the caller is
			/// positioned on.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			#region Constructor
			public seq2195_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			/// <summary>
			/// A new Enumerator restarts at state 1, so each pass rebuilds the second and third
			/// items from the stored fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// Three-step state machine with no inner enumerators, so there is nothing for Dispose
			/// to release.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				private object current;
				private int pos = 0;
				private seq2195_seq_ closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2195_seq_ closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				/// <summary>
				/// Counts down through the items 1, 2, 3; the third step sets 0 before returning so
				/// the following call ends.
				/// </summary>
				private int state = 1;
				#endregion
				
				#region IEnumerator members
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
				/// Each case sets the next state before it returns, which is what moves the machine
				/// forward one item per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// The caller's attribute node is passed through as is; no copy or
								// rename happens here.
								current = closure.var1_create_attribute_qname;
								pos++; 
								return true;
							
							case 2:
								
								state = 3;
								// A fresh attribute is created on every enumeration, named by the
								// stored QName and holding the boxed string n.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n"));
								pos++; 
								return true;
							
							case 3:
								
								// Setting 0 before the return makes this the last item: the next
								// MoveNext skips the loop and returns false.
								state = 0;
								// Takes the first match at each of five levels down from the
								// stored node, reads the text of the AmtUs35Allowable element,
								// parses it as a decimal, and passes it through integer, unsigned
								// long, decimal and double before turning it into a string. The
								// integer step removes any fractional part, so the result is
								// always a whole number; for example, the text 1500 comes out as
								// the string form of the double 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(
													CoreTypes.NodeToString(((IMFNode)(Functions.Core.First(
														Functions.Core.FilterElements(Functions.Core.CreateQName(@"AmtUs35Allowable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																((IMFNode)(Functions.Core.First(
																	Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																			((IMFNode)(Functions.Core.First(
																				Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section35_1_iii", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																						((IMFNode)(Functions.Core.First(
																							Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																									((IMFNode)(Functions.Core.First(
																										Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																												((IMFNode)(closure.var3_current)))
																									)))
																								)
																							)
																						))
																					))
																				)
																			))
																		)
																	))
																))
															)
														)
													)))
												))));
								// pos reaches 3 here, matching the three items this sequence
								// yields.
								pos++; 
								return true;
													
						}
					}
					
					// Reached only once state is 0, after the third item has been yielded.
					return false;
				}
				
				/// <summary>
				/// Left empty because this enumerator holds no inner enumerator or other resource.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2196_filter
		/// <summary>
		/// Same filter as seq2194_filter: the ITR6 children of the first input node that have a
		/// ScheduleESR child, yielded lazily in document order.
		/// </summary>
		private class seq2196_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			#region Constructor
			public seq2196_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// Uses the same state layout as the other filter enumerators: 1 opens, 2 scans and
			/// yields, 3 releases, 0 ends.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				private object current;
				private int pos = 0;
				private seq2196_filter closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2196_filter closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				private int state = 1;
				IEnumerator var2_filter_elements_qname;
				#endregion
				
				#region IEnumerator members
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
				/// Each successful call returns one matching ITR6 child and leaves state at 2, so
				/// the scan resumes on the next call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
								
								state = 2;
								// Reads only the first node of the stored input; any further input
								// items are ignored.
								var2_filter_elements_qname = 
									(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), 
													((IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname)))
										)
									)
									
									.GetEnumerator()
								;
								break;
								
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Tests only for the existence of a ScheduleESR child, so each
									// qualifying ITR6 child is yielded once regardless of how many
									// such children it has.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter_elements_qname.Current)))))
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
								// Releases the inner enumerator as soon as the scan ends, so a
								// caller that stops at false leaves nothing open.
								Dispose();
								var2_filter_elements_qname = null;
								break;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Safe to reach both from state 3 and from the caller. The field is nulled each
				/// time, so later calls pass null to MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2197_seq_
		/// <summary>
		/// Same three-item shape as seq2195_seq_ (attribute node, attribute with value n, number
		/// string), but the number comes from ExcessAmtOverDebPL instead of AmtUs35Allowable.
		/// </summary>
		private class seq2197_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Passed through unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName for the second item's attribute, whose value is always n.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the element path that produces the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			#region Constructor
			public seq2197_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// No inner enumerators are held, so only state and pos change between calls.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				private object current;
				private int pos = 0;
				private seq2197_seq_ closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2197_seq_ closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				private int state = 1;
				#endregion
				
				#region IEnumerator members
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
				/// Yields one item per call for states 1, 2 and 3, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// First item: the stored attribute node itself.
								current = closure.var1_create_attribute_qname;
								pos++; 
								return true;
							
							case 2:
								
								state = 3;
								// Second item: a new attribute named by the stored QName with the
								// literal value n.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n"));
								pos++; 
								return true;
							
							case 3:
								
								// Clearing state first makes the number string the final item.
								state = 0;
								// The path is ScheduleESR, DeductionUs35, Section35_1_iii,
								// DeductUs35, ExcessAmtOverDebPL, taking the first match at each
								// step. The text goes through the same decimal, integer, unsigned,
								// double and string chain, so a value such as 42.7 loses its
								// fraction at the integer step before being written out.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(
													CoreTypes.NodeToString(((IMFNode)(Functions.Core.First(
														Functions.Core.FilterElements(Functions.Core.CreateQName(@"ExcessAmtOverDebPL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																((IMFNode)(Functions.Core.First(
																	Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																			((IMFNode)(Functions.Core.First(
																				Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section35_1_iii", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																						((IMFNode)(Functions.Core.First(
																							Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																									((IMFNode)(Functions.Core.First(
																										Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																												((IMFNode)(closure.var3_current)))
																									)))
																								)
																							)
																						))
																					))
																				)
																			))
																		)
																	))
																))
															)
														)
													)))
												))));
								// pos ends at 3 after this third item.
								pos++; 
								return true;
													
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2198_seq_
		/// <summary>
		/// Yields three items: an attribute whose value is the literal Section35_1_iv, the stored
		/// element node, and a new element whose content is a seq2199_join built from the stored
		/// input and the remaining names and attribute nodes.
		/// </summary>
		private class seq2198_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Names the first item's attribute.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt element yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of the element that wraps the join sequence in the third item.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Input sequence forwarded to the join, which forwards it to each filter it runs.
			/// </summary>
			private System.Collections.IEnumerable var4_filter_elements_qname;
			/// <summary>
			/// Becomes the join's element name, used for every element the join creates.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// Becomes the join's attribute node for its first loop.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Becomes the QName that the join passes to each seq_ sequence it builds, where it
			/// names the attribute with value n.
			/// </summary>
			private Altova.Types.QName var7_create_qname;
			/// <summary>
			/// Becomes the join's attribute node for its second loop.
			/// </summary>
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			/// <summary>
			/// Becomes the join's attribute node for its third loop.
			/// </summary>
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			
			#region Constructor
			public seq2198_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname) {
				
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// Has no inner enumerator; the join it creates is enumerated only when the created
			/// element's content is read.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				private object current;
				private int pos = 0;
				private seq2198_seq_ closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2198_seq_ closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				private int state = 1;
				#endregion
				
				#region IEnumerator members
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
				/// Produces the three items in a fixed order, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							
							case 1:
								
								state = 2;
								// The attribute value is the literal string Section35_1_iv, boxed
								// before the attribute is created.
								current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box(@"Section35_1_iv"));
								pos++; 
								return true;
							
							case 2:
								state = 3;
								// Yields the caller's element node as is.
								current = closure.var2_create_element_qname;
								pos++; 
								return true;
							
							case 3:
								
								// Ends the sequence after this third item.
								state = 0;
								// The arguments line up shifted against the join's parameter
								// names: this class's var5 becomes the join's var3, var6 its var4,
								// var7 its var5, var8 its var7, and var9 stays var9. A new join is
								// built on each enumeration, so its filters are not run until the
								// element's content is enumerated.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq2199_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++; 
								return true;
													
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2199_join
		/// <summary>
		/// Concatenates three loops over the same input. Each loop runs its filter over the input
		/// and, for each node the filter yields, produces one element named by var3 whose content
		/// is a seq_ sequence for that node. If the input is empty, all three loops are skipped and
		/// nothing is yielded.
		/// </summary>
		private class seq2199_join : System.Collections.IEnumerable {
			
			/// <summary>
			/// Input shared by all three loops. It is checked for emptiness before each loop and
			/// then handed to that loop's filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Element name used for every element this join yields, in all three loops.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute node given to the first loop's seq2201_seq_ as its first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// QName passed to every seq_ sequence built here, where it names the attribute with
			/// value n.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			
			/// <summary>
			/// Attribute node given to the second loop's seq2203_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			
			/// <summary>
			/// Attribute node given to the third loop's seq2205_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			
			#region Constructor
			public seq2199_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname) {
				
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// Each loop is a setup state that opens a filter enumerator, a repeat state that
			/// yields one element per filtered node, and a cleanup state that disposes the filter
			/// before the next loop starts.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				private object current;
				private int pos = 0;
				private seq2199_join closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2199_join closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				/// <summary>
				/// Starts at the first loop's setup state. The state numbers used are 1, 3, 4, 6,
				/// 8, 9, 11, 13 and 14, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Filter enumerator for the first loop; non-null only while states 3 and 4 are
				/// active.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// Filter enumerator for the second loop, opened in state 6.
				/// </summary>
				IEnumerator var6_filter;
				/// <summary>
				/// Filter enumerator for the third loop, opened in state 11.
				/// </summary>
				IEnumerator var8_filter;
				#endregion
				
				#region IEnumerator members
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
				/// Yields elements from the first loop, then the second, then the third, and
				/// returns false after the third loop's filter is exhausted or skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
								// The next state is set before the emptiness test, so the test
								// only has to override it when the input is empty.
								state = 3;
								// On empty input the first loop is skipped and control goes
								// straight to the second loop's setup, leaving var2_filter null.
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; break;}
								// The filter yields only ITR6 children that contain ScheduleESR,
								// so the number of elements from this loop equals the number of
								// such children.
								var2_filter = new MappingMapToExcel_file_6.seq2200_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
								
							case 3:
								// Advances the first filter by one node per call. When it is
								// exhausted, cleanup runs on the next pass of the loop without
								// returning.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									break;
								}
								// FOREACH
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq2201_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, ((IMFNode)var2_filter.Current)));
								pos++; 
								return true;
								
							case 4:
								state = 6;
								// Closes the first filter before the second loop opens, so at most
								// one filter enumerator is open at a time.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							
							case 6: 
								// The same pattern as state 1: default to the repeat state, and
								// jump to the third loop if the input is empty.
								state = 8;
								// The input is tested again here rather than reusing the first
								// result, which is why each loop can be skipped independently.
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; break;}
								// The second loop uses its own filter class over the same input;
								// the element it builds per node uses a seq2203_seq_ with the
								// second attribute node.
								var6_filter = new MappingMapToExcel_file_6.seq2202_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
								
							case 8:
								if (!var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								// FOREACH
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq2203_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, ((IMFNode)var6_filter.Current)));
								pos++; 
								return true;
								
							case 9:
								state = 11;
								// Releases the second filter before the third loop starts.
								MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							
							case 11: 
								// The third loop defaults to its repeat state, like the two loops
								// before it.
								state = 13;
								// Empty input ends the whole sequence here, since this is the last
								// loop; no cleanup state is needed because no filter was opened.
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; break;}
								// The third loop's filter is created from the same stored input as
								// the first two.
								var8_filter = new MappingMapToExcel_file_6.seq2204_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
								
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// FOREACH
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq2205_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, ((IMFNode)var8_filter.Current)));
								pos++; 
								return true;
							
							// Final cleanup after the third filter is exhausted.
							case 14: 
								state = 0;
								// Dispose releases all three filter fields. By this point the
								// first two were already nulled in states 4 and 9, so only
								// var8_filter is still open.
								Dispose();
								var8_filter = null;
								break;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Can also be called by the consumer mid-enumeration. It then closes whichever
				/// filter is open, because the fields of finished or unstarted loops are already
				/// null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2200_filter
		/// <summary>
		/// Filter used by the join's first loop: the ITR6 children of the first input node that
		/// have a ScheduleESR child, in document order.
		/// </summary>
		private class seq2200_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			#region Constructor
			public seq2200_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// Same state layout as the other filter enumerators: open in 1, scan in 2, release in
			/// 3, end at 0.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				private object current;
				private int pos = 0;
				private seq2200_filter closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2200_filter closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				private int state = 1;
				IEnumerator var2_filter_elements_qname;
				#endregion
				
				#region IEnumerator members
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
				/// Returns one qualifying child per call, resuming the open child enumeration
				/// between calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
								
								state = 2;
								// Takes only the first node of the join's input and enumerates its
								// ITR6 children.
								var2_filter_elements_qname = 
									(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), 
													((IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname)))
										)
									)
									
									.GetEnumerator()
								;
								break;
								
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Children with no ScheduleESR element are skipped without
									// being yielded or counted in pos.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter_elements_qname.Current)))))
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
								// Closes the child enumeration as soon as it is exhausted.
								Dispose();
								var2_filter_elements_qname = null;
								break;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// The field is nulled here and again by the caller in state 3, so repeated calls
				/// see null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2201_seq_
		/// <summary>
		/// Content of each element from the join's first loop: the attribute node, an attribute
		/// with value n, then a number string from AmtDebPL under ScheduleESR, DeductionUs35,
		/// Section35_1_iv and DeductUs35 of the filtered node.
		/// </summary>
		private class seq2201_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// The join's first-loop attribute node, yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The join's shared QName, used for the attribute with value n.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The ITR6 node kept by seq2200_filter; the element path for the number starts here.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			#region Constructor
			public seq2201_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// Plain three-step state machine with nothing to dispose.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				private object current;
				private int pos = 0;
				private seq2201_seq_ closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2201_seq_ closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				private int state = 1;
				#endregion
				
				#region IEnumerator members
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
				/// One item per call for states 1 to 3; state 0 then makes MoveNext return false.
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
								// A new attribute with value n is built each time this sequence is
								// enumerated.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n"));
								pos++; 
								return true;
							
							case 3:
								
								// Clearing state first makes the number the last item.
								state = 0;
								// Follows the first element at each level, ScheduleESR,
								// DeductionUs35, Section35_1_iv, DeductUs35 and AmtDebPL, then
								// converts the text with the same decimal, integer, unsigned,
								// double and string chain, so any fractional part is gone from the
								// resulting string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(
													CoreTypes.NodeToString(((IMFNode)(Functions.Core.First(
														Functions.Core.FilterElements(Functions.Core.CreateQName(@"AmtDebPL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																((IMFNode)(Functions.Core.First(
																	Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																			((IMFNode)(Functions.Core.First(
																				Functions.Core.FilterElements(Functions.Core.CreateQName(@"Section35_1_iv", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																						((IMFNode)(Functions.Core.First(
																							Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																									((IMFNode)(Functions.Core.First(
																										Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																												((IMFNode)(closure.var3_current)))
																									)))
																								)
																							)
																						))
																					))
																				)
																			))
																		)
																	))
																))
															)
														)
													)))
												))));
								pos++; 
								return true;
													
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2202_filter
		/// <summary>
		/// Filter used by the join's second loop, with the same rule as seq2200_filter: ITR6
		/// children of the first input node that contain ScheduleESR.
		/// </summary>
		private class seq2202_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			#region Constructor
			public seq2202_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			/// <summary>
			/// Opens the child enumeration in state 1, yields matches in state 2, and releases in
			/// state 3.
			/// </summary>
			private class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				private object current;
				private int pos = 0;
				private seq2202_filter closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2202_filter closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				private int state = 1;
				IEnumerator var2_filter_elements_qname;
				#endregion
				
				#region IEnumerator members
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
				/// Each call either returns the next qualifying ITR6 child or, once none remain,
				/// cleans up and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
								
								state = 2;
								// The ITR6 children are read from the first node of the input
								// only.
								var2_filter_elements_qname = 
									(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), 
													((IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname)))
										)
									)
									
									.GetEnumerator()
								;
								break;
								
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// The existence test is the only condition, so a matching
									// child is yielded exactly once.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var2_filter_elements_qname.Current)))))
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
								// Cleanup happens at the natural end, so the join's state 9
								// disposal then receives an enumerator that has already released
								// its inner one.
								Dispose();
								var2_filter_elements_qname = null;
								break;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Nulls the field after disposing, so repeat calls pass null to
				/// MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}
		#endregion
		
		#region class seq2203_seq_
		private partial class seq2203_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Attribute node from the join's second loop, passed through as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The join's shared QName, naming the attribute with value n.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR6 node kept by seq2202_filter, from which this sequence's values are read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			#region Constructor
			/// <summary>
			/// Built once per node kept by the join's second loop; it only stores its arguments and
			/// does no work until enumerated.
			/// </summary>
			public seq2203_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
			
			#region GetEnumerator
			#region IEnumerable members
			/// <summary>
			/// Returns a fresh enumerator each time, so the content can be read more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion
			#endregion
			
			#region inner class Enumerator
			private partial class Enumerator : IMFEnumerator {
			
				#region Enumerator members
				/// <summary>
				/// Most recently yielded item, returned by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning sequence whose stored fields this enumerator reads.
				/// </summary>
				private seq2203_seq_ closure;
				#endregion
				
				#region Constructor
				public Enumerator(seq2203_seq_ closure) 
				{
					this.closure = closure;
				}
				#endregion
				
				#region loop members
				/// <summary>
				/// Starts at 1, the first of the item-producing states.
				/// </summary>
				private int state = 1;
				#endregion
				
				#region IEnumerator members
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
				#endregion
			}
			#endregion
		}
		#endregion
	}
}
