/*
 * Builds lazy sequences over an ITR5 return document. Filter chains narrow the ITR5 child elements
 * of the first input node. The innermost stage keeps those with a ScheduleBFLA child. The middle
 * stage keeps those whose first ScheduleBFLA has a SpeculationIncome child. A three-stage outer
 * filter also requires a given leaf under IncBFLA. seq1067, seq1071 and seq1075 each yield a
 * three-item row: a supplied node, a new attribute holding "n", and a leaf amount reached through
 * ScheduleBFLA, SpeculationIncome and IncBFLA, converted to text. Every enumerator starts at state
 * 1, ends at state 0, and counts only the items it yields in pos.
 */
using Altova.Mapforce;
using System;
using Altova.Functions;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1067_seq_: System.Collections.IEnumerable
		{
			#region Enumerator

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				/// <summary>
				/// Nothing to release: this MoveNext opens no inner enumerator, and all three items
				/// come straight from the closure's captured values.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields exactly three items, one per call. State 1 gives the supplied node, state
				/// 2 a new attribute and state 3 the converted amount. State 0 skips the loop, so
				/// every later call returns false. Each case returns, so the while loop only
				/// dispatches and never runs twice in one call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// The captured node is yielded as given, with no null check here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								// A new attribute is built each time an enumeration reaches this
								// step. Its name is the captured QName and its value is the
								// literal "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Takes the first BFlossPrevYrUndSameHeadSetoff under the first
								// IncBFLA, the first SpeculationIncome and the first ScheduleBFLA
								// of the captured node, and reads its text. The text is parsed as
								// a decimal, then passed through integer, unsigned 64-bit, decimal
								// and double. For "2500" every step holds 2500, and the result is
								// the string form of the double 2500. Later siblings at any level
								// are ignored. The path is not tested for existence at this step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					// Reached when MoveNext is entered with state already 0, for example after the
					// third item.
					return false;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Outer stage of a three-stage filter. It passes on only those ITR5 elements from
		/// seq1069_filter whose first ScheduleBFLA, SpeculationIncome and IncBFLA path holds a
		/// BFUnabsorbedDeprSetoff element. It only stores its input; all work happens lazily in the
		/// enumerator.
		/// </summary>
		private class seq1068_filter: System.Collections.IEnumerable
		{
			#region Closure variables

			/// <summary>
			/// Input sequence, handed unchanged down to seq1069_filter and then seq1070_filter,
			/// where only its first item becomes the search root.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion

			#region Constructor

			public seq1068_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region GetEnumerator

			/// <summary>
			/// Each call returns an independent enumerator starting at state 1. Every walk
			/// therefore rebuilds the inner chain and reads the document again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1068_filter.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				/// <summary>
				/// Releases the inner enumerator when the caller stops early. After a normal end,
				/// case 3 has already disposed it and nulled the field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Pulls from the seq1069_filter enumerator until one node passes the test or the
				/// inner sequence runs out. Example: the inner chain yields three ITR5 nodes, and
				/// only the second has BFUnabsorbedDeprSetoff. The first call skips node one and
				/// returns node two. The second call skips node three, disposes the inner
				/// enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// The inner enumerator is created on the first MoveNext rather
								// than in GetEnumerator, so no document is read until the caller
								// pulls.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq1069_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								// Keeping state at 2 makes the next call resume on the same inner
								// enumerator instead of building a new one.
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the first match is taken at each level, so a second
								// ScheduleBFLA, SpeculationIncome or IncBFLA is never looked at. A
								// node is rejected when that first path has no
								// BFUnabsorbedDeprSetoff child. On rejection, control jumps back
								// to case 2 within the same call, so skipped nodes never reach the
								// caller or Position.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
								   goto case 2;

								// The accepted ITR5 node itself is yielded, not the leaf that
								// proved the match.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								// Setting state 0 before returning makes later calls stop at the
								// while check, so the nulled field is never used again.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}

					// Only hit when MoveNext starts with state 0, after the sequence has ended.
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Case to run next: 1 before the first call, 2 while pulling, 3 for cleanup, 0
				/// once finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Last yielded node. Ending the sequence does not clear it.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Number of accepted nodes. Rejected ones are never counted.
				/// </summary>
				private int pos = 0;

				#endregion

				/// <summary>
				/// Count of items handed out so far. For example, it is 1 after the first accepted
				/// node.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				/// <summary>
				/// Owning sequence, read for its captured input when the inner chain is built in
				/// case 1.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_5.seq1068_filter closure;
				/// <summary>
				/// Inner seq1069_filter enumerator. It is null before the first MoveNext, and again
				/// after the end or after Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1068_filter closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Middle stage. Of the ITR5 elements yielded by seq1070_filter, it keeps those whose first
		/// ScheduleBFLA child has at least one SpeculationIncome child.
		/// </summary>
		private class seq1069_filter: System.Collections.IEnumerable
		{
			#region Closure variables

			/// <summary>
			/// Forwarded to seq1070_filter as is; this stage never reads it directly.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion

			#region Constructor

			public seq1069_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region GetEnumerator

			/// <summary>
			/// Every call gives a fresh enumerator with its own state, sharing only the captured
			/// input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1069_filter.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				/// <summary>
				/// Frees the seq1070_filter enumerator if enumeration is abandoned before case 3
				/// has run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Same pull-and-test loop as the outer stage, one level shallower. If
				/// seq1070_filter yields nodes A and B and only B's first ScheduleBFLA has
				/// SpeculationIncome, the first call returns B. The next call finds the inner
				/// sequence empty and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// Built lazily on the first pull, so creating this enumerator
								// costs nothing.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq1070_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Checks only the first ScheduleBFLA. A node whose later
								// ScheduleBFLA holds SpeculationIncome is still rejected.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
								   goto case 2;

								// The ITR5 node passes through unchanged for the next stage to
								// test.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								// Cleanup runs once. State 0 keeps later calls away from the
								// released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Starts at 1, so the first MoveNext builds the inner enumerator.
				/// </summary>
				private int state = 1;
				private object current = null;
				private int pos = 0;

				#endregion

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				/// <summary>
				/// Source of the captured input for the seq1070_filter built in case 1.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_5.seq1069_filter closure;
				/// <summary>
				/// Inner enumerator from seq1070_filter. It is non-null only between the first pull
				/// and the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1069_filter closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Innermost stage and the only one that touches the input. It takes the first item of the
		/// captured sequence as a node, lists its ITR5 child elements, and keeps those that have at
		/// least one ScheduleBFLA child.
		/// </summary>
		private class seq1070_filter: System.Collections.IEnumerable
		{
			#region Closure variables

			/// <summary>
			/// Sequence whose first item is the root node searched for ITR5 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion

			#region Constructor

			public seq1070_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region GetEnumerator

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1070_filter.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				public void Dispose()
				{
					// Disposes the child-element enumerator from Core.FilterElements when the
					// caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Walks the ITR5 children of the root and returns each one that has a ScheduleBFLA
				/// child. With children ITR5(no schedule), ITR5(schedule), the first call returns
				/// the second child, and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// Only the first item of the input is used; further items are
								// ignored. The result of Core.First is cast to IMFNode, so a first
								// item of another type makes the cast throw here, on the first
								// MoveNext.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								// State stays 2 while children remain, so each call continues
								// where the last stopped.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Any ScheduleBFLA child is enough; its contents are left to the
								// outer stages.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								   goto case 2;

								// Yields the ITR5 element, not its ScheduleBFLA child.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						case 3:
							{
								// Finishes once the child elements are exhausted, releasing their
								// enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// 1 means the child list has not been requested yet.
				/// </summary>
				private int state = 1;
				private object current = null;
				private int pos = 0;

				#endregion

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				private XmlToDataSet.MappingMapToExcel_file_5.seq1070_filter closure;
				/// <summary>
				/// Enumerator over ITR5 child elements of the root. It is created in case 1 and
				/// released in case 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1070_filter closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}

		/// <summary>
		/// Three-item row for the BFUnabsorbedDeprSetoff amount. It is built from values fixed at
		/// construction and walked the same way as seq1067.
		/// </summary>
		private class seq1071_seq_: System.Collections.IEnumerable
		{
			#region Closure variables

			/// <summary>
			/// Node yielded first, exactly as supplied.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created on the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleBFLA path supplies the amount on the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			#endregion

			#region Constructor

			public seq1071_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region GetEnumerator

			/// <summary>
			/// A new enumerator per call. Each yields a new attribute object, while the first item
			/// is the same captured node every time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1071_seq_.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				/// <summary>
				/// Holds only the closure, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Three calls return true and the fourth returns false. Position reads 1, 2 and 3
				/// after the successive items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								// Attribute value is the literal "n"; only its name varies with
								// the captured QName.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Reads the first BFUnabsorbedDeprSetoff along the first
								// ScheduleBFLA, SpeculationIncome and IncBFLA path and converts
								// its text. The conversions run only when this third step is
								// reached, so a parse error surfaces on the third MoveNext, not
								// earlier. For text "0", each step keeps 0 and the item is the
								// string form of the double 0. A negative amount has no unsigned
								// form, so its outcome rests on DecimalToULong.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#endregion

				/// <summary>
				/// 1 selects the node step first; 0 ends the row.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the last of the three items, even after the end.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Raised once per item, so it reaches 3 at most.
				/// </summary>
				private int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				/// <summary>
				/// Source of the three captured values read by each step.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_5.seq1071_seq_ closure;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1071_seq_ closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Outer stage of the chain for BFAllUs35Cl4Setoff. It passes on ITR5 elements from
		/// seq1072's inner chain whose first ScheduleBFLA, SpeculationIncome and IncBFLA path
		/// contains that element.
		/// </summary>
		private class seq1072_filter: System.Collections.IEnumerable
		{
			#region Closure variables

			/// <summary>
			/// Handed down unchanged to seq1073_filter and then seq1074_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion

			#region Constructor

			public seq1072_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region GetEnumerator

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1072_filter.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				/// <summary>
				/// Releases the seq1073_filter enumerator if the caller quits before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Loops within one call past rejected nodes and returns only matches. Position
				/// counts matches alone: three inputs with one match leave it at 1.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// Chain built on first demand, so GetEnumerator itself touches no
								// document.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq1073_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Rejects a node when the first path lacks a BFAllUs35Cl4Setoff
								// child. Other branches at each level are not searched.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
								   goto case 2;

								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								// State 0 first, so the loop guard stops any later call before it
								// reaches the released field.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;
				private object current = null;
				private int pos = 0;

				#endregion

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				private XmlToDataSet.MappingMapToExcel_file_5.seq1072_filter closure;
				/// <summary>
				/// Inner seq1073_filter enumerator. It is null outside the active walk.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1072_filter closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Middle stage of the BFAllUs35Cl4Setoff chain. It keeps ITR5 elements from seq1074_filter
		/// whose first ScheduleBFLA contains SpeculationIncome.
		/// </summary>
		private class seq1073_filter: System.Collections.IEnumerable
		{
			#region Closure variables

			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion

			#region Constructor

			public seq1073_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region GetEnumerator

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1073_filter.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// The next stage in is created here, on the first pull only.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq1074_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleBFLA is consulted, as in seq1069_filter.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
								   goto case 2;

								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Inner enumerator freed once seq1074_filter is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;
				private object current = null;
				private int pos = 0;

				#endregion

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				private XmlToDataSet.MappingMapToExcel_file_5.seq1073_filter closure;
				private System.Collections.IEnumerator var2_filter;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1073_filter closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Innermost stage of the BFAllUs35Cl4Setoff chain. It walks the ITR5 children of the first
		/// input item and keeps those with a ScheduleBFLA child.
		/// </summary>
		private class seq1074_filter: System.Collections.IEnumerable
		{
			#region Closure variables

			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion

			#region Constructor

			public seq1074_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region GetEnumerator

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1074_filter.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// Items after the first in the input never contribute ITR5
								// elements.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Presence alone decides; an empty ScheduleBFLA element still
								// passes.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								   goto case 2;

								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Child-element enumerator released at the natural end.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;
				private object current = null;
				private int pos = 0;

				#endregion

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				private XmlToDataSet.MappingMapToExcel_file_5.seq1074_filter closure;
				/// <summary>
				/// Enumerator over ITR5 children. It exists from case 1 until cleanup or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1074_filter closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}

		/// <summary>
		/// Three-item row for the BFAllUs35Cl4Setoff amount: the supplied node, an attribute
		/// holding "n", then the converted amount.
		/// </summary>
		private class seq1075_seq_: System.Collections.IEnumerable
		{
			#region Closure variables

			/// <summary>
			/// First item of the row, yielded unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute produced on the second call.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root of the ScheduleBFLA path read on the third call.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			#endregion

			#region Constructor

			public seq1075_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region GetEnumerator

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1075_seq_.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Always produces exactly three items. Nothing is filtered or skipped, so Position
				/// ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								// A fresh attribute per enumeration, so two walks of the same
								// sequence yield two separate attribute objects.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Reads the first BFAllUs35Cl4Setoff text along the first-match
								// path and normalizes it. For "125", the decimal, integer,
								// unsigned and double steps all hold 125, giving the string form
								// of the double 125. The work happens only when this step is
								// reached.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#endregion

				private int state = 1;
				private object current = null;
				private int pos = 0;
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				/// <summary>
				/// Owning sequence whose captured values the three steps read.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_5.seq1075_seq_ closure;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1075_seq_ closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Outer stage of a two-stage chain. It keeps ITR5 elements from seq1077_filter whose first
		/// ScheduleBFLA has a SpeculationIncome child, without looking under IncBFLA.
		/// </summary>
		private class seq1076_filter: System.Collections.IEnumerable
		{
			#region Closure variables

			/// <summary>
			/// Passed unchanged to seq1077_filter, which uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion

			#region Constructor

			public seq1076_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region GetEnumerator

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1076_filter.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				/// <summary>
				/// Releases the seq1077_filter enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields each ITR5 node that passes both stages. If seq1077_filter offers two
				/// nodes and both have SpeculationIncome, two calls return them and the third
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// Created on the first pull, so nothing is evaluated before
								// MoveNext.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq1077_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Requires SpeculationIncome under the first ScheduleBFLA. No leaf
								// beneath it is checked.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
								   goto case 2;

								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Disposed once, then state 0 keeps later calls out of the switch.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;
				private object current = null;
				private int pos = 0;

				#endregion

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				private XmlToDataSet.MappingMapToExcel_file_5.seq1076_filter closure;
				private System.Collections.IEnumerator var2_filter;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1076_filter closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Innermost stage of the two-stage chain. It lists the ITR5 children of the first input
		/// item and keeps those with a ScheduleBFLA child.
		/// </summary>
		private class seq1077_filter: System.Collections.IEnumerable
		{
			#region Closure variables

			private System.Collections.IEnumerable var1_filter_elements_qname;

			#endregion

			#region Constructor

			public seq1077_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region GetEnumerator

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1077_filter.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
							{
								state = 2;
								// Only the first input item is searched, and it must be an IMFNode
								// for the cast to succeed.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Nodes without ScheduleBFLA are skipped inside this call and
								// never counted.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								   goto case 2;

								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Exhausted child enumerator released before reporting the end.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}

					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;
				private object current = null;
				private int pos = 0;

				#endregion

				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				private XmlToDataSet.MappingMapToExcel_file_5.seq1077_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1077_filter closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}

		private partial class seq1078_seq_: System.Collections.IEnumerable
		{
			#region Closure variables

			/// <summary>
			/// Node to be yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for an attribute created during enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node that later steps navigate from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			#endregion

			#region Constructor

			/// <summary>
			/// Stores the three values. Nothing is read from the document until an enumerator is
			/// pulled.
			/// </summary>
			public seq1078_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region GetEnumerator

			/// <summary>
			/// Each call gives a separate enumerator starting at state 1 over the same captured
			/// values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1078_seq_.Enumerator(this);
			}

			#endregion

			#region Enumerator

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#endregion

				/// <summary>
				/// 1 before the first item, 0 once finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Last item produced by MoveNext, returned by Current.
				/// </summary>
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Number of items produced so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region Closure variables

				/// <summary>
				/// Gives the enumerator access to the captured node, QName and root.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_5.seq1078_seq_ closure;

				#endregion

				#region Constructor

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1078_seq_ closure)
				{
					this.closure = closure;
				}

				#endregion
			}

			#endregion
		}
	}
}
