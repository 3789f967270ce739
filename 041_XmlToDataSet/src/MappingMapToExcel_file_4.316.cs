/*
 * Lazily builds output node sequences from an XML document, working over elements named ITR4,
 * ScheduleESR, DeductionUs35, Section35_2AA/Section35_2AB and DeductUs35. Each class is an
 * IEnumerable whose constructor only stores its inputs. Its nested Enumerator is a state machine:
 * an integer state picks the next step, each successful MoveNext yields one item and increments
 * Position, and state 0 means finished. The filter classes yield the ITR4 children of the first
 * input node that have a ScheduleESR child. The seq classes yield two prebuilt attribute nodes and
 * then an amount read from below ScheduleESR and turned into text. seq3540_seq_ nests the
 * seq3541_join output inside an element, and the join runs three filter passes over one input and
 * wraps each match in a new element.
 */
using Altova;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3538_filter
		{
			private partial class Enumerator
			{
				/// <summary>
				/// Yields ITR4 children of the first node in the captured sequence that have at
				/// least one ScheduleESR child. The state-1 block falls straight into state 2 in
				/// the same call, because these checks are sequential ifs and not else-ifs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first node of the input sequence is searched, and any
							// further nodes are ignored. The child enumerator is kept in a field
							// so later calls resume from it, and it is released in state 3 or in
							// Dispose.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							// When a child has no ScheduleESR, neither branch returns and state
							// stays 2, so the while loop pulls the next child within the same
							// call. A run of non-matching children is skipped without returning.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
							}
							else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								// pos counts only yielded matches. If the first two ITR4 children
								// lack ScheduleESR and the third has it, Position is 1 after this
								// return.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						if (state == 3)
						{
							// Setting state 0 before returning makes every later MoveNext skip the
							// loop and return false, so a finished enumerator stays finished.
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator when enumeration stops early. After a normal
				/// finish, state 3 has already released it and cleared the field.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: the two captured attribute nodes in constructor order, then
		/// the ExcessAmtOverDebPL amount as text. The amount is read below
		/// ScheduleESR/DeductionUs35/Section35_2AA/DeductUs35 of the captured node.
		/// </summary>
		private class seq3539_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These attribute nodes are built by the caller, and the same instances are yielded on
			/// every enumeration.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the ScheduleESR path in state 3 starts.
			/// </summary>
			IMFNode var3_current;

			/// <summary>
			/// Only stores references; no XML is read until GetEnumerator and MoveNext run.
			/// </summary>
			public seq3539_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq3539_seq_ closure;
				object current;
				int pos = 0;

				public Enumerator(seq3539_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// States 1, 2 and 3 each yield one item, and 0 means done. Field initializers run
				/// before the constructor body, so every new enumerator starts at 1.
				/// </summary>
				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						if (state == 2)
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						if (state == 3)
						{
							state = 0;
							// Each step of the path keeps only the first matching element. The
							// text is parsed as a decimal, converted to integer, then to unsigned
							// long, back to decimal and then to double before DoubleToString
							// renders it. For example, text 2500 keeps the value 2500 at every
							// step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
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

				/// <summary>
				/// Count of items yielded so far: 0 before the first MoveNext and 3 after the
				/// amount.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				/// <summary>
				/// Reset sets state to 0 rather than 1, so a following MoveNext returns false
				/// instead of starting over. A new pass needs a new GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}

		/// <summary>
		/// Yields four items: a new attribute named var1_create_qname with the value Section35_2AB,
		/// the two captured element nodes, and an element named var4_create_qname whose content is
		/// the seq3541_join sequence.
		/// </summary>
		private class seq3540_seq_ : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			IMFNode var2_create_element_qname;
			IMFNode var3_create_element_qname;
			Altova.Types.QName var4_create_qname;
			/// <summary>
			/// var5 to var10 are not read here; state 4 forwards them unchanged to seq3541_join.
			/// </summary>
			System.Collections.IEnumerable var5_filter_elements_qname;
			Altova.Types.QName var6_create_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;

			/// <summary>
			/// Only stores the ten arguments; nothing is built until enumeration.
			/// </summary>
			public seq3540_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq3540_seq_ closure;
				object current;
				int pos = 0;

				public Enumerator(seq3540_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// This attribute is created anew each time state 1 runs, while the
							// nodes yielded in states 2 and 3 are the captured instances.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_2AB"));
							pos++;
							return true;
						}
						if (state == 2)
						{
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						}
						if (state == 3)
						{
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						}
						if (state == 4)
						{
							state = 0;
							// The join is constructed here but read only when CreateElement
							// consumes its content. Its parameters take var5, var6, var7, var8,
							// var9 and var10 in that order, so its field names do not match the
							// numbers used here.
							current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, (IEnumerable)new seq3541_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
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

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}

		/// <summary>
		/// Concatenates three passes over the same input. The matches come first from
		/// seq3542_filter, then seq3544_filter, then seq3546_filter, and each match is wrapped in a
		/// new element named var3_create_qname. All three filters apply the same
		/// ITR4-with-ScheduleESR test, so one matching ITR4 element gives three elements in total,
		/// one per pass.
		/// </summary>
		private class seq3541_join : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// var4, var7 and var9 are the first attribute of passes one, two and three. var5 is
			/// the second attribute in all three passes.
			/// </summary>
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var9_create_attribute_qname;

			public seq3541_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq3541_join closure;
				object current;
				int pos = 0;

				/// <summary>
				/// One enumerator per pass. Each is disposed and cleared before the next is
				/// created, so at most one is live at a time.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;

				public Enumerator(seq3541_join closure)
				{
					this.closure = closure;
				}

				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// State is set to 3 first so that a non-empty input falls straight
							// into the first pass. An empty input jumps to 6, and no filter
							// enumerator is ever created over it.
							state = 3;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								var2_filter = new seq3542_filter(closure.var1_filter_elements_qname).GetEnumerator();
							else
								state = 6;
						}
						// Reached in the same call as state 1, so the first MoveNext can already
						// return an element.
						if (state == 3)
						{
							if (var2_filter.MoveNext())
							{
								// The first pass's content comes from seq3543_seq_: the var4
								// attribute, the var5 attribute and the AmtDebPL amount of the
								// matched ITR4 element.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3543_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
								pos++;
								return true;
							}
							// First pass exhausted; control falls through to the cleanup in state
							// 4 and then to the second pass without returning.
							state = 4;
						}
						if (state == 4)
						{
							state = 6;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						if (state == 6)
						{
							// Same guard as state 1, so an empty input skips the second pass as
							// well.
							state = 8;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								var6_filter = new seq3544_filter(closure.var1_filter_elements_qname).GetEnumerator();
							else
								state = 11;
						}
						if (state == 8)
						{
							if (var6_filter.MoveNext())
							{
								// The second pass differs from the first only in its first
								// attribute (var7) and in reading AmtUs35Allowable through
								// seq3545_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3545_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
								pos++;
								return true;
							}
							state = 9;
						}
						if (state == 9)
						{
							state = 11;
							MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
						}
						if (state == 11)
						{
							state = 13;
							// With an empty input, states 1 and 6 have both been skipped, and this
							// check ends the whole sequence with no items.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var8_filter = new seq3546_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 13)
						{
							if (var8_filter.MoveNext())
							{
								// The third pass uses seq3547_seq_ with var9 as the first
								// attribute and the shared var5 as the second.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3547_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
								pos++;
								return true;
							}
							state = 14;
						}
						// End of the last pass: release its enumerator and finish with state 0.
						if (state == 14)
						{
							state = 0;
							MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							return false;
						}
					}
					// Reached only when state is 0 on entry, that is after the sequence has ended
					// or after Reset.
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Releases whichever pass enumerator is still live if the consumer stops early.
				/// Passes that completed have already cleared their fields.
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

				/// <summary>
				/// As in the other enumerators, state 0 ends the sequence instead of restarting it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}

		/// <summary>
		/// The same test as seq3538_filter: ITR4 children of the first input node that have a
		/// ScheduleESR child. The join enumerates it in its first pass.
		/// </summary>
		private class seq3542_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3542_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq3542_filter closure;
				object current;
				int pos = 0;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3542_filter closure)
				{
					this.closure = closure;
				}

				int state = 1;

				/// <summary>
				/// Each call either yields the next qualifying ITR4 element or disposes the child
				/// enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Runs only on the first call. Later calls resume from the stored
							// child enumerator.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							// Once the children run out, state 3 runs in this same call, releases
							// the enumerator and returns false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
							}
							else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								// The yielded node is the ITR4 element itself, not its ScheduleESR
								// child. The seq classes then walk down from it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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

				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Releases the child enumerator when the join stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}

		/// <summary>
		/// Yields the two captured attributes, then the AmtDebPL amount as text. The amount is read
		/// below ScheduleESR/DeductionUs35/Section35_2AB/DeductUs35 of the ITR4 element matched in
		/// the join's first pass.
		/// </summary>
		private class seq3543_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;

			public seq3543_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq3543_seq_ closure;
				object current;
				int pos = 0;

				public Enumerator(seq3543_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						if (state == 2)
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						if (state == 3)
						{
							state = 0;
							// The same first-match path and conversion chain as seq3539_seq_,
							// except that it goes through Section35_2AB and reads AmtDebPL. For
							// example, text 1800 stays 1800 through every conversion before it is
							// rendered.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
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

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}

		/// <summary>
		/// A separate filter instance for the second pass. It creates its own child enumerator, so
		/// it re-reads the ITR4 children from the start and does not continue where the first pass
		/// stopped.
		/// </summary>
		private class seq3544_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3544_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq3544_filter closure;
				object current;
				int pos = 0;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3544_filter closure)
				{
					this.closure = closure;
				}

				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Again only the first node of the input is used as the parent for the
							// ITR4 search.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
							}
							else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}

		/// <summary>
		/// Yields the two captured attributes, then the AmtUs35Allowable amount below
		/// ScheduleESR/DeductionUs35/Section35_2AB/DeductUs35 of the ITR4 element matched in the
		/// join's second pass.
		/// </summary>
		private class seq3545_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;

			public seq3545_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq3545_seq_ closure;
				object current;
				int pos = 0;

				public Enumerator(seq3545_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						if (state == 2)
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						if (state == 3)
						{
							state = 0;
							// Same path shape as seq3543_seq_ but reads the AmtUs35Allowable leaf.
							// The value passes through decimal, integer, unsigned long, decimal
							// and double before it becomes text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_2AB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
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

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}

		/// <summary>
		/// The third-pass filter, with the same ITR4-with-ScheduleESR test and its own child
		/// enumerator.
		/// </summary>
		private class seq3546_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3546_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq3546_filter closure;
				object current;
				int pos = 0;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3546_filter closure)
				{
					this.closure = closure;
				}

				int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The search restarts from the first input node, independent of the
							// earlier passes.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
							}
							else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						if (state == 3)
						{
							// State 0 first, so any later call returns false at once.
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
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

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public void Dispose()
				{
					// Releases the child enumerator of an abandoned third pass.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}

		private partial class seq3547_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1 is the join's var9 attribute, var2 the shared var5 attribute, and var3 the ITR4
			/// element matched in the third pass.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;

			/// <summary>
			/// Only stores the three nodes; the item sequence is produced by the enumerator's
			/// MoveNext.
			/// </summary>
			public seq3547_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The closure gives the enumerator access to the three stored nodes.
				/// </summary>
				seq3547_seq_ closure;
				object current;
				int pos = 0;

				public Enumerator(seq3547_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1 for every new enumerator. State 0 is the finished state used by
				/// Reset.
				/// </summary>
				int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Like the other enumerators, this leaves state at 0, so MoveNext cannot restart
				/// the sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}
	}
}
