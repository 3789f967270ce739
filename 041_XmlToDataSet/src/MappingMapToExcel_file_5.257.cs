/*
 * Builds lazy XML node sequences that pull depreciation totals out of an ITR5 return. Each
 * *_filter class is an enumerable whose enumerator is a small state machine: it takes the first
 * node of its input, walks that node's ITR5 children and yields only those that have the required
 * ScheduleDEP content. The second-level filters wrap a first-level filter and also require a
 * PlantMachinerySummary under the first SummaryFromDeprSch. Each *_seq_ class yields exactly three
 * items for one ITR5 node: a supplied attribute node, a new attribute with value "n", and the
 * whole-number text of one DeprBlockTot…Percent element. Nothing is evaluated until MoveNext is
 * called.
 */
using System.Collections;
using System.Web;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3070_filter : System.Collections.IEnumerable 
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Same state machine as seq3073_filter's enumerator: each call runs until it finds
				/// the next ITR5 child with a ScheduleDEP element, or ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					// A break inside the switch leaves only the switch, not this loop, so states
					// that set up or skip an item fall straight through to the next state within
					// the same call.
					for (; state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of the closure's input sequence is searched, so
							// any further input nodes are ignored. The child enumerator is created
							// once here, and state 2 then drives it.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// When the ITR5 children run out, the loop goes on to state 3 in the
							// same call, which releases the enumerator and returns false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// The filter test: an ITR5 element is yielded only if it has at least
							// one ScheduleDEP child. Elements that fail fall to the break below
							// and the loop tests the next one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								// Position counts yielded items only, so after the first
								// successful MoveNext it is 1, whatever number of children were
								// skipped.
								++pos;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Setting state to 0 ends the outer loop for good, so every later
							// MoveNext returns false at once without touching the released
							// enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, that is, after
					// the sequence has ended.
					return false;
				}

				/// <summary>
				/// Releases the ITR5 child enumerator when iteration is abandoned before the end.
				/// The field is then cleared, as state 3 also does.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence for one ITR5 node. It yields the supplied attribute node, a
		/// new attribute named by the supplied QName with the value "n", and the 30 percent plant
		/// and machinery block total as text.
		/// </summary>
		private class seq3071_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR5 element from which the ScheduleDEP path to the total is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3071_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1. All of them read the same
			/// three captured values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3071_seq_ closure;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				/// <summary>
				/// State 1 yields the first item, 2 the second, 3 the third, and 0 means the
				/// sequence is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3071_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Each case sets the next state before it returns, so three calls yield the three
				/// items in order and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					for (;state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on every pass through this state, so two
							// enumerators over the same sequence yield distinct attribute objects.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Follows ScheduleDEP, SummaryFromDeprSch, PlantMachinerySummary and
							// DeprBlockTot30Percent, taking the first match at each step. The node
							// text is parsed as a decimal and made an integer, then passed through
							// unsigned long, decimal and double back to a string. An element
							// holding 250000 therefore yields the text 250000. The element is
							// looked up only when this third item is requested.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot30Percent","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					// Reached only once state is 0, after the third item.
					return false;
				}

				/// <summary>
				/// Holds no enumerator or other resource, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Second-level filter. It takes the ITR5 elements that seq3073_filter yields for the same
		/// input and keeps only those whose first ScheduleDEP has a first SummaryFromDeprSch with a
		/// PlantMachinerySummary child.
		/// </summary>
		private class seq3072_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3072_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3072_filter closure;
				/// <summary>
				/// Enumerator of the inner seq3073_filter. It is created in state 1 and released in
				/// state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3072_filter closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (; state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter gets the same input sequence, so the ScheduleDEP
							// check runs first and this enumerator adds the deeper check on each
							// element the inner filter passes.
							var2_filter = new seq3073_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Only the first ScheduleDEP and the first SummaryFromDeprSch are
							// examined. A PlantMachinerySummary under a later sibling does not
							// make the element pass.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Releasing the inner enumerator also ends its own iteration. After
							// this, state 0 makes further MoveNext calls return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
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
		/// First-level filter paired with seq3072_filter. It yields each ITR5 child of the first
		/// input node that has at least one ScheduleDEP child.
		/// </summary>
		private class seq3073_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3073_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3073_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children of the first input node. It is null before
				/// state 1 runs and after state 3.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3073_filter closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (; state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// An empty input sequence gives Core.First nothing to return, so what
							// happens then depends on Core.First and FilterElements.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Elements with no ScheduleDEP child are skipped without increasing
							// Position.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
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
		/// Three-item sequence like seq3071_seq_, but the third item is read from
		/// DeprBlockTot40Percent.
		/// </summary>
		private class seq3074_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3074_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq3074_seq_ closure;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3074_seq_ closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (;state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							// Second item: a fresh attribute named by the captured QName, with
							// value "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Same lookup path and conversions as the 30 percent sequence, but
							// ending at DeprBlockTot40Percent. A value of 120000 comes out as the
							// text 120000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot40Percent","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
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
		/// Second-level filter built on seq3076_filter. It keeps ITR5 elements whose first
		/// ScheduleDEP and first SummaryFromDeprSch lead to a PlantMachinerySummary child.
		/// </summary>
		private class seq3075_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3075_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3075_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3075_filter closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (; state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter is created lazily, on the first MoveNext, not when
							// this enumerable is constructed.
							var2_filter = new seq3076_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Same three-step path check as in seq3072_filter. Elements that fail
							// are skipped and the next one is fetched in the same call.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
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
		/// First-level filter feeding seq3075_filter. It yields ITR5 children of the first input
		/// node that contain ScheduleDEP.
		/// </summary>
		private class seq3076_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3076_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3076_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3076_filter closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (; state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Builds the ITR5 child enumeration once per enumerator. A second
							// GetEnumerator call on this enumerable searches the input again.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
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
		/// Three-item sequence like seq3071_seq_, but the third item is taken from
		/// DeprBlockTot50Percent.
		/// </summary>
		private class seq3077_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3077_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq3077_seq_ closure;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3077_seq_ closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (;state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Reads DeprBlockTot50Percent by the same path and conversion chain,
							// giving whole-number text. For example 75000 becomes 75000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot50Percent","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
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
		/// Second-level filter built on seq3079_filter. It applies the same PlantMachinerySummary
		/// check as the other second-level filters.
		/// </summary>
		private class seq3078_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3078_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3078_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3078_filter closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (; state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter sees the same captured input, so both stages read
							// the first node of one sequence.
							var2_filter = new seq3079_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Yields the element itself, not the PlantMachinerySummary node, so
							// later steps navigate again from the ITR5 level.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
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
		/// First-level filter feeding seq3078_filter. Only ITR5 children of the first input node
		/// that have a ScheduleDEP child are yielded.
		/// </summary>
		private class seq3079_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3079_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3079_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3079_filter closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (; state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A single ScheduleDEP child is enough, whatever it contains.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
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
		/// Three-item sequence like seq3071_seq_, but the third item comes from
		/// DeprBlockTot60Percent.
		/// </summary>
		private class seq3080_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3080_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq3080_seq_ closure;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				private int state = 1;
				public Enumerator(seq3080_seq_ closure)
				{
					this.closure = closure;
				}
				public bool MoveNext()
				{
					for (;state != 0;)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Same path and conversion chain, ending at DeprBlockTot60Percent. A
							// stored 40000 yields the text 40000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot60Percent","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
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

		private partial class seq3081_filter : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Input sequence; only its first node is ever navigated by the first-level filters.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3081_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator that shares this instance's captured input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3081_filter closure;
				/// <summary>
				/// Inner filter enumerator, held between MoveNext calls so that iteration resumes
				/// where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public void Reset() { state = 0; pos = 0; }
				public int Position {get { return pos; }}  
				public object Current {get {return current;}}

				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the setup step.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3081_filter closure)
				{
					this.closure = closure;
				}
			}
		}
	}
}
