/*
 * Builds three parallel chains of lazy enumerators, each a small state machine, that walk an
 * income tax return XML tree and produce values drawn from its ScheduleCFL loss sections. In each
 * chain, the innermost filter takes the first node of a supplied sequence and yields its ITR3
 * children that have a ScheduleCFL child. The middle filter keeps those whose first ScheduleCFL
 * has a given section child: AdjTotBFLossInBFLA, CurrentAYloss or TotalLossCFSummary. The root
 * filter keeps those where that section's first LossSummaryDetail holds a LossFrmSpecBusCF
 * element. A matching seq_ class then yields three items for one ITR3 node: a supplied attribute,
 * a new attribute with value "n", and the LossFrmSpecBusCF text converted into a numeric string.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;


using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
using Altova;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		

		// Root filter: IMFEnumerable
		private partial class seq1572_filter : IEnumerable
		{
			// Enumerator: foreach is allowed
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs a state machine. State 1 opens the source, state 2 pulls and tests items,
				/// and state 3 releases the source and reports the end. State 0 means finished, so
				/// any later call returns false at once.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case change state and then continue into the next case
					// within the same call, so one MoveNext can open the source and also return
					// its first matching item.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// The source is the chain's middle filter over the same input
							// sequence, so each item arriving here already has a first ScheduleCFL
							// that contains AdjTotBFLossInBFLA.
							var2_filter = new seq1573_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							
							case 2:
							// Stays in state 2 so that the next call resumes pulling from the same
							// source.
							state = 2;
							
							// When the source is exhausted, the next loop pass enters state 3 to
							// release it before reporting the end.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Walks ScheduleCFL, AdjTotBFLossInBFLA, LossSummaryDetail and
							// LossFrmSpecBusCF, taking only the first element at each of the first
							// three steps. If no LossFrmSpecBusCF is found, the break leaves the
							// switch and the loop pulls the next item without returning. A
							// LossFrmSpecBusCF under a later ScheduleCFL or a later
							// LossSummaryDetail is never seen.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
							
							current = var2_filter.Current;
							// State is always 2 at this point, so pos is always incremented. After
							// the first accepted item Position is 1, after the second it is 2, and
							// so on.
							if (state != 0)
								pos++;
							return true;
							
							case 3:
							state = 0;
							// The source is released and its field set to null. Dispose performs
							// the same two steps on this field.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the source when the caller stops before the machine has reached
					// state 3.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		// Filter for input 'AdjTotBFLossInBFLA': ScheduleCFL
		private class seq1573_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is evaluated until enumeration. Each
			/// GetEnumerator call builds a fresh inner chain from this input.
			/// </summary>
			public seq1573_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator with its own state and position; the
				// enumerators share only this closure's input.
				return new Enumerator(this);
			}

			/// <summary>
			/// The input sequence, passed down unchanged to the innermost filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The last accepted item, returned by Current. It keeps its previous value after
				/// MoveNext returns false.
				/// </summary>
				object current;
				int pos;
				seq1573_filter closure;
				/// <summary>
				/// The source enumerator. It is created in state 1 and set to null once it is
				/// released.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the source.
				/// </summary>
				int state = 1;
				public Enumerator(seq1573_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Setting state to 0 does not rewind. Afterwards MoveNext returns false until
					// a new enumerator is obtained from GetEnumerator.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// The source is the innermost filter, which yields ITR3 nodes that
							// have a ScheduleCFL child.
							var2_filter = new seq1574_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							
							case 2:
							state = 2;
							
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Keeps an ITR3 node only when its first ScheduleCFL child has at
							// least one AdjTotBFLossInBFLA child. ScheduleCFL elements after the
							// first are not examined.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
							
							current = var2_filter.Current;
							if (state != 0)
								pos++;
							return true;
							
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
					// Releases the innermost filter if enumeration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		// Filter for input 'ScheduleCFL': AdjTotBFLossInBFLA
		private class seq1574_filter : IEnumerable
		{
			public seq1574_filter(IEnumerable var1_filter_elements_qname)
			{
				// Stores the sequence whose first node is the starting point of the whole chain.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IEnumerable var1_filter_elements_qname;

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1574_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children of the input's first node.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1574_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// Takes only the first node of the input sequence and lists its ITR3
							// children, which are in a namespace of their own. Any further nodes
							// in the input are ignored.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							
							case 2:
							state = 2;
							
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Keeps an ITR3 element only if it has a ScheduleCFL child in the
							// namespace shared by the schedule elements.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							
							current = var2_filter_elements_qname.Current;
							if (state != 0)
								pos++;
							return true;
							
							case 3:
							state = 0;
							// Releases the child enumeration once every ITR3 element has been
							// tested.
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
		/// A fixed three-item sequence for one ITR3 node. It yields the given attribute node, then
		/// a new attribute named by the given QName, then the converted AdjTotBFLossInBFLA loss
		/// value, in that order.
		/// </summary>
		private class seq1575_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			/// <summary>
			/// The node from which the ScheduleCFL path is walked in state 3.
			/// </summary>
			IMFNode var3_current;
			public seq1575_seq_(IMFNode var1_create_attribute_qname,QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1575_seq_ closure;
				/// <summary>
				/// Each state produces exactly one item, so the state number tells which item comes
				/// next.
				/// </summary>
				int state = 1;
				public Enumerator(seq1575_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// First item: the attribute node passed in, returned as it is.
							current = closure.var1_create_attribute_qname;
							if (state != 0)
								pos++;
							return true;
							
							case 2:
							state = 3;
							
							// Second item: a newly created attribute with the literal value "n"
							// under the supplied name. A new node is made on every enumeration.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							if (state != 0)
								pos++;
							return true;
							
							case 3:
							state = 0;
							
							// Third item: reads the text of the first LossFrmSpecBusCF under the
							// first ScheduleCFL, AdjTotBFLossInBFLA and LossSummaryDetail. It
							// parses the text as a decimal, reduces it to an integer, passes it
							// through an unsigned long and back to decimal, converts it to a
							// double, and formats the result as a string. For the text "2500", the
							// value stays 2500 through every step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							// State 0 is set before this point, so pos is incremented here without
							// the usual check. The next MoveNext returns false, which ends the
							// sequence after exactly three items.
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no source enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		// Root filter: IMFEnumerable
		private class seq1576_filter : IEnumerable
		{
			/// <summary>
			/// Root filter of the second chain, which tests the CurrentAYloss section instead of
			/// AdjTotBFLossInBFLA.
			/// </summary>
			public seq1576_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IEnumerable var1_filter_elements_qname;

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1576_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1576_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// The source is the CurrentAYloss middle filter, built from the same
							// input.
							var2_filter = new seq1577_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							
							case 2:
							state = 2;
							
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Accepts an item only if ScheduleCFL, CurrentAYloss,
							// LossSummaryDetail and LossFrmSpecBusCF exist along the first-element
							// path. Items that fail are skipped without returning.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
							
							current = var2_filter.Current;
							if (state != 0)
								pos++;
							return true;
							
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

		// Filter for input 'CurrentAYloss': ScheduleCFL
		private class seq1577_filter : IEnumerable
		{
			/// <summary>
			/// Middle filter of the second chain; it stores the input for the innermost filter.
			/// </summary>
			public seq1577_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IEnumerable var1_filter_elements_qname;

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1577_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1577_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// Pulls ITR3 nodes that already have a ScheduleCFL child.
							var2_filter = new seq1578_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							
							case 2:
							state = 2;
							
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Keeps a node only when its first ScheduleCFL holds a CurrentAYloss
							// child.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
							
							current = var2_filter.Current;
							if (state != 0)
								pos++;
							return true;
							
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
		// Filter for input 'ScheduleCFL': CurrentAYloss
		private class seq1578_filter : IEnumerable
		{
			/// <summary>
			/// Innermost filter of the second chain. Its behaviour matches the first chain's
			/// innermost filter.
			/// </summary>
			public seq1578_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IEnumerable var1_filter_elements_qname;

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1578_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1578_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// As in the first chain, only the first node of the input is searched
							// for ITR3 children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							
							case 2:
							state = 2;
							
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Filters out ITR3 elements that have no ScheduleCFL child.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							
							current = var2_filter_elements_qname.Current;
							if (state != 0)
								pos++;
							return true;
							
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
		/// Three-item sequence for the CurrentAYloss section, built the same way as the
		/// AdjTotBFLossInBFLA sequence.
		/// </summary>
		private class seq1579_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq1579_seq_(IMFNode var1_create_attribute_qname,QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1579_seq_ closure;
				int state = 1;
				public Enumerator(seq1579_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// First item: the supplied attribute node.
							current = closure.var1_create_attribute_qname;
							if (state != 0)
								pos++;
							return true;
							
							case 2:
							state = 3;
							
							// Second item: a new attribute with value "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							if (state != 0)
								pos++;
							return true;
							
							case 3:
							state = 0;
							
							// Third item: the CurrentAYloss LossFrmSpecBusCF text, passed through
							// the same decimal, integer, unsigned long, decimal and double
							// conversions and formatted as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							// Ends the sequence after this third item, because state is already 0.
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since no source enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		// Root filter: IMFEnumerable
		private class seq1580_filter : IEnumerable
		{
			/// <summary>
			/// Root filter of the third chain, which tests the TotalLossCFSummary section.
			/// </summary>
			public seq1580_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IEnumerable var1_filter_elements_qname;

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1580_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1580_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// The source is the TotalLossCFSummary middle filter.
							var2_filter = new seq1581_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							
							case 2:
							state = 2;
							
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Requires LossFrmSpecBusCF under the first TotalLossCFSummary and the
							// first LossSummaryDetail of the first ScheduleCFL.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
							
							current = var2_filter.Current;
							if (state != 0)
								pos++;
							return true;
							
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

		// Filter for input 'ScheduleCFL': TotalLossCFSummary
		private class seq1581_filter : IEnumerable
		{
			/// <summary>
			/// Middle filter of the third chain; it stores the input sequence to pass to the
			/// innermost filter.
			/// </summary>
			public seq1581_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IEnumerable var1_filter_elements_qname;

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1581_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1581_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// Only the input's first node is searched for ITR3 children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							
							case 2:
							state = 2;
							
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Rejects ITR3 elements that have no ScheduleCFL child.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							
							current = var2_filter_elements_qname.Current;
							if (state != 0)
								pos++;
							return true;
							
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
		/// Three-item sequence for the TotalLossCFSummary section.
		/// </summary>
		private class seq1582_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq1582_seq_(IMFNode var1_create_attribute_qname,QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			

			// Enumerator: foreach is allowed
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1582_seq_ closure;
				int state = 1;
				public Enumerator(seq1582_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							
							// First item: the supplied attribute node.
							current = closure.var1_create_attribute_qname;
							if (state != 0)
								pos++;
							return true;
							
							case 2:
							state = 3;
							
							// Second item: a new attribute with value "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							if (state != 0)
								pos++;
							return true;
							
							case 3:
							state = 0;
							
							// Third item: the TotalLossCFSummary LossFrmSpecBusCF text, converted
							// through decimal, integer, unsigned long, decimal and double before
							// being formatted as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since no source enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq1583_filter : IEnumerable
		{
			/// <summary>
			/// Stores the input sequence for later enumeration; nothing is read at construction.
			/// </summary>
			public seq1583_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Returns a new enumerator starting in state 1 that shares only this closure.
				return new Enumerator(this);
			}

			private IEnumerable var1_filter_elements_qname;

			// Enumerator: foreach is allowed
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1583_filter closure;
				/// <summary>
				/// Source enumerator field, set while the filter is being enumerated.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1583_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Setting state to 0 does not rewind; it resets the position counter only.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current => current;
			}
		}
	}
}
