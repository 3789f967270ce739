/*
 * Builds lazily evaluated sequences over an XML document. Filter sequences keep ITR3 elements
 * whose ScheduleCYLA child holds certain descendants. Value sequences yield three items each: an
 * attribute node they were given, a new attribute with value "n", and a whole-number string read
 * from a fixed element path under a given node. Every enumerable stores its constructor arguments
 * and hands itself to a fresh Enumerator as its closure, and each Enumerator is a state machine
 * driven by an int state: 1 before the first call, 2 while producing, 3 for cleanup in filters,
 * and 0 when done. seq945_filter and seq948_filter run on top of seq946_filter and seq949_filter,
 * adding one more existence test to items the inner filter already passed.
 */
using System.Xml.Schema;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq942_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call advances one step: state 1 yields the stored attribute node, state 2 a
				/// newly created attribute, and state 3 the converted number; after that, state 0
				/// makes every later call return false. Position counts the items returned so far,
				/// so after the third item it is 3.
				/// </summary>
				public bool MoveNext() 
				{ 
					// Every case returns, so each call makes exactly one pass through the switch
					// while the sequence is unfinished.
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
								// Creates a fresh attribute each time this step is reached, named
								// by the stored QName and holding the boxed string "n" as its
								// value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++;
								return true; 
							case 3: 
								state = 0; 
								// Walks ScheduleCYLA, HP, IncCYLA and IncOfCurYrAfterSetOff from
								// var3_current, taking the first match at each level, then reads
								// that node's text and parses it as a decimal. The value passes
								// through integer and unsigned long conversions before it becomes
								// a double and then a string, so only a whole number is emitted.
								// For example, the text "1200" yields the double 1200 in string
								// form.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++;
								return true; 
						} 
					} 
					// Reached only when state is already 0, that is, after the third item has been
					// produced.
					return false; 
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Filter sequence: from the first item of the source sequence it selects ITR3 child
		/// elements. It yields, in document order, only those whose first ScheduleCYLA child
		/// contains at least one BusProfExclSpecProf element.
		/// </summary>
		private class seq943_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, as the parent under which ITR3
			/// elements are sought.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq943_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call creates a new enumerator with its own state, so several passes over the
			/// same filter don't interfere with each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq943_filter closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Setting state to 0 puts the enumerator into its finished state, so MoveNext
				/// after Reset returns false without scanning again; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far. It is incremented before each true return, so
				/// after the first item it reads 1.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// The last item yielded; meaningful only after MoveNext has returned true.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
	
				/// <summary>
				/// Step 1 opens the inner enumerator over ITR3 elements and breaks back into the
				/// loop. Step 2 resumes that enumerator and returns on the first element that
				/// passes the test. When it runs out, step 3 disposes it and reports the end.
				/// Because the inner enumerator lives in a field, the next call continues from the
				/// element after the one last returned. Example: with three ITR3 elements where
				/// only the second and third qualify, the calls return true, true, false.
				/// </summary>
				public bool MoveNext() 
				{ 
					// The break statements in cases 1 and 2 change state and fall back to this
					// loop, so a single call can move from setup to scanning to cleanup without
					// returning.
					while (state != 0) 
					{ 
						switch (state) 
						{ 
							case 1: 
								state = 2; 
								// Built on the first MoveNext rather than in the constructor, so
								// no document work happens until enumeration begins.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Resumes where the previous call stopped. Elements that fail the
								// test are skipped inside this loop without returning.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists is true when the first ScheduleCYLA child of the
									// candidate holds at least one BusProfExclSpecProf element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current; 
										pos++;
										return true; 
									}
								} 
								// The inner sequence is exhausted; state 3 releases it on the next
								// turn of the loop, within this same call.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as the scan ends, so a
								// filter that is read to its end frees it without an explicit
								// Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false; 
						} 
					} 
					// Reached only when MoveNext is called again after the filter has finished,
					// because state is then 0.
					return false; 
				}
				
				/// <summary>
				/// Needed when the caller stops before the end, because cleanup in state 3 runs
				/// only after a complete scan. Nulling the field keeps a later call from passing
				/// the same enumerator again.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
	
				/// <summary>
				/// Inner enumerator over ITR3 elements, owned by this enumerator. It is null before
				/// the first MoveNext and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private seq943_filter closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs setup; 0 means finished.
				/// </summary>
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Value sequence that yields, in order, the stored attribute node, a new attribute with
		/// value "n", and the IncOfCurYrUnderThatHead number found under
		/// ScheduleCYLA/BusProfExclSpecProf/IncCYLA of var3_current.
		/// </summary>
		private class seq944_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCYLA path for the third item is resolved.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq944_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq944_seq_ closure)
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
	
				/// <summary>
				/// Follows the same three-step pattern as the other value enumerators; only the
				/// last element name in the path differs. Nothing is precomputed: both the
				/// attribute and the number are built when their step is reached.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++;
								return true; 
							case 3: 
								state = 0; 
								// The number is read only when the third item is requested, so a
								// caller that stops after two items never touches this path.
								// Example: the node text "350.0" parses to 350 and is emitted as
								// the string form of the double 350.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++;
								return true; 
						} 
					} 
					return false; 
				}
				
				/// <summary>
				/// Empty because this enumerator opens no inner enumerator; it only reads its
				/// closure.
				/// </summary>
				public void Dispose()
				{
				}
				
				private MappingMapToExcel_file_3.seq944_seq_ closure;
				/// <summary>
				/// There is no cleanup state here: 3 is the last producing step, after which state
				/// becomes 0.
				/// </summary>
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Two-stage filter: it runs seq946_filter over the same source and keeps only the ITR3
		/// elements that also hold HPlossCurYrSetoff under
		/// ScheduleCYLA/BusProfExclSpecProf/IncCYLA.
		/// </summary>
		private class seq945_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq945_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq945_filter closure)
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
								state = 2; 
								// The inner filter already requires a BusProfExclSpecProf under
								// ScheduleCYLA, so this stage only adds the deeper check.
								var2_filter = new MappingMapToExcel_file_3.seq946_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Pulls candidates from the inner filter one at a time. The inner
								// filter runs its own cleanup when it reports its end.
								while (var2_filter.MoveNext())
								{
									// Follows the first match at each level down to IncCYLA, then
									// tests for any HPlossCurYrSetoff child. This is the same path
									// from which seq947_seq_ reads its number.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current; 
										pos++;
										return true; 
									}
								} 
								// The inner filter has no more candidates; cleanup follows on the
								// next turn of the loop.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner filter's enumerator once it has been read to
								// its end.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false; 
						} 
					} 
					return false; 
				}
				
				/// <summary>
				/// Releases the inner filter's enumerator when the caller abandons this one before
				/// the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
	
				/// <summary>
				/// Enumerator over a seq946_filter. It is null until the first MoveNext and after
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private seq945_filter closure;
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Makes the same selection as seq943_filter and serves as the inner stage of
		/// seq945_filter: ITR3 elements under the first source item whose ScheduleCYLA holds a
		/// BusProfExclSpecProf.
		/// </summary>
		private class seq946_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq946_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq946_filter closure)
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
								state = 2; 
								// Only the first item of the source is searched; any further items
								// in it are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Candidates whose first ScheduleCYLA has no
									// BusProfExclSpecProf are dropped here, so seq945_filter never
									// sees them.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
	
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private seq946_filter closure;
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Value sequence for HPlossCurYrSetoff. After the stored attribute and the "n" attribute,
		/// it yields that element's whole-number text from ScheduleCYLA/BusProfExclSpecProf/IncCYLA
		/// under var3_current.
		/// </summary>
		private class seq947_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq947_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq947_seq_ closure)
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
								state = 2; 
								current = closure.var1_create_attribute_qname; 
								pos++;
								return true; 
							case 2: 
								state = 3; 
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++;
								return true; 
							case 3: 
								state = 0; 
								// The element path matches the existence test in seq945_filter.
								// The conversions through integer and unsigned long leave a whole
								// number before it is formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++;
								return true; 
						} 
					} 
					return false; 
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				private MappingMapToExcel_file_3.seq947_seq_ closure;
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Two-stage filter like seq945_filter, with seq949_filter as its inner stage. The added
		/// test is for OthSrcLossNoRaceHorseSetoff under ScheduleCYLA/BusProfExclSpecProf/IncCYLA.
		/// </summary>
		private class seq948_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq948_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq948_filter closure)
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
								state = 2; 
								// A new inner filter is created for each enumerator, so two
								// enumerations of this sequence scan the document independently.
								var2_filter = new MappingMapToExcel_file_3.seq949_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the last element name differs from the test in
									// seq945_filter; this is the path that seq950_seq_ reads.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
	
				private System.Collections.IEnumerator var2_filter;
				
				private seq948_filter closure;
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Inner stage for seq948_filter, making the same ITR3 and BusProfExclSpecProf selection as
		/// seq943_filter.
		/// </summary>
		private class seq949_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq949_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq949_filter closure)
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
								state = 2; 
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Tests only the first ScheduleCYLA child; a second
									// ScheduleCYLA under the same ITR3 element is not consulted.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
	
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private seq949_filter closure;
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Value sequence that reads OthSrcLossNoRaceHorseSetoff from
		/// ScheduleCYLA/BusProfExclSpecProf/IncCYLA under var3_current. That number is preceded by
		/// the stored attribute and a new "n" attribute.
		/// </summary>
		private class seq950_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq950_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq950_seq_ closure)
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
								state = 2; 
								current = closure.var1_create_attribute_qname; 
								pos++;
								return true; 
							case 2: 
								state = 3; 
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++;
								return true; 
							case 3: 
								state = 0; 
								// Uses the same conversion chain as the other value steps. Each
								// element step takes only the first match, so repeated elements
								// further down are ignored.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++;
								return true; 
						} 
					} 
					return false; 
				}
				
				public void Dispose()
				{
				}
				
				private MappingMapToExcel_file_3.seq950_seq_ closure;
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Makes the same selection as seq943_filter and seq946_filter, in a separate class with
		/// its own enumerator and state.
		/// </summary>
		private class seq951_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq951_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq951_filter closure)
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
								state = 2; 
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR3 element passes only if this test succeeds; the
									// filter yields the element itself, not the descendant it
									// found.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
	
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private seq951_filter closure;
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		/// <summary>
		/// Value sequence for IncOfCurYrAfterSetOff under BusProfExclSpecProf. By contrast,
		/// seq942_seq_ reads the same element name under HP.
		/// </summary>
		private class seq952_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq952_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq952_seq_ closure)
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
								state = 2; 
								current = closure.var1_create_attribute_qname; 
								pos++;
								return true; 
							case 2: 
								state = 3; 
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++;
								return true; 
							case 3: 
								state = 0; 
								// Same chain as in seq942_seq_, except that the third step of the
								// path is BusProfExclSpecProf instead of HP.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++;
								return true; 
						} 
					} 
					return false; 
				}
				
				/// <summary>
				/// Nothing to dispose: the enumerator only reads fields of its closure.
				/// </summary>
				public void Dispose()
				{
				}
				
				private MappingMapToExcel_file_3.seq952_seq_ closure;
				private int state = 1;
				
				private object current;
				private int pos;
			}
		}
		
		private partial class seq953_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
