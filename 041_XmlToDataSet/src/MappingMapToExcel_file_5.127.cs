/*
 * Builds lazily evaluated sequences for an XML mapping, each an IEnumerable whose Enumerator is a
 * hand-written state machine. The filter classes chain: the innermost reads the first item of its
 * source, walks that node's ITR5 child elements and keeps those with a ScheduleCFL child; the next
 * keeps those whose ScheduleCFL has the wanted loss-year child; for the 6th-year chains an outer
 * filter keeps those whose CarryFwdLossDetail holds a given loss element. The seq_ classes yield
 * three values for one node: a passed-in attribute node, a new attribute with value "n", and a
 * loss element's text reparsed as a whole number string. Every GetEnumerator returns a fresh
 * enumerator, so enumerations share only the constructor arguments.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq1350_seq_: IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call: state 1 hands out the stored attribute
				/// node, state 2 a newly made attribute, state 3 the converted loss value, and
				/// state 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns at once, so the loop only guards the finished state;
					// after the third item state is 0 and the next call drops to return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Advancing state before returning makes the next call resume at
								// the second item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Builds a fresh attribute named by the stored QName with the
								// boxed string "n" as its value, so each enumeration yields a new
								// node.
								current = global::Altova.Functions.Core.CreateAttribute((global::Altova.Types.QName)closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State 0 is set first so this is the last item and later calls
								// return false.
								state = 0;
								// Walks from the stored node to the first ScheduleCFL, its first
								// LossCFFromPrev6thYearFromAY, its first CarryFwdLossDetail and
								// its first STCGLossCF, then reads that element's text. The text
								// is parsed as decimal and narrowed through an integer and a
								// ulong, so what reaches DoubleToString is a whole number in ulong
								// range; text 2500, for example, stays 2500 at each step. Whole
								// numbers above 2^53 can lose precision in the double step.
								current = global::Altova.CoreTypes.DoubleToString((double)(global::Altova.CoreTypes.DecimalToDouble((decimal)(global::Altova.CoreTypes.ULongToDecimal((ulong)(global::Altova.CoreTypes.DecimalToULong((decimal)(global::Altova.CoreTypes.DecimalToInteger((decimal)(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"STCGLossCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)closure.var3_current))))))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Passes on, unchanged and in order, the nodes from seq1352_filter whose ScheduleCFL,
		/// LossCFFromPrev6thYearFromAY and CarryFwdLossDetail path leads to an LTCGLossCF element.
		/// </summary>
		class seq1351_filter: IEnumerable
		{
			/// <summary>
			/// Source sequence handed down to seq1353_filter, which reads only its first item.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq1351_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// A new enumerator starts at state 1, so separate enumerations do not disturb each
				// other.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded; null until the first successful MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Owning sequence, read for its source argument when the inner chain is built.
				/// </summary>
				seq1351_filter closure;
				/// <summary>
				/// 1 means not started, 2 pulling from the inner enumerator, 3 cleanup, 0 done.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Enumerator of the inner seq1352_filter, opened on the first MoveNext and
				/// released in state 3 or Dispose.
				/// </summary>
				IEnumerator var2_filter;

				public Enumerator(seq1351_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, rather than 1, so after Reset MoveNext
				/// returns false; a new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Pulls inner items until one passes the LTCGLossCF test and returns it; when the
				/// inner sequence runs out it moves to state 3, releases the inner enumerator and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								state = 2;
								// The inner chain is built here, not in the constructor, so no
								// input is read until the first MoveNext.
								var2_filter = new seq1352_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Goes straight into state 2 so the first call can already yield
								// an item.
								goto case 2;
							case 2:
							{
								// Staying in state 2 lets a later call resume pulling from the
								// same inner enumerator.
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// When no LTCGLossCF is found Exists is false and break leaves
								// only the switch; the while loop runs state 2 again and tries the
								// next inner item.
								if (!global::Altova.Functions.Core.Exists((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LTCGLossCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
									break;
								// The test looks only at descendants; the item itself is yielded
								// as it came.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// State 0 first so the loop ends after cleanup and later calls
								// never touch the released enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								// Cleared so the released enumerator is not used again.
								var2_filter = null;
								break;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when enumeration stops before state 3 has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle step of the LTCGLossCF chain: keeps nodes from seq1353_filter whose first
		/// ScheduleCFL child has a LossCFFromPrev6thYearFromAY child.
		/// </summary>
		class seq1352_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1352_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1352_filter closure;
				int state = 1;
				/// <summary>
				/// Enumerator of seq1353_filter, opened on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter;

				public Enumerator(seq1352_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Same pull, test and cleanup cycle as seq1351_filter, with a two-level test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								state = 2;
								// Built lazily so the source is not read until enumeration starts.
								var2_filter = new seq1353_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A node whose ScheduleCFL lacks the 6th-year child is skipped by
								// breaking back into the loop.
								if (!global::Altova.Functions.Core.Exists((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// Finishing before disposing keeps later calls from reaching the
								// released enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Covers enumeration abandoned before the inner sequence ran out.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost step of a chain: lists the ITR5 children of the source's first item and keeps
		/// those with a ScheduleCFL child.
		/// </summary>
		class seq1353_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1353_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1353_filter closure;
				int state = 1;
				/// <summary>
				/// Enumerator over the ITR5 children, not over the source itself.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1353_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Like the other enumerators, Reset ends enumeration instead of restarting it.
					this.state = 0;
					this.pos = 0;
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
						switch (this.state)
						{
							case 1:
								state = 2;
								// Only the first source item is read; any further items are
								// ignored. ITR5 is looked up in a namespace separate from the one
								// used for ScheduleCFL and the elements below it.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ITR5", (string)"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// ITR5 elements with no ScheduleCFL child are skipped and the loop
								// pulls the next child.
								if (!global::Altova.Functions.Core.Exists((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								// Each matching ITR5 element is yielded in document order as
								// returned by FilterElements.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Releases the child enumerator once every child has been checked.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Covers an enumerator dropped before all children were checked.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq1350_seq_, with the third item read from LTCGLossCF.
		/// </summary>
		class seq1354_seq_: IEnumerable
		{
			/// <summary>
			/// Node yielded as the first item exactly as given.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Node where the ScheduleCFL path for the third item starts.
			/// </summary>
			IMFNode var3_current;
			public seq1354_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// Each enumerator rereads the stored fields, so every pass rebuilds the second and
				// third items.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1354_seq_ closure;
				int state = 1;

				public Enumerator(seq1354_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Hands out the stored node, a new attribute, then the converted value, and
				/// returns false from then on.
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
								// A new attribute node is created on every pass through state 2.
								current = global::Altova.Functions.Core.CreateAttribute((global::Altova.Types.QName)closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path and conversion as the STCGLossCF sequence but ends at
								// LTCGLossCF; text 120, for example, passes through as 120 before
								// formatting.
								current = global::Altova.CoreTypes.DoubleToString((double)(global::Altova.CoreTypes.DecimalToDouble((decimal)(global::Altova.CoreTypes.ULongToDecimal((ulong)(global::Altova.CoreTypes.DecimalToULong((decimal)(global::Altova.CoreTypes.DecimalToInteger((decimal)(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LTCGLossCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)closure.var3_current))))))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// No inner enumerator exists, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps nodes from seq1356_filter whose 6th-year CarryFwdLossDetail holds an
		/// OthSrcLossRaceHorseCF element; the same shape as seq1351_filter.
		/// </summary>
		class seq1355_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1355_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1355_filter closure;
				int state = 1;
				/// <summary>
				/// Enumerator of seq1356_filter, opened on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter;

				public Enumerator(seq1355_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Pulls and tests inner items one by one, yielding each match and cleaning up when
				/// the inner sequence ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								state = 2;
								// Lazily builds the inner chain seq1356_filter over
								// seq1357_filter.
								var2_filter = new seq1356_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Nodes without an OthSrcLossRaceHorseCF element are skipped and
								// the next inner item is tried.
								if (!global::Altova.Functions.Core.Exists((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"OthSrcLossRaceHorseCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// Finished state first, then the inner enumerator is released.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the inner enumerator for an early stop.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle step of the OthSrcLossRaceHorseCF chain, with the same test as seq1352_filter.
		/// </summary>
		class seq1356_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1356_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1356_filter closure;
				int state = 1;
				/// <summary>
				/// Enumerator of seq1357_filter, opened on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter;

				public Enumerator(seq1356_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						switch (this.state)
						{
							case 1:
								state = 2;
								// Built lazily so nothing is read before the first MoveNext.
								var2_filter = new seq1357_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Drops nodes whose first ScheduleCFL lacks a
								// LossCFFromPrev6thYearFromAY child.
								if (!global::Altova.Functions.Core.Exists((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// Ends enumeration before releasing the inner enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost step of the OthSrcLossRaceHorseCF chain, with the same logic as
		/// seq1353_filter.
		/// </summary>
		class seq1357_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1357_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1357_filter closure;
				int state = 1;
				/// <summary>
				/// Enumerator over the ITR5 children of the source's first item.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1357_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						switch (this.state)
						{
							case 1:
								state = 2;
								// Only the first source item is examined; later ones are ignored.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ITR5", (string)"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Keeps only ITR5 elements that have a ScheduleCFL child.
								if (!global::Altova.Functions.Core.Exists((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// Sets the finished state before releasing the child enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is read from OthSrcLossRaceHorseCF.
		/// </summary>
		class seq1358_seq_: IEnumerable
		{
			/// <summary>
			/// Node yielded first without change.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleCFL path.
			/// </summary>
			IMFNode var3_current;
			public seq1358_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1358_seq_ closure;
				int state = 1;

				public Enumerator(seq1358_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Three states, one item each; after the third, state 0 ends enumeration.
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
								// Value is the boxed string "n", as in the other three-item
								// sequences.
								current = global::Altova.Functions.Core.CreateAttribute((global::Altova.Types.QName)closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first OthSrcLossRaceHorseCF under the 6th-year
								// CarryFwdLossDetail and narrows it to a whole number through
								// integer and ulong before formatting.
								current = global::Altova.CoreTypes.DoubleToString((double)(global::Altova.CoreTypes.DecimalToDouble((decimal)(global::Altova.CoreTypes.ULongToDecimal((ulong)(global::Altova.CoreTypes.DecimalToULong((decimal)(global::Altova.CoreTypes.DecimalToInteger((decimal)(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"OthSrcLossRaceHorseCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)closure.var3_current))))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps nodes from seq1360_filter whose first ScheduleCFL child has a
		/// LossCFFromPrev5thYearFromAY child; this chain has two filter levels where the 6th-year
		/// chains have three.
		/// </summary>
		class seq1359_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1359_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1359_filter closure;
				int state = 1;
				/// <summary>
				/// Enumerator of seq1360_filter, opened on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter;

				public Enumerator(seq1359_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						switch (this.state)
						{
							case 1:
								state = 2;
								// Lazily builds seq1360_filter over the source.
								var2_filter = new seq1360_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Tests the 5th-year child instead of the 6th-year one; nodes
								// without it are skipped.
								if (!global::Altova.Functions.Core.Exists((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"LossCFFromPrev5thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// Ends enumeration, then releases the inner enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost step of the 5th-year chain, with the same logic as seq1353_filter.
		/// </summary>
		class seq1360_filter: IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1360_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1360_filter closure;
				int state = 1;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1360_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						switch (this.state)
						{
							case 1:
								state = 2;
								// Reads only the first source item and enumerates its ITR5
								// children.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ITR5", (string)"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// ITR5 elements lacking ScheduleCFL are passed over.
								if (!global::Altova.Functions.Core.Exists((IEnumerable)global::Altova.Functions.Core.FilterElements((IEnumerable)global::Altova.Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// Finished state first, then release.
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the child enumerator on an early stop.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		partial class seq1361_seq_: IEnumerable
		{
			/// <summary>
			/// Node yielded as the first item, as given.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the created attribute.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Starting node for the element path read by this sequence.
			/// </summary>
			IMFNode var3_current;
			public seq1361_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// Each enumeration starts a new enumerator at state 1.
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded; null before the first MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, read through Position.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Owning sequence whose fields supply the yielded values.
				/// </summary>
				seq1361_seq_ closure;
				/// <summary>
				/// Starts at 1; 0 marks the end of enumeration.
				/// </summary>
				int state = 1;

				public Enumerator(seq1361_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the finished state instead of back to 1, so a reset enumerator yields
				/// nothing more.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
