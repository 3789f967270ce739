/*
 * Builds parts of an XML output tree as lazy sequences. Each nested class stores its inputs in its
 * constructor: captured attribute or element nodes, qualified names, or a source node. Its
 * Enumerator then walks a numbered state field and yields one item per MoveNext until the state
 * reaches 0. The three-state sequences yield two captured attribute nodes and then a string,
 * either a fixed label or the text of an element found under a source node. seq123_seq_ and
 * seq124_seq_ yield elements whose content is another of these sequence objects. seq119_filter is
 * different: it keeps only the ITR6 elements that have an NRI_PE entry.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using System.Collections;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq118_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call: the first captured attribute node, then the
				/// second, then the text of the ResidentialStatus element reached through
				/// PartA_GEN1 and FilingStatus under var3_current. A fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-attribute -- a constant
							case 1:
								// Each case sets the next state before it returns, so the
								// following MoveNext call resumes at the next item. pos counts the
								// items yielded so far, giving 1, 2 and then 3.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// var-def for var2-create-attribute -- a constant
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = 0;  // break out of while-loop - end state
								// Core.First takes the first matching child at each level, so only
								// the first PartA_GEN1, the first FilingStatus and the first
								// ResidentialStatus count. NodeToString turns the last node into
								// the string that is yielded.
								current = CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements(Core.CreateQName("ResidentialStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									closure.var3_current) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, either after the third item or after
					// Reset.
					return false;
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
		/// Takes the first node of the stored sequence and walks its ITR6 child elements. It yields
		/// each one whose first PartA_GEN1, first FilingStatus path holds at least one NRI_PE
		/// element, in the order FilingElements returns them.
		/// </summary>
		private class seq119_filter : IEnumerable
		{
			/// <summary>
			/// Stored without being read; MoveNext state 1 reads it, and only its first item is
			/// used as the parent of the ITR6 search.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq119_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the filter can be
			/// walked more than once and each walk rebuilds its own inner enumerator.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq119_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR6 children. It is created in state 1 and disposed
				/// either in state 3 or by Dispose if the caller stops early.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 sets up the inner enumerator, 2 runs the loop, 3 cleans up and 0 means
				/// finished.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq119_filter closure ) { this.closure = closure; }

				/// <summary>
				/// Reset sets state to 0 rather than 1, so a MoveNext call after it returns false
				/// instead of starting over. The inner enumerator is left as it is.
				/// </summary>
				public void Reset() { state = 0; pos = 0;}
				/// <summary>
				/// Counts matches yielded so far, not candidates examined.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				/// <summary>
				/// State 1 builds the inner enumerator and breaks back into the while loop, so the
				/// same call continues in state 2. State 2 advances until a candidate matches,
				/// which returns true, or until the inner enumerator ends, which moves to state 3
				/// to dispose it and return false. Example: with three ITR6 children where only the
				/// second has NRI_PE, the first call skips child one and yields child two. The
				/// second call skips child three, reaches state 3 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{
							// declare and initialize state of variables
							case 1:
								state = 2;
								// break rather than return keeps the loop running, so the first
								// MoveNext call both sets up the search and looks for the first
								// match.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							// declare inner loop for variable var2-filter-elements-qname
							case 2:
								// The state stays 2 so that, after a match is returned, the next
								// call resumes the same loop at the following candidate.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;  // next state when current loop's end is reached
									break;
								}
								// The test walks the first PartA_GEN1 and the first FilingStatus
								// of the candidate, then asks whether any NRI_PE child exists
								// there.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("NRI_PE", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
								(IMFNode) var2_filter_elements_qname.Current ) ) ) ) ) ) )
								{
									// The yielded item is the matching ITR6 element itself, not
									// the NRI_PE node found inside it.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// No match: break returns to the while loop, which stays in state
								// 2 and tries the next candidate within the same call.
								break;

							case 3:  // end of current for-loop. Cleanup code goes here
								state = 0;  // break out of while-loop - end state
								// Nulling the field after disposal means the later Dispose call
								// passes null instead of disposing the same enumerator a second
								// time.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached when MoveNext is called with state already 0, either after the loop
					// finished or after Reset.
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator, since
				/// state 3 only runs once the loop is exhausted.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the two captured attribute nodes and then the text of the first NRI_PE under
		/// PartA_GEN1 and FilingStatus of var3_current. This is the same path whose existence
		/// seq119_filter tests.
		/// </summary>
		private class seq120_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element that the third item is read from; the two attribute nodes are yielded
			/// unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq120_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq120_seq_ closure;
				int state = 1;
				
				public Enumerator( seq120_seq_ closure ) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				/// <summary>
				/// Three calls return true, with Position at 1, 2 and then 3. The fourth returns
				/// false because state 3 already set state to 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-attribute -- a constant
							case 1:
								// The captured node itself is yielded, so every enumeration
								// returns the same attribute node object.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// var-def for var2-create-attribute -- a constant
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = 0;  // break out of while-loop - end state
								// Only the first match at each of the three levels is used.
								// NodeToString converts the NRI_PE node into the yielded string.
								current = CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements(Core.CreateQName("NRI_PE", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									closure.var3_current) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two captured attribute nodes and then the text of the first
		/// IntlTaxationFlg_92E directly under the first PartA_GEN2For6 of var3_current.
		/// </summary>
		private class seq121_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq121_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Read-only link to the captured inputs; the enumerator never changes them.
				/// </summary>
				seq121_seq_ closure;
				int state = 1;
				
				public Enumerator( seq121_seq_ closure ) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				/// <summary>
				/// The same three-step sequence as the other attribute-pair sequences; only the
				/// element path read in state 3 differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-attribute -- a constant
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// var-def for var2-create-attribute -- a constant
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = 0;  // break out of while-loop - end state
								// This path is two levels deep (PartA_GEN2For6 and then the flag),
								// one level shorter than the PartA_GEN1 paths above.
								current = CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements(Core.CreateQName("IntlTaxationFlg_92E", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									closure.var3_current) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two captured attribute nodes and then the text of the first NatOfCompFlg
		/// under HoldingStatus under the first PartA_GEN2For6 of var3_current.
		/// </summary>
		private class seq122_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq122_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq122_seq_ closure;
				int state = 1;
				
				public Enumerator( seq122_seq_ closure ) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				/// <summary>
				/// Yields three items and then returns false; pos ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-attribute -- a constant
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// var-def for var2-create-attribute -- a constant
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = 0;  // break out of while-loop - end state
								// Walks three levels from var3_current, taking the first match at
								// each level, and converts the final node to a string.
								current = CoreTypes.NodeToString( (IMFNode) Core.First( Core.FilterElements(Core.CreateQName("NatOfCompFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HoldingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									(IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
									closure.var3_current) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields four items. The first is an attribute named by var1_create_qname with the boxed
		/// value "Address". The second is the captured var2 element. The third and fourth are two
		/// elements both named var3_create_qname: one with content from seq124_seq_, and one with
		/// content from seq134_join built over var18_filter_elements_qname. Most fields are not
		/// read here and are only passed on to those two inner sequences.
		/// </summary>
		private class seq123_seq_ : IEnumerable
		{
			/// <summary>
			/// Name for the attribute created in state 1, which is built anew on each enumeration.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by both elements created in states 3 and 4.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			/// <summary>
			/// The only sequence-typed input. It is handed unread to seq134_join in state 4.
			/// </summary>
			private System.Collections.IEnumerable var18_filter_elements_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			
			/// <summary>
			/// Stores every argument as given, with no checks, so null inputs surface only when the
			/// inner sequences use them.
			/// </summary>
			public seq123_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, System.Collections.IEnumerable var18_filter_elements_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname )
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
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_filter_elements_qname = var18_filter_elements_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq123_seq_ closure;
				/// <summary>
				/// Runs 1 to 4 and then 0; each state yields exactly one item.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq123_seq_ closure ) { this.closure = closure; }

				/// <summary>
				/// Sets state to 0, so MoveNext after Reset returns false rather than restarting.
				/// </summary>
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				/// <summary>
				/// One item per call. Example: the first call returns the new "Address" attribute,
				/// the third returns the seq124-based element, and the fifth call returns false
				/// with Position at 4.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-qname -- a constant
							case 1:
								state = 2;
								// Unlike state 2, which returns the captured node, this creates a
								// new attribute node on every enumeration.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box( "Address" ));
								pos++;
								return true;

							// var-def for var2-create-element -- a constant
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;

							// var-def for var3-create-qname -- a constant
							case 3:
								state = 4;
								// var4 becomes seq124's var1, so the numbering shifts by three:
								// var5 becomes seq124's var2, and so on up to var17 as its var14.
								current = Core.CreateElement(closure.var3_create_qname, 
									(System.Collections.IEnumerable) new seq124_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, 
									closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, 
									closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, 
									closure.var16_create_attribute_qname, closure.var17_create_attribute_qname ) );
								pos++;
								return true;

							case 4:
								state = 0;  // break out of while-loop - end state
								// The argument order is var18, var4, var6, var5, var7 to var9,
								// var19 to var21, var13 to var17. var6 and var5 appear in reverse
								// of their order in the seq124 call, and var19 to var21 take the
								// place of var10 to var12. Any change to either call must keep the
								// constructor parameter order of the class it builds.
								current = Core.CreateElement(closure.var3_create_qname, 
									(System.Collections.IEnumerable) new seq134_join(closure.var18_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, 
									closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, 
									closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var13_create_attribute_qname, 
									closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname ) );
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
		/// Yields twelve items in a fixed order. First come four elements named var1_create_qname,
		/// each holding var2, one of var3 to var6 and a label, built through seq125 to seq128. Next
		/// come the captured elements var7, var8 and var9. Last come five more var1 elements that
		/// pair var2 with var10 to var14 through seq129 to seq133.
		/// </summary>
		private class seq124_seq_ : IEnumerable
		{
			/// <summary>
			/// The one name used for all nine elements created here.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed as the first attribute to each of the nine inner sequences, so the same node
			/// object appears in every created element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			
			public seq124_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname )
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq124_seq_ closure;
				/// <summary>
				/// Runs 1 to 12 and then 0; each value yields exactly one item.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq124_seq_ closure ) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				/// <summary>
				/// Each call advances exactly one state. Example: the fifth call (state 5) returns
				/// var7 without building anything. The twelfth call sets state 0, so the thirteenth
				/// returns false with Position at 12.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-qname -- a constant
							case 1:
								state = 2;
								// The inner sequence object is created here and handed to
								// CreateElement as the element's content.
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq125_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname ) );
								pos++;
								return true;

							// var-def for var1-create-qname -- a constant
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq126_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname ) );
								pos++;
								return true;

							// var-def for var1-create-qname -- a constant
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq127_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname ) );
								pos++;
								return true;

							// var-def for var1-create-qname -- a constant
							case 4:
								state = 5;
								// Last of the first four created elements; its inner sequence
								// pairs var2 with var6.
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq128_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname ) );
								pos++;
								return true;

							// var-def for var7-create-element -- a constant
							case 5:
								state = 6;
								// States 5 to 7 yield captured element nodes directly rather than
								// building new ones, so every enumeration returns the same three
								// objects.
								current = closure.var7_create_element_qname;
								pos++;
								return true;

							// var-def for var8-create-element -- a constant
							case 6:
								state = 7;
								current = closure.var8_create_element_qname;
								pos++;
								return true;

							// var-def for var9-create-element -- a constant
							case 7:
								state = 8;
								current = closure.var9_create_element_qname;
								pos++;
								return true;

							// var-def for var1-create-qname -- a constant
							case 8:
								state = 9;
								// Resumes building elements, pairing var2 with var10 to var14 in
								// turn through a different inner sequence class for each.
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq129_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname ) );
								pos++;
								return true;

							// var-def for var1-create-qname -- a constant
							case 9:
								state = 10;
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq130_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname ) );
								pos++;
								return true;

							// var-def for var1-create-qname -- a constant
							case 10:
								state = 11;
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq131_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname ) );
								pos++;
								return true;

							// var-def for var1-create-qname -- a constant
							case 11:
								state = 12;
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq132_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname ) );
								pos++;
								return true;

							case 12:
								// Final item: setting state to 0 here makes the next MoveNext
								// return false.
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, 
									(System.Collections.IEnumerable) new seq133_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname ) );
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
		/// Yields the two captured attribute nodes and then the fixed string "ResidenceNo".
		/// </summary>
		private class seq125_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq125_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq125_seq_ closure;
				int state = 1;
				
				public Enumerator( seq125_seq_ closure ) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				/// <summary>
				/// Three calls return true and the fourth returns false; nothing is computed,
				/// because all three items are fixed at construction or in code.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-attribute -- a constant
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// var-def for var2-create-attribute -- a constant
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = 0;  // break out of while-loop - end state
								// The literal is the only thing that differs between this sequence
								// and the seq126 and seq127 sequences.
								current = "ResidenceNo";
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
		/// Yields the two captured attribute nodes and then the fixed string "ResidenceName".
		/// </summary>
		private class seq126_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq126_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq126_seq_ closure;
				int state = 1;
				
				public Enumerator( seq126_seq_ closure ) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-attribute -- a constant
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// var-def for var2-create-attribute -- a constant
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = 0;  // break out of while-loop - end state
								// Fixed label yielded as the last item; it is not read from any
								// source node.
								current = "ResidenceName";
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
		/// Yields the two captured attribute nodes and then the fixed string "RoadOrStreet".
		/// </summary>
		private class seq127_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq127_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq127_seq_ closure;
				int state = 1;
				
				public Enumerator( seq127_seq_ closure ) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
				public bool MoveNext()
				{
					while (state != 0)			// 0 indicates end state
					{
						switch (state)
						{

							// var-def for var1-create-attribute -- a constant
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// var-def for var2-create-attribute -- a constant
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = 0;  // break out of while-loop - end state
								// Fixed label yielded as the last item; it is not read from any
								// source node.
								current = "RoadOrStreet";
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

		private partial class seq128_seq_ : IEnumerable
		{
			/// <summary>
			/// Receives seq124's shared var2 node, the same object that every element built there
			/// gets.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives seq124's var6 node, the attribute paired with var2 in seq124's fourth
			/// element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq128_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator starting at state 1, so the sequence can be walked again
			/// from the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq128_seq_ closure;
				/// <summary>
				/// Starts at 1; 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq128_seq_ closure ) { this.closure = closure; }

				/// <summary>
				/// Sets state to 0, so the enumerator reports no further items after Reset instead
				/// of starting over.
				/// </summary>
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
			}
		}
	}
}
