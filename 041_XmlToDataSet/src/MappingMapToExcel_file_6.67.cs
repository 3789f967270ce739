/*
 * Builds lazy sequences that read values from an XML tree and emit small output fragments for a
 * mapping. Each *_filter class walks the ITR6 children of the first node in its input and yields,
 * one at a time, only those that have a PARTA_OI child element. It keeps the child enumerator open
 * between MoveNext calls and disposes it once the children run out. Each *_seq_ class yields
 * exactly three items: the attribute node it was given, a new attribute with its QName and the
 * value n, and a numeric text read from PARTA_OI/AmtDisallUs43BPyNowAll/AmtUs43B/<field> under its
 * current node. Each MoveNext shown is a switch over an integer state that starts at 1 and is set
 * to the next step before each yield. State 0 means finished, and from then on MoveNext returns
 * false.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova.Mapforce;
	using Altova.Functions;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq870_seq_ : IEnumerable
		{
			#region IEnumerable Members

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns one item per call. State 1 yields the stored attribute node, state 2 a
				/// newly built attribute, and state 3 the numeric text. Each case sets the next
				/// state before returning, so the following call resumes at the right step, and pos
				/// counts the items yielded.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only exists so a case could hand control to another one; every case
					// here returns, so each call runs exactly one case.
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the attribute node passed in, yielded
								// unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// The second item is a new attribute named by var2_create_qname,
								// with the boxed text n as its value.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;

							case 3:
								// Setting state 0 first means the next call falls to default and
								// returns false, so the sequence has exactly three items.
								state = 0;
								// Takes the first PARTA_OI child of var3_current, then the first
								// AmtDisallUs43BPyNowAll, AmtUs43B and TaxDutyCesAmt children in
								// turn, and reads that node's text. The text is parsed as decimal
								// and passed through integer and ulong before becoming a double
								// and then a string. Because of the integer step any fraction is
								// lost, while a text such as 1500 keeps its value.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxDutyCesAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;

							// Reached in state 0 after the third item, and on every later call.
							default:
								return false;
						}
				}

				/// <summary>
				/// This enumerator opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

			#endregion

		}

		/// <summary>
		/// Yields only those ITR6 children, of the first node in the given sequence, that contain a
		/// PARTA_OI element.
		/// </summary>
		private class seq871_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the source sequence; nothing is read until enumeration starts.
			/// </summary>
			public seq871_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Only the first item of this sequence is used, as the parent whose ITR6 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			#region IEnumerable Members

			/// <summary>
			/// Each call makes a new enumerator with its own state, so two loops over one instance
			/// do not share progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last ITR6 element yielded; it stays null until the first match, since object
				/// fields default to null.
				/// </summary>
				private object current;

				/// <summary>
				/// Number of matches yielded so far, reported by Position; the first match makes it
				/// 1.
				/// </summary>
				private int pos;

				public Enumerator(seq871_filter closure)
				{
					this.closure = closure;
				}

				private seq871_filter closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Enumerator over the ITR6 children. It is opened on the first MoveNext and kept
				/// across calls, so each scan resumes just after the last match.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starting at 1 makes the first MoveNext open the child enumerator. State 2 means
				/// scanning, 3 means cleanup and 0 means done.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// The first call opens the child enumerator. Each call then advances it until a
				/// child passes the PARTA_OI test and yields that child. When the children run out,
				/// the enumerator is disposed and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
                                // Only the first item of the input serves as the parent; its ITR6
                                // children in the given namespace are enumerated.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Goes straight into scanning, so the first call can already yield
								// a match.
								goto case 2;
							case 2:
								// Skips children that fail the test. The break leaves only this
								// inner loop and reaches the yield below with state still 2, so
								// the next call goes on scanning.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										// No children remain, so control moves to cleanup, which
										// also ends the sequence.
										state = 3;
										goto case 3;
									}
									// A child is kept when it has at least one PARTA_OI child
									// element. For example, with three ITR6 children where only
									// the second has one, the first call yields the second child
									// and the next call returns false.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										state = 2;
										break;
									}
									state = 2;
								}
								// The matching child becomes Current, and pos rises by one for
								// each match.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								// The finished state is set before the enumerator is released, so
								// any later call goes to default.
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								// After release, the field no longer refers to the finished
								// enumerator.
								var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
				}

				/// <summary>
				/// Counts yielded matches only; skipped children never change it.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the last yielded child.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Releases the child enumerator, which matters when a caller stops before the scan
				/// reaches the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			#endregion

		}

		/// <summary>
		/// Yields the same three items as seq870_seq_, except that the last one is read from
		/// ContToEmpPFSFGF.
		/// </summary>
		private class seq872_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the attribute node, the name for the new attribute and the start node of the
			/// path; all three are read only during enumeration.
			/// </summary>
			public seq872_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name given to the attribute built in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Node where the PARTA_OI path read in the third step begins.
			/// </summary>
			private IMFNode var3_current;

			#region IEnumerable Members

			/// <summary>
			/// Each call gives a new enumerator that starts again at the first item.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq872_seq_ closure)
				{
					this.closure = closure;
				}

				private seq872_seq_ closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Values 1, 2 and 3 choose the next item; 0, or any other value, ends the
				/// sequence.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Yields items in a fixed order, one per call; the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// The second item is a new attribute with the stored name and the
								// value n.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Follows PARTA_OI, AmtDisallUs43BPyNowAll and AmtUs43B down to
								// ContToEmpPFSFGF, taking the first match at each level. The text
								// is converted through decimal, integer, ulong, decimal and double
								// into a string, so only the whole-number part is kept.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ContToEmpPFSFGF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Nothing is held open, so disposal has no work to do.
				/// </summary>
				public void Dispose()
				{
				}
			}

			#endregion

		}

		/// <summary>
		/// Applies the same PARTA_OI test over ITR6 children as seq871_filter, with its own
		/// enumerator state.
		/// </summary>
		private class seq873_filter : IEnumerable
		{
			public seq873_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private IEnumerable var1_filter_elements_qname;

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq873_filter closure)
				{
					this.closure = closure;
				}

				private seq873_filter closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
                                // Opens the ITR6 children of the input's first node only on the
                                // first call.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// A child is yielded only if it has a PARTA_OI child element;
									// other children are skipped within the same call.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										state = 2;
										break;
									}
									state = 2;
								}
								// pos counts matches, so after two yields Position is 2.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								state = 0;
								// Releases the children enumerator once it is exhausted, before
								// false is returned.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Covers enumeration that ends early, before cleanup in state 3 has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			#endregion

		}

		/// <summary>
		/// Yields the same three items as seq872_seq_, except that the number comes from
		/// EmpBonusComm.
		/// </summary>
		private class seq874_seq_ : IEnumerable
		{
			/// <summary>
			/// All three arguments are stored for later; this constructor does no work.
			/// </summary>
			public seq874_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq874_seq_ closure)
				{
					this.closure = closure;
				}

				private seq874_seq_ closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				/// <summary>
				/// Each call runs one case and moves the state on, so a caller gets the node, the
				/// new attribute and the number, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Reads EmpBonusComm under
								// PARTA_OI/AmtDisallUs43BPyNowAll/AmtUs43B of var3_current and
								// returns it as the string of a whole number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmpBonusComm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// No inner enumerator exists to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

			#endregion

		}

		/// <summary>
		/// Another ITR6 filter that keeps children having a PARTA_OI element.
		/// </summary>
		private class seq875_filter : IEnumerable
		{
			public seq875_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private IEnumerable var1_filter_elements_qname;

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq875_filter closure)
				{
					this.closure = closure;
				}

				private seq875_filter closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
                                // Only the first item of the source sequence is used as the parent
                                // node.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// An ITR6 child without a PARTA_OI element is passed over and
									// the loop tries the next one.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										state = 2;
										break;
									}
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								state = 0;
								// After the state is set to 0, the enumerator is disposed and the
								// field is cleared.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Releases the children enumerator if the scan was stopped early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			#endregion

		}

		/// <summary>
		/// Yields the same three items as seq872_seq_, except that the number comes from
		/// IntPayaleToFI.
		/// </summary>
		private class seq876_seq_ : IEnumerable
		{
			public seq876_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq876_seq_ closure)
				{
					this.closure = closure;
				}

				private seq876_seq_ closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				/// <summary>
				/// Steps 1 to 3 each yield one item; after step 3 the state is 0 and calls return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Reads IntPayaleToFI under
								// PARTA_OI/AmtDisallUs43BPyNowAll/AmtUs43B of var3_current. Its
								// text passes through the integer step, so any fraction is not
								// kept in the output string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntPayaleToFI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Disposal is empty, because this enumerator holds nothing open.
				/// </summary>
				public void Dispose()
				{
				}
			}

			#endregion

		}

		/// <summary>
		/// Yields the ITR6 children of the input's first node that contain a PARTA_OI element.
		/// </summary>
		private class seq877_filter : IEnumerable
		{
			public seq877_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private IEnumerable var1_filter_elements_qname;

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq877_filter closure)
				{
					this.closure = closure;
				}

				private seq877_filter closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
                                // The children enumerator is created here once and kept across
                                // calls.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Only children having a PARTA_OI element end the inner loop.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										state = 2;
										break;
									}
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								state = 0;
								// Releases the exhausted children enumerator before the sequence
								// reports its end.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			#endregion

		}

		/// <summary>
		/// Yields the same three items as seq872_seq_, except that the number comes from
		/// IntPayaleToFISchBank.
		/// </summary>
		private class seq878_seq_ : IEnumerable
		{
			public seq878_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq878_seq_ closure)
				{
					this.closure = closure;
				}

				private seq878_seq_ closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				/// <summary>
				/// Yields the attribute node, then the new attribute, then the number; the fourth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Reads IntPayaleToFISchBank under
								// PARTA_OI/AmtDisallUs43BPyNowAll/AmtUs43B and turns the parsed
								// decimal into a whole-number string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntPayaleToFISchBank", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Dispose()
				{
				}
			}

			#endregion

		}

		/// <summary>
		/// Filters ITR6 children of the input's first node down to those with a PARTA_OI element.
		/// </summary>
		private class seq879_filter : IEnumerable
		{
			public seq879_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private IEnumerable var1_filter_elements_qname;

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq879_filter closure)
				{
					this.closure = closure;
				}

				private seq879_filter closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
                                // Opened on the first call only; later calls continue with the
                                // same enumerator.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// The PARTA_OI test is the same as in the other filters of
									// this kind.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										state = 2;
										break;
									}
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								state = 0;
								// Releases the exhausted enumerator, and the field is then
								// cleared.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			#endregion

		}

		/// <summary>
		/// Yields the same three items as seq872_seq_, except that the number comes from
		/// LeaveEncashPayable.
		/// </summary>
		private class seq880_seq_ : IEnumerable
		{
			public seq880_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private IMFNode var3_current;

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq880_seq_ closure)
				{
					this.closure = closure;
				}

				private seq880_seq_ closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int state = 1;

				/// <summary>
				/// Returns the stored node, then a new attribute with the value n, then the number,
				/// and afterwards false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Reads LeaveEncashPayable under
								// PARTA_OI/AmtDisallUs43BPyNowAll/AmtUs43B of var3_current. It
								// goes through the same decimal, integer, ulong, decimal and
								// double chain, so the output is the whole-number part as a
								// string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LeaveEncashPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;

							default:
								return false;
						}
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// No resources are held, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}

			#endregion

		}

		private partial class seq881_filter : IEnumerable
		{
			/// <summary>
			/// Stores the source sequence; reading is deferred until enumeration.
			/// </summary>
			public seq881_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// The sequence whose first item is the parent node for this filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			#region IEnumerable Members

			/// <summary>
			/// Each enumeration gets a separate enumerator with its own state and count.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				public Enumerator(seq881_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Gives the enumerator access to the stored source sequence.
				/// </summary>
				private seq881_filter closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Enumerator over child elements, kept between calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Initial state 1, the same starting value as the other filter enumerators here.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Last item yielded; null before any yield.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
			#endregion

		}
	}
}
