/*
 * Lazy enumerables walk an XML node tree. Filter classes take the first node of their input, list
 * its ITR3 child elements and keep only those under which a given chain of ScheduleBFLA
 * descendants exists. Sequence classes yield three items in turn for one chosen node: a node
 * passed in, a new attribute named by a given QName with the value "n", and the text of a number
 * read from a four-level element path under that node. Each GetEnumerator returns a new
 * state-machine enumerator that keeps its enumerable as its closure, so one enumerable can be
 * walked more than once. Two filters run over another filter's output and add a deeper test:
 * seq1111 over seq1112 and seq1118 over seq1119.
 */
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	#region Mapping Declaration
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		#region Original Component: filter [filter]
		// This code corresponds to a filter component.
		partial class seq1109_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				#region Dispose Code
				/// <summary>
				/// Releases the source enumerator held in var2_filter_elements_qname and clears the
				/// field, so the enumerator no longer keeps the source alive after disposal.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: sequence [sequence]
		// This code corresponds to a sequence component.
		class seq1110_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item of the sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built for the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node that the path for the third item is read from; each step of that path
			/// starts at ScheduleBFLA under this node.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three inputs; nothing is read from the tree until an enumerator's
			/// MoveNext reaches the step that needs it.
			/// </summary>
			public seq1110_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A fresh enumerator starts at state 1 each time, so separate walks over this sequence
			/// do not share position or results.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine with states 1, 2 and 3, one per item, and 0 for finished; each call to
			/// MoveNext produces the item for the current state and moves to the next one.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item from the most recent successful MoveNext; it keeps that value after
				/// MoveNext returns false.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far: 1 after the first item, 3 after the last.
				/// </summary>
				int pos;
				seq1110_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item.
				/// </summary>
				int state = 1;

				public Enumerator(seq1110_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts items yielded, not items offered, so in the filters it skips rejected
				/// nodes.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Every case sets the next state before it returns, so each call yields exactly
				/// one item until all three are out.
				/// </summary>
				public bool MoveNext()
				{
					// The loop body runs at most once, because every case returns and any other
					// state falls through to the return false below.
					while (true)
					{
						switch (state)
						{
							// start
							case 1:
								// create-attribute
								state = 2;
								// The first item is the node from the constructor, yielded as it
								// is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// create-attribute
							case 2:
								// create-attribute
								state = 3;
								// The second item is a new attribute named by var2_create_qname
								// whose value is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							// create-attribute
							case 3:
								// end
								state = 0;
								// Reads ScheduleBFLA, then BusProfExclSpecProf, then IncBFLA, then
								// BFUnabsorbedDeprSetoff, taking only the first matching element
								// at each level. The node's text is parsed as a decimal and then
								// goes through integer, unsigned long, decimal and double
								// conversions before it becomes a string. For example, the text
								// 2500 holds the value 2500 at each step until DoubleToString
								// formats it.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						// Reached once state is 0, after the third item, so every later call also
						// returns false.
						return false;
					}
				}

				#endregion

				#region Dispose Code
				/// <summary>
				/// Holds no enumerator or other resource, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: filter [filter]
		// This code corresponds to a filter component.
		class seq1111_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; seq1112 uses only its first node.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1111_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State 1 builds the source enumerator, state 2 scans it and yields matching nodes,
			/// state 3 disposes the source and reports the end, and state 0 means finished.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1111_filter closure;
				/// <summary>
				/// Enumerator over the nodes already kept by seq1112, created on the first MoveNext
				/// and owned by this enumerator.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq1111_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
				/// Because state stays 2 after a match, the next call continues the inner while
				/// loop from the node after the one just yielded, instead of starting the scan
				/// again.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Wraps the same input in seq1112, so a node reaches this filter
								// only if it already has ScheduleBFLA/BusProfExclSpecProf.
								var2_filter = new seq1112_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Scans source nodes one by one and returns as soon as one passes;
								// nodes that fail are skipped and never counted in pos.
								while (var2_filter.MoveNext())
								{
									// Keeps the node only if
									// ScheduleBFLA/BusProfExclSpecProf/IncBFLA holds at least one
									// BFAllUs35Cl4Setoff element, following the first match at
									// each upper level. The same path is read by seq1113.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Source exhausted: the switch moves to state 3, which releases
								// the source in the same call.
								state = 3;
								break;
							case 3:
								state = 0;
								// The source is released as soon as the scan ends, so it is not
								// held until the caller disposes this enumerator.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached when MoveNext is called again after the end (state 0); it returns
					// false without touching the released source.
					return false;
				}

				#endregion

				#region Dispose Code
				/// <summary>
				/// Also covers a caller that stops before the end: the source is released here even
				/// if state 3 was never reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: filter [filter]
		// This code corresponds to a filter component.
		class seq1112_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first node is used, and its ITR3 children are the
			/// candidates.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1112_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1112_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children of the first input node, created on the first
				/// MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1112_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
								// Takes the first node of the input and lists its child elements
								// named ITR3 in the ITR3 namespace; any further input nodes are
								// ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps an ITR3 element only if its first ScheduleBFLA child
									// has at least one BusProfExclSpecProf child. For example,
									// with two ITR3 elements where only the second has that child,
									// the first call yields the second element and the next call
									// returns false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// No ITR3 children left; the next pass through the switch disposes
								// the enumerator and returns false.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the child enumerator once the scan is over and clears
								// the field, so the later Dispose call has no enumerator left to
								// release.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region Dispose Code
				/// <summary>
				/// Releases the child enumerator if enumeration was abandoned early; after a full
				/// scan the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: sequence [sequence]
		// This code corresponds to a sequence component.
		class seq1113_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1113_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1113_seq_ closure;
				int state = 1;

				public Enumerator(seq1113_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
				/// Same three-step sequence as seq1110; only the element read for the third item
				/// differs.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							// start
							case 1:
								// create-attribute
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// create-attribute
							case 2:
								// create-attribute
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							// create-attribute
							case 3:
								// end
								state = 0;
								// Reads ScheduleBFLA, then BusProfExclSpecProf, then IncBFLA, then
								// BFAllUs35Cl4Setoff, with the first match at each level. It then
								// applies the same decimal, integer, unsigned long, decimal,
								// double and string chain as seq1110. This is the element whose
								// presence seq1111 tests.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}
				}

				#endregion

				#region Dispose Code
				public void Dispose()
				{
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: filter [filter]
		// This code corresponds to a filter component.
		class seq1114_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first node is used.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1114_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1114_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1114_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
								// As in seq1112, the candidates are the ITR3 children of the first
								// input node only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Applies the same test as seq1112: the first ScheduleBFLA
									// child must contain a BusProfExclSpecProf element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))))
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
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region Dispose Code
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: sequence [sequence]
		// This code corresponds to a sequence component.
		class seq1115_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1115_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1115_seq_ closure;
				int state = 1;

				public Enumerator(seq1115_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
					while (true)
					{
						switch (state)
						{
							// start
							case 1:
								// create-attribute
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// create-attribute
							case 2:
								// create-attribute
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							// create-attribute
							case 3:
								// end
								state = 0;
								// Reads ScheduleBFLA, then BusProfExclSpecProf, then IncBFLA, then
								// IncOfCurYrAfterSetOffBFLosses, taking the first match at each
								// level. The text then passes through the same conversion chain as
								// in the other sequences before being yielded as a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}
				}

				#endregion

				#region Dispose Code
				public void Dispose()
				{
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: filter [filter]
		// This code corresponds to a filter component.
		class seq1116_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first node is used.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1116_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1116_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1116_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
								// Lists the ITR3 children of the first input node, as the other
								// ITR3 filters do.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps an ITR3 element only if its first ScheduleBFLA child
									// has at least one SpeculativeInc child, which is a different
									// branch from the BusProfExclSpecProf filters.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))))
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
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region Dispose Code
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: sequence [sequence]
		// This code corresponds to a sequence component.
		class seq1117_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1117_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1117_seq_ closure;
				int state = 1;

				public Enumerator(seq1117_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
					while (true)
					{
						switch (state)
						{
							// start
							case 1:
								// create-attribute
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// create-attribute
							case 2:
								// create-attribute
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							// create-attribute
							case 3:
								// end
								state = 0;
								// Reads from the SpeculativeInc branch: ScheduleBFLA, then
								// SpeculativeInc, then IncBFLA, then IncOfCurYrUndHeadFromCYLA,
								// with the first match at each level. The value is then converted
								// through decimal, integer, unsigned long, decimal and double to a
								// string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
						return false;
					}
				}

				#endregion

				#region Dispose Code
				public void Dispose()
				{
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: filter [filter]
		// This code corresponds to a filter component.
		class seq1118_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1118_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1118_filter closure;
				/// <summary>
				/// Enumerator over the nodes kept by seq1119, owned by this enumerator and released
				/// when the scan ends or on Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq1118_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
								// Wraps the same input in seq1119, so only ITR3 elements that
								// already have ScheduleBFLA/SpeculativeInc are tested here.
								var2_filter = new seq1119_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Keeps the node only if ScheduleBFLA/SpeculativeInc/IncBFLA
									// holds at least one BFlossPrevYrUndSameHeadSetoff element,
									// following the first match at each upper level.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))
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
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region Dispose Code
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: filter [filter]
		// This code corresponds to a filter component.
		class seq1119_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first node is used.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1119_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1119_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1119_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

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
								// Candidates are the ITR3 children of the first input node; the
								// rest of the input is ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Applies the same SpeculativeInc presence test as seq1116;
									// seq1118 builds its stricter test on top of this one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))))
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
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region Dispose Code
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		#endregion
		#region Original Component: sequence [sequence]
		// This code corresponds to a sequence component.
		partial class seq1120_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item, as in the other sequence classes.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute whose value is "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node that the element path is read from.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the inputs; the tree is read later, during enumeration.
			/// </summary>
			public seq1120_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so separate walks do not
			/// interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item from the most recent successful step.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, reported by Position.
				/// </summary>
				int pos;
				seq1120_seq_ closure;
				/// <summary>
				/// Starts at 1, the first of the sequence's steps.
				/// </summary>
				int state = 1;

				public Enumerator(seq1120_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator and IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns the number of items produced so far, not an index into the tree.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				#endregion
			}
		}
		#endregion
	}

	#endregion
}
