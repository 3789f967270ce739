/*
 * Builds, item by item and on demand, the node sequences for a table of co-owners. The seq599_join
 * enumerator first yields a "Co-Owner" attribute, a given node and a header element whose cells
 * come from seq600_seq_ through seq604_seq_. It then walks ITR3 elements (chosen by
 * seq605_filter), their first ScheduleHP child, each PropertyDetails and each CoOwners element,
 * and yields one row element per CoOwners element, with cells from seq606_join through
 * seq610_seq_. Every enumerator is a switch-based state machine: state 1 starts, state 0 ends, and
 * each sequence object holds only the values its enumerator reads through the closure field.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		partial class seq599_join : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IMFEnumerator Members
				/// <summary>
				/// Counts the items yielded so far, because pos is incremented just before every
				/// true return.
				/// </summary>
				public int Position { get { return pos; } }
				#endregion
				#region IEnumerator Members
				public object Current { get { return current; } }
				
				/// <summary>
				/// Resumes at the stored state and yields the three fixed leading items, then one
				/// item per CoOwners element through three nested loops. State 6 drives the ITR3
				/// loop, 8 the PropertyDetails loop and 10 the CoOwners loop, while 7, 9 and 11
				/// dispose a finished loop and step back out. For one ITR3 element with two
				/// PropertyDetails holding two and one CoOwners, it returns true six times (pos
				/// ends at 6), then false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
						case 1:
							{
								// Setting the next state before returning lets the following call
								// resume after this item.
								state = 2;

								// The first item is an attribute named by var1_create_qname whose
								// value is the boxed text "Co-Owner".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Core.Box("Co-Owner"));
								pos++;
								return true;
							}
							break;
						case 2:
							{
								state = 3;

								// The second item is the node held in the closure, passed through
								// unchanged.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							break;
						case 3:
							{
								state = 4;

								// The third item is the header element: its qname is
								// var3_create_qname and its children come from seq600_seq_, which
								// yields var4_create_element_qname and then four cells of the
								// qname var5_create_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq600_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
							break;
						case 4:
							{
								// When var11_filter_elements_qname is empty, the sequence stops
								// after the three leading items and no row is produced.
								state = 6;
								if (Core.Exists(closure.var11_filter_elements_qname))
								{
									// seq605_filter yields only those ITR3 children of the first
									// node in var11 that have a ScheduleHP child.
									var12_filter = new seq605_filter(closure.var11_filter_elements_qname).GetEnumerator();
									// The jump starts the outer loop in this same call, so the
									// call still yields a row or ends.
									goto case 6;
								}
								else
								{
									state = 0;
									return false;
								}
							}
							break;
						case 6:
							{
								// State 8 is stored before the jump, so after each row the middle
								// loop resumes at state 8 through state 11.
								state = 8;
								if (var12_filter.MoveNext())
								{
									// Only the first ScheduleHP child of the current ITR3 element
									// is used. seq605_filter has already made sure one exists, and
									// each of its PropertyDetails children is enumerated next.
									var13_filter_elements_qname = Core.FilterElements(Core.CreateQName("PropertyDetails", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var12_filter.Current))).GetEnumerator();
									goto case 8;
								}
								else
									goto case 7;
							}
							break;
						case 7:
							{
								// The outer loop is finished, so its enumerator is disposed and
								// nulled, and state 0 makes later calls return false.
								state = 0;
								// Dispose checks these fields as well, so nulling them here stops
								// a finished enumerator from being disposed a second time.
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
								return false;
							}
							break;
						case 8:
							{
								// State 10 is stored before the inner loop begins, so the yield at
								// state 10 resumes there.
								state = 10;
								if (var13_filter_elements_qname.MoveNext())
								{
									// The inner loop walks the CoOwners children of the current
									// PropertyDetails element.
									var14_filter_elements_qname = Core.FilterElements(Core.CreateQName("CoOwners", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current).GetEnumerator();
									goto case 10;
								}
								else
									goto case 9;
							}
							break;
						case 9:
							{
								// This PropertyDetails element has no more CoOwners, so control
								// returns to the outer loop to read the next ITR3 element.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
								goto case 6;
							}
							break;
						case 10:
							{
								// The state stays 10 so that each call yields at most one row from
								// the same CoOwners enumerator.
								state = 10;
								if (var14_filter_elements_qname.MoveNext())
								{

									// Each CoOwners element becomes one row element with the same
									// qname as the header (var3_create_qname). seq606_join fills
									// its cells from that element's children.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq606_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var15_create_qname, closure.var10_create_attribute_qname));
									pos++;
									return true;
								}
								else
									goto case 11;
							}
							break;
						case 11:
							{
								// The CoOwners of one PropertyDetails are done, so that enumerator
								// is disposed and the next PropertyDetails is tried.
								state = 8;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null;
								goto case 8;
							}
							break;
						default:
							break;
						}
					}
					// Reached only once state is 0, which is also the result after Reset.
					return false;
				}
				#endregion
				#region IDisposable Members
				/// <summary>
				/// Disposes the enumerators of any unfinished loops, from innermost to outermost,
				/// so an enumeration left part-way releases them. Each field is nulled afterwards.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Yields the five children of the header element: one node, then four cell elements that
		/// share one qname. Each cell holds the shared attribute var3, an attribute of its own and
		/// a literal label.
		/// </summary>
		class seq600_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// In order, these are the leading node, the cell qname, the attribute every cell
			/// shares and the four attributes that belong to single cells.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_element_qname; Altova.Types.QName var2_create_qname; Altova.Mapforce.IMFNode var3_create_attribute_qname; Altova.Mapforce.IMFNode var4_create_attribute_qname; Altova.Mapforce.IMFNode var5_create_attribute_qname; Altova.Mapforce.IMFNode var6_create_attribute_qname; Altova.Mapforce.IMFNode var7_create_attribute_qname;

			public seq600_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator that starts at state 1, so the sequence can be
			// walked more than once.
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// current stays null until the first MoveNext, and pos counts the items returned.
			/// </summary>
			object current; int pos;  seq600_seq_ closure;
			int state = 1;
			public Enumerator(seq600_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			/// <summary>
			/// State 0 stops the loop in MoveNext, so after Reset the enumerator yields nothing
			/// until a new one is made with GetEnumerator.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			/// <summary>
			/// Walks states 1 to 5, returning one item per call, so the sequence always has exactly
			/// five items before false.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							// The first child is the stored node, unchanged.
							current = closure.var1_create_element_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							// The first cell carries the shared attribute var3 and var4, and its
							// label comes from seq601_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq601_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 4;

							// The second cell pairs var3 with var5, and its label comes from
							// seq602_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq602_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						}
						break;
					case 4:
						{
							state = 5;

							// The third cell pairs var3 with var6, and its label comes from
							// seq603_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq603_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						}
						break;
					case 5:
						{
							// State 0 here makes this the last item, and the next call falls
							// straight through to false.
							state = 0;

							// The fourth cell pairs var3 with var7, and its label comes from
							// seq604_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq604_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the contents of the first header cell, in order: two attribute nodes, then its
		/// label text.
		/// </summary>
		class seq601_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq601_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq601_seq_ closure;
			int state = 1;
			public Enumerator(seq601_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 0;

							// The label is the same name that seq607_seq_ later looks up as a
							// child element to fill this column in each row.
							current = "NameCoOwner";
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the second header cell: two attribute nodes and then the label that seq608_seq_
		/// uses to read the matching value in each row.
		/// </summary>
		class seq602_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq602_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq602_seq_ closure;
			int state = 1;
			public Enumerator(seq602_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 0;

							// This string is the column label; it is written as text and not read
							// from any input.
							current = "PAN_CoOwner";
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the third header cell: two attribute nodes and then a label that matches the
		/// element name seq609_seq_ reads.
		/// </summary>
		class seq603_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq603_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq603_seq_ closure;
			int state = 1;
			public Enumerator(seq603_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 0;

							current = "PercentShareProperty";
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the fourth header cell: two attribute nodes and then a label that matches the
		/// element name seq610_seq_ reads.
		/// </summary>
		class seq604_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq604_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq604_seq_ closure;
			int state = 1;
			public Enumerator(seq604_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 0;

							current = "CoOwnersSNo";
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Filters the ITR3 children of the first node in the given sequence, keeping each one that
		/// has at least one ScheduleHP child.
		/// </summary>
		class seq605_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only its first item is used, and it is cast to IMFNode, so the first item must be a
			/// node.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq605_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq605_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;
			public Enumerator(seq605_filter closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							// The child enumerator is created lazily on the first MoveNext, not in
							// the constructor.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						break;
					case 2:
						{
							// The state stays 2, so each call continues scanning the same ITR3
							// enumerator.
							state = 2;
							if (var2_filter_elements_qname.MoveNext())
							{
								// An ITR3 element with no ScheduleHP child is skipped by jumping
								// straight back to scan the next one.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{

									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
									goto case 2;
							}
							else
								goto case 3;
						}
						break;
					case 3:
						{
							state = 0;
							// When the scan is finished, the child enumerator is released and
							// state 0 ends the sequence.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			/// <summary>
			/// Releases the child enumerator when enumeration stops early.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the cells of one row for a single CoOwners element held in var4_current. The name
		/// and serial-number cells are always present, while the PAN and percent-share cells appear
		/// only when the matching child element exists. A row therefore has two to four cells.
		/// </summary>
		class seq606_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1 is the cell element qname and var7 the qname of the attribute given the value
			/// "n". var3 is the attribute every name and PAN cell carries, and var2, var5, var6 and
			/// var8 are the attributes of their own columns.
			/// </summary>
			Altova.Types.QName var1_create_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname; Altova.Mapforce.IMFNode var3_create_attribute_qname; Altova.Mapforce.IMFNode var4_current; Altova.Mapforce.IMFNode var5_create_attribute_qname; Altova.Mapforce.IMFNode var6_create_attribute_qname; Altova.Types.QName var7_create_qname; Altova.Mapforce.IMFNode var8_create_attribute_qname;

			public seq606_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq606_join closure;
			int state = 1;
			public Enumerator(seq606_join closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							// The name cell is always emitted, and seq607_seq_ reads its text from
							// the NameCoOwner child.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq607_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
						break;
					case 2:
						{
							// State 5 is stored first, so the jump below and the next call both go
							// on to the percent-share check.
							state = 5;
							// The PAN cell is left out entirely, not left empty, when the CoOwners
							// element has no PAN_CoOwner child. Later cells are then shifted left.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PAN_CoOwner", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
							{

								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq608_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							else
								goto case 5;
						}
						break;
					case 5:
						{
							// State 8 is stored before the test, so the serial-number cell comes
							// next on either branch.
							state = 8;
							// The percent-share cell is emitted only when a PercentShareProperty
							// child is present, and seq609_seq_ reads its value.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PercentShareProperty", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
							{

								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq609_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								pos++;
								return true;
							}
							else
								goto case 8;
						}
						break;
					case 8:
						{
							state = 0;

							// The serial-number cell is always last, and it is emitted without
							// checking that CoOwnersSNo exists.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq610_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the name cell's contents: two attribute nodes, then the text of the first
		/// NameCoOwner child of the CoOwners element.
		/// </summary>
		class seq607_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname; Altova.Mapforce.IMFNode var3_current;

			public seq607_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq607_seq_ closure;
			int state = 1;
			public Enumerator(seq607_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 0;

							// Only the first NameCoOwner child is read, and its string value
							// becomes the cell text.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameCoOwner", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the PAN cell's contents: two attribute nodes, then the text of the first
		/// PAN_CoOwner child. seq606_join creates this only after checking that such a child
		/// exists.
		/// </summary>
		class seq608_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname; Altova.Mapforce.IMFNode var3_current;

			public seq608_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq608_seq_ closure;
			int state = 1;
			public Enumerator(seq608_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 0;

							// The text is copied as a string, with no numeric conversion.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PAN_CoOwner", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the percent-share cell's contents: one column attribute, a new attribute with the
		/// value "n", and the share value as text.
		/// </summary>
		class seq609_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Types.QName var2_create_qname; Altova.Mapforce.IMFNode var3_current;

			public seq609_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq609_seq_ closure;
			int state = 1;
			public Enumerator(seq609_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							// The attribute is made fresh on each enumeration from the qname and
							// the boxed text "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 0;

							// The element text is parsed as a double and written back with
							// DoubleToString, so the cell holds that function's formatting of the
							// number rather than the original text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PercentShareProperty", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		/// <summary>
		/// Yields the serial-number cell's contents: one column attribute, a new attribute with the
		/// value "n", and the serial number as text.
		/// </summary>
		class seq610_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Types.QName var2_create_qname; Altova.Mapforce.IMFNode var3_current;

			public seq610_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current; int pos;  seq610_seq_ closure;
			int state = 1;
			public Enumerator(seq610_seq_ closure)
			{
				this.closure = closure;
			}

			#region IEnumerator Members
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			#endregion
			#region IMFEnumerator Members
			public int Position { get { return pos; } }
			#endregion
			#region IEnumerator Members
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
					case 1:
						{
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						break;
					case 2:
						{
							state = 3;

							// This step builds the same "n" attribute as the percent-share cell,
							// using the qname passed in as var7_create_qname in seq606_join.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						break;
					case 3:
						{
							state = 0;

							// The text is parsed as a decimal and converted to an integer, long
							// and int, then back through long and decimal to a double, which
							// DoubleToString writes out. The value must therefore pass through the
							// int conversion, and "3" goes in as 3 at every step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.IntToLong(Altova.CoreTypes.LongToInt(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CoOwnersSNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
						break;
					default:
						break;
					}
				}
				return false;
			}
			#endregion
			#region IDisposable Members
			public void Dispose()
			{
			}
			#endregion
		}
		}
		partial class seq611_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds thirteen values for seq611_join: four qnames, eight nodes named for
			/// create_element or create_attribute, and var13_current.
			/// </summary>
			Altova.Types.QName var1_create_qname; Altova.Mapforce.IMFNode var2_create_element_qname; Altova.Types.QName var3_create_qname; Altova.Types.QName var4_create_qname; Altova.Mapforce.IMFNode var5_create_attribute_qname; Altova.Mapforce.IMFNode var6_create_attribute_qname; Altova.Mapforce.IMFNode var7_create_attribute_qname; Altova.Mapforce.IMFNode var8_create_attribute_qname; Altova.Mapforce.IMFNode var9_create_attribute_qname; Altova.Mapforce.IMFNode var10_create_attribute_qname; Altova.Mapforce.IMFNode var11_create_attribute_qname; Altova.Mapforce.IMFNode var12_create_attribute_qname; Altova.Mapforce.IMFNode var13_current;
		}
	}
}
