/*
 * Builds lazy sequences that pick out ITR6 elements holding depreciation data and turn one value
 * from each into a three-item attribute/value sequence. Each filter pair works in two stages. The
 * inner filter takes the first node of its input and yields the ITR6 children that own a
 * ScheduleDPM element. The outer filter keeps only those whose first ScheduleDPM has a first
 * PlantMachinery containing a Rate100 element. The seq_ classes yield a given attribute node, a
 * new attribute whose value is "n", and a number read from one DepreciationDetail field under that
 * path. Every enumerator is a state machine (1 set up, 2 scan or yield, 3 release, 0 finished),
 * and nothing is read until MoveNext is called.
 */
namespace XmlToDataSet {
	using System.Linq;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Collections.Generic;
	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
		
		#region Main mapping method
		private partial class seq1654_filter : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Runs the states in a loop, so setup and skipped candidates move on to the next
				/// step within one call. It returns true only after storing a kept ITR6 node in
				/// current and counting it in pos.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Wraps the same input in seq1655_filter, so this stage only sees
								// ITR6 elements that already have a ScheduleDPM child.
								var2_filter = (new seq1655_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the inner sequence runs dry, state 3 lets the loop release
								// it before reporting the end.
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps a node only if its first ScheduleDPM has a first
								// PlantMachinery with a Rate100 under it. A Rate100 under a second
								// ScheduleDPM or a second PlantMachinery is never seen.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									// pos counts yielded items only. After the first kept node
									// Position is 1, even if several candidates were skipped
									// before it.
									pos ++;
									return true;
								}
								// A rejected candidate just leaves the switch. State stays 2, so
								// the while loop pulls the next candidate in the same call.
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as the end is reached.
								// Nulling the field stops the finished enumerator from holding the
								// reference.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called in state 0, that is after the end or
					// after Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator, the same release
				/// that state 3 does.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner stage of a filter pair. From the first node of its input sequence, it yields the
		/// ITR6 child elements (ITR6 namespace) that contain at least one ScheduleDPM element
		/// (Corpmaster namespace).
		/// </summary>
		private class seq1655_filter : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				/// <summary>
				/// The owning filter object, through which the enumerator reads the captured input
				/// sequence.
				/// </summary>
				private MappingMapToExcel_file_6.seq1655_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is created in state 1 and kept across
				/// calls, so scanning resumes after the last yielded node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// 1 means not started, 2 scanning, 3 cleanup and 0 finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1655_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false at once
				/// instead of starting over. A fresh scan needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first node of the captured input is searched, and later
								// nodes in that sequence are ignored. The child list is fetched on
								// the first MoveNext, not in the constructor.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Existence test only, so a node with several ScheduleDPM children
								// is yielded once.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Same release as in Dispose, done eagerly once the children are
								// exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// Input sequence captured at construction. Each enumerator takes its first node in
			/// state 1, so the same filter can be enumerated more than once.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1655_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns an independent enumerator with its own state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Yields three items in order and then stops. The items are the attribute node passed in,
		/// a new attribute named by the passed QName with value "n", and the string form of the
		/// number in AdditionsGrThan180Days under
		/// ScheduleDPM/PlantMachinery/Rate100/DepreciationDetail of the passed node.
		/// </summary>
		private class seq1656_seq_ : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1656_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each produce one item, and 0 means all three have been
				/// returned.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1656_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The caller's attribute node is returned as it is, as the first
								// item.
								current = closure.var1_create_attribute_qname;
								pos ++;
								return true;
							case 2:
								state = 3;
								// The attribute is built whenever this state runs, so two
								// enumerations each create their own attribute node.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos ++;
								return true;
							case 3:
								state = 0;
								// Takes the text of the first node found at each level and parses
								// it as a decimal. It then passes the value through integer,
								// unsigned long, decimal and double conversions before formatting
								// it. For example, a field holding 1500.00 parses to 1500, stays
								// 1500 through each step, and comes out as the string form of the
								// double 1500. State is set to 0 first, so if a conversion throws,
								// a later MoveNext returns false instead of retrying.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos ++;
								return true;
						}
					}
					// Reached once all three items have been returned, or after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() { }
			}
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the ScheduleDPM path is resolved for the third item. At each level
			/// only the first matching element is used.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1656_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Outer stage paired with seq1658_filter. It keeps the ITR6 nodes whose first ScheduleDPM
		/// has a first PlantMachinery with a Rate100 child.
		/// </summary>
		private class seq1657_filter : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1657_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1657_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner stage has already dropped ITR6 nodes without a
								// ScheduleDPM, so the test below only checks the deeper levels.
								var2_filter = (new seq1658_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Rate100 must sit under the first PlantMachinery of the first
								// ScheduleDPM. Otherwise the candidate is skipped and the loop
								// continues in state 2.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos ++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Ends the sequence and releases the inner filter's enumerator in
								// the same step.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1657_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Inner stage for seq1657_filter. It yields the ITR6 children of the input's first node
		/// that own a ScheduleDPM element.
		/// </summary>
		private class seq1658_filter : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1658_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1658_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first node of the captured input is searched. The
								// lookup runs on the first MoveNext.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A node is yielded once however many ScheduleDPM children it has.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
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
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1658_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Three-item sequence built like seq1656_seq_, except that the number comes from
		/// RealizationTotalPeriod.
		/// </summary>
		private class seq1659_seq_ : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1659_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1659_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos ++;
								return true;
							case 2:
								state = 3;
								// A new attribute with value "n" is created on each enumeration.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos ++;
								return true;
							case 3:
								state = 0;
								// Same parse-and-convert chain as the other seq_ classes, applied
								// to RealizationTotalPeriod. A field holding 250 stays 250 at
								// every step and is returned as the string form of the double 250.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos ++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1659_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Outer stage paired with seq1661_filter. It applies the same
		/// ScheduleDPM/PlantMachinery/Rate100 existence test to each candidate.
		/// </summary>
		private class seq1660_filter : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1660_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1660_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Candidates come from seq1661_filter, so each has at least one
								// ScheduleDPM child.
								var2_filter = (new seq1661_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only first matches are followed at each level before Rate100 is
								// tested.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos ++;
									return true;
								}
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
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1660_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Inner stage for seq1660_filter. It selects the ITR6 children of the input's first node
		/// that contain a ScheduleDPM element.
		/// </summary>
		private class seq1661_filter : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1661_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1661_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first node of the captured input is searched.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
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
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1661_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Three-item sequence built like seq1656_seq_, except that the number comes from
		/// FullRateDeprAmt.
		/// </summary>
		private class seq1662_seq_ : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1662_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1662_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos ++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos ++;
								return true;
							case 3:
								state = 0;
								// Reads FullRateDeprAmt through the same path and conversion
								// chain. A field holding 1200.00 parses to 1200 and is returned as
								// the string form of the double 1200.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos ++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1662_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Outer stage paired with seq1664_filter, using the same Rate100 existence test.
		/// </summary>
		private class seq1663_filter : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1663_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1663_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter supplies ITR6 nodes that already own a
								// ScheduleDPM.
								var2_filter = (new seq1664_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Skipped candidates leave state at 2, so the loop keeps scanning
								// within the same call.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos ++;
									return true;
								}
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
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1663_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		/// <summary>
		/// Inner stage for seq1663_filter. It yields the ITR6 children of the input's first node
		/// that have a ScheduleDPM element.
		/// </summary>
		private class seq1664_filter : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1664_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1664_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first node of the captured input is searched, and the
								// lookup is deferred to the first MoveNext.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An existence test only, so duplicates of ScheduleDPM do not
								// repeat the node.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos ++;
									return true;
								}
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
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1664_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		
		private partial class seq1665_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item to hand back through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed as Position.
				/// </summary>
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1665_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext begins the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1665_seq_ closure) {
					this.closure = closure;
				}
			}
			/// <summary>
			/// Captured attribute node, held for the enumerator to read through closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three references, so no node is read until enumeration.
			/// </summary>
			public seq1665_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator over this object's captured values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
		}
		#endregion // Main mapping method
	}
	
}
