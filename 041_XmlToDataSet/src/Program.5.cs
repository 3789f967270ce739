/*
 * Builds node sequences over XML input as hand-written state machines behind
 * System.Collections.IEnumerable, so no item is computed until MoveNext reaches it. The filter
 * classes that read their input directly take the first node of a supplied sequence, walk that
 * node's ITR2 child elements and yield only those whose ScheduleCYLA subtree contains a given
 * element. The other filters wrap one of these and narrow its output with a deeper existence test.
 * The *_seq_ classes each yield exactly three items: a stored attribute node, a new attribute with
 * the value "n", and a number read from a ScheduleCYLA leaf and turned back into a string. The
 * filters check for the same element paths that the *_seq_ classes later read.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
			
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		/// <summary>
		/// Fixed three-item sequence whose third item comes from the
		/// ScheduleCYLA/STCG/IncCYLA/IncOfCurYrAfterSetOff path under var3_current.
		/// </summary>
		private class seq956_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of every enumeration.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Context node that the third item's element path starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq956_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator, so separate passes over the same instance
			/// share only the three captured values and keep separate state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Walks states 1, 2 and 3, yielding one item per state, then stops in state 0.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position, so it reaches 3 after
				/// a full pass.
				/// </summary>
				private int pos;
				private seq956_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item, and 0 marks the end
				/// of the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq956_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 does not restart the sequence: any later MoveNext returns
				/// false at once, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call handles exactly one state and returns from inside the switch, so the
				/// while loop only decides between yielding and the final false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					// The stored attribute node is yielded as it is, without being rebuilt.
					case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					// A new attribute is built every time this state runs, named by the captured
					// QName and holding the boxed string "n".
					case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// Takes the first ScheduleCYLA child of the context node, then its first STCG,
					// IncCYLA and IncOfCurYrAfterSetOff children, reads the text, and passes it
					// through decimal, integer, unsigned long, decimal and double before
					// formatting it. For text 2500, the chain goes 2500m, 2500, 2500UL, 2500m,
					// 2500.0 and then back to a string.
					case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
					}
					}
					// Reached when state is 0, either after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing is released here because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq955_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields the ITR2 elements whose first ScheduleCYLA child has an STCG child,
				/// reading them through an inner enumerator held between calls.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					// State 1 runs only once. Its break goes back round the while loop, so the
					// same call then enters state 2 and can already yield.
					case 1:
						state = 2;
						// Only the first node of the input sequence is used, and its ITR2 child
						// elements are the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						// The inner enumerator is a field, so after a match is yielded the next
						// call resumes with the following ITR2 element instead of starting over.
						while(var2_filter_elements_qname.MoveNext())
						{
							// The test only asks whether at least one STCG element exists under
							// the first ScheduleCYLA child. Its content is not checked.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Only reached once every candidate has been examined. The break leads
						// straight into the cleanup state.
						state = 3;
						break;
					// Cleanup runs once, inside the call that returns false, so a full pass frees
					// the inner enumerator without needing Dispose.
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. After a full pass
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item layout as seq956_seq_, but the third item is read from the
		/// ScheduleCYLA/LTCG/IncCYLA/IncOfCurYrUnderThatHead path.
		/// </summary>
		private class seq958_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// All three arguments are only stored here. Nothing is read from var3_current until
			/// the third MoveNext.
			/// </summary>
			public seq958_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq958_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq958_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other enumerators, this ends the sequence rather than rewinding it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					// First item: the captured attribute node, returned without a copy being made
					// here.
					case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					// Second item: a fresh attribute with the value "n", built on each pass
					// through this state.
					case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// Every step uses the first match, so any later LTCG or IncCYLA siblings are
					// ignored. An IncOfCurYrUnderThatHead text of 75 goes through the decimal,
					// integer, unsigned and double steps and comes back as the formatted double
					// 75.
					case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
					}
					}
					return false;
				}

				/// <summary>
				/// Empty because the sequence is built from captured values, with no inner
				/// enumerator to free.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Passes through the ITR2 children of the input's first node whose first ScheduleCYLA
		/// child contains at least one LTCG element.
		/// </summary>
		private class seq957_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is ever used, as the parent of the candidate
			/// ITR2 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq957_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq957_filter closure;
				/// <summary>
				/// Holds the ITR2 children between calls. It is null before state 1 runs and after
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq957_filter closure)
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
				/// Moves from state 1 (open the candidates) to state 2 (scan and yield matches) to
				/// state 3 (release and finish), and stays in state 2 until the candidates run out.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					case 1:
						state = 2;
						// The enumerator is opened lazily on the first MoveNext, so creating this
						// enumerator does no XML work.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						// Each call continues the same inner enumeration, so every ITR2 element is
						// tested at most once per pass.
						while(var2_filter_elements_qname.MoveNext())
						{
							// Any ITR2 element without a ScheduleCYLA child, or whose first
							// ScheduleCYLA has no LTCG child, is skipped without being yielded.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								// The matching ITR2 element itself is yielded, not the LTCG node
								// found under it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// The break re-enters the loop, so the release in state 3 happens in this
						// same call.
						state = 3;
						break;
					case 3:
						state = 0;
						// Freed before returning false. Callers that read to the end therefore
						// leave nothing open, even without calling Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early free the inner enumerator. After cleanup the
				/// field is null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same LTCG test as seq957_filter. It is used as the inner source of seq959_filter.
		/// </summary>
		private class seq960_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq960_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq960_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq960_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					case 1:
						state = 2;
						// The ITR2 elements come from the first node of the captured sequence, and
						// later nodes in that sequence are not looked at.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						while(var2_filter_elements_qname.MoveNext())
						{
							// Yields only ITR2 elements whose first ScheduleCYLA child has at
							// least one LTCG child, which is the first stage of the test in
							// seq959_filter.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
		/// Three-item sequence whose number comes from ScheduleCYLA/LTCG/IncCYLA/HPlossCurYrSetoff,
		/// the same path that seq959_filter checks for.
		/// </summary>
		private class seq961_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq961_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq961_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq961_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Ends the sequence: after this call MoveNext yields nothing.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					// Yields the captured attribute node first.
					case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					// The boxed "n" is the value of the new attribute named by var2_create_qname.
					case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// Follows the first ScheduleCYLA, LTCG, IncCYLA and HPlossCurYrSetoff elements
					// under var3_current and re-renders the leaf text as a number. For example,
					// 4000 comes back as the formatted double 4000 after the integer and unsigned
					// long steps.
					case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
					}
					}
					return false;
				}

				/// <summary>
				/// Empty because no inner enumerator is opened.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Two-stage filter: takes what seq960_filter yields and keeps only the ITR2 elements that
		/// also have an HPlossCurYrSetoff element under ScheduleCYLA/LTCG/IncCYLA.
		/// </summary>
		private class seq959_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq959_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq959_filter closure;
				/// <summary>
				/// Enumerator over the output of seq960_filter, not over the raw input. Releasing
				/// it also releases the ITR2 enumerator that seq960_filter holds.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq959_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					case 1:
						state = 2;
						// Passes the same input sequence on to seq960_filter, so the LTCG test
						// runs before the deeper test below.
						var2_filter = new seq960_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						// Each item pulled here has already passed the LTCG test, so this loop
						// only adds the IncCYLA and HPlossCurYrSetoff part.
						while(var2_filter.MoveNext())
						{
							// Each step takes the first match, so an HPlossCurYrSetoff under a
							// second IncCYLA or LTCG sibling does not count.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
						break;
					case 3:
						state = 0;
						// Disposing the wrapped enumerator lets seq960_filter release its own
						// inner enumerator as well.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the whole chain of inner enumerators.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same LTCG existence filter over ITR2 elements. It serves as the first stage of
		/// seq962_filter.
		/// </summary>
		private class seq963_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq963_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq963_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq963_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					case 1:
						state = 2;
						// Opens the ITR2 children of the first input node. This happens only on
						// the first MoveNext.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						while(var2_filter_elements_qname.MoveNext())
						{
							// Keeps an ITR2 element when its first ScheduleCYLA child has any LTCG
							// child. Elements that fail are skipped.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
						// Frees the ITR2 enumerator in the call that reports the end.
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
		
		private partial class seq966_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is handed to the enumerator, which seq965_filter reads through.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the sequence only. No elements are read until enumeration starts.
			/// </summary>
			public seq966_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
		
		/// <summary>
		/// Three-item sequence whose number comes from ScheduleCYLA/LTCG/IncCYLA/BusLossSetoff,
		/// matching the test in seq962_filter.
		/// </summary>
		private class seq964_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq964_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq964_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq964_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the enumerator finished rather than at its start.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					// First item: the captured attribute node.
					case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					// Second item: a newly created attribute valued "n".
					case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// The leaf text is parsed as a decimal and narrowed to an integer before being
					// widened to a double and formatted. A BusLossSetoff text of 120 therefore
					// comes back as the formatted double 120.
					case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
					}
					}
					return false;
				}

				/// <summary>
				/// Empty because the only inputs are captured values.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Narrows the output of seq963_filter to the ITR2 elements that also have a BusLossSetoff
		/// element under ScheduleCYLA/LTCG/IncCYLA.
		/// </summary>
		private class seq962_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq962_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq962_filter closure;
				/// <summary>
				/// Enumerator over the already filtered seq963_filter output.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq962_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					case 1:
						state = 2;
						// The same input sequence goes to seq963_filter, which applies the LTCG
						// test first.
						var2_filter = new seq963_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						// Pulls one LTCG-qualified ITR2 element at a time, and stays in state 2
						// between yields.
						while(var2_filter.MoveNext())
						{
							// Only the first ScheduleCYLA, LTCG and IncCYLA at each level is
							// searched for BusLossSetoff.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
						break;
					case 3:
						state = 0;
						// Disposing here also lets seq963_filter free its own ITR2 enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release both layers of enumerators.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Narrows whatever seq966_filter yields to the elements that have an
		/// OthSrcLossNoRaceHorseSetoff element under ScheduleCYLA/LTCG/IncCYLA.
		/// </summary>
		private class seq965_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq965_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq965_filter closure;
				/// <summary>
				/// Enumerator over the output of seq966_filter, held between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq965_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0) 
					{
					switch(state)
					{
					case 1:
						state = 2;
						// Hands the original input sequence to seq966_filter and reads its results
						// instead of reading the input directly.
						var2_filter = new seq966_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						while(var2_filter.MoveNext())
						{
							// Yields an item only when the first ScheduleCYLA, then first LTCG,
							// then first IncCYLA under it contain at least one
							// OthSrcLossNoRaceHorseSetoff element.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
						break;
					case 3:
						state = 0;
						// Frees the wrapped enumerator once every item from seq966_filter has been
						// tested.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the wrapped seq966_filter enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
	}
}
