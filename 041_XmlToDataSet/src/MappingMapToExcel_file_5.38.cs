/*
 * Builds a flat, lazily produced sequence of new elements from bank-account data found in the ITR5
 * elements of an input node sequence. The enumerator of seq394_join runs four phases in a fixed
 * order. Each phase walks a filter over the first input node. For every ITR5 element that passes,
 * it yields one element made with the closure's element name, whose content is a three-item
 * sequence: two attribute nodes from the closure, then one text value. The phases read
 * BankAccountNumber, EcsRequired, MICRCode and BankAccountType in that order, and the last two
 * visit only ITR5 elements whose first ScheduleBA holds a DepositToBankAccount.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Data.OleDb;
using System.Data.Odbc;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq394_join : IEnumerable
		{
			/// <summary>
			/// State-machine enumerator for the joined sequence; all items of one phase come out
			/// before any item of the next, so for two qualifying ITR5 elements the order is two
			/// BankAccountNumber elements, then two EcsRequired elements, and so on.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position, so after the first
				/// successful MoveNext it is 1.
				/// </summary>
				int pos;
				seq394_join closure;
				/// <summary>
				/// Enumerator of phase one; like the three below it, it is non-null only while its
				/// phase is running and is set back to null when that phase ends.
				/// </summary>
				IEnumerator var2_filter;
				IEnumerator var6_filter;
				IEnumerator var8_filter;
				IEnumerator var10_filter;
				/// <summary>
				/// 1 starts phase one, and 6, 11 and 16 start phases two to four; 3, 8, 13 and 18
				/// are the yielding loops, 4, 9, 14 and 19 the cleanup steps, and -1 means the
				/// sequence is finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq394_join closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
					{
						switch (state)
						{
							// State is set to 3 before the jump so that the call after a yield
							// resumes inside the yielding loop instead of building the filter
							// again.
							case 1:
								state = 3;
								// When the input sequence is empty the whole phase is skipped, so
								// the filter enumerators started from here never call First on an
								// empty input.
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									var2_filter = new seq395_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								else goto case 6;
								goto case 3;
							case 3:
								if (!var2_filter.MoveNext())
								{
									state = 4;
									goto case 4;
								}
								else
								{
									// Each ITR5 element that passed seq395_filter becomes one new
									// element, with var4 and var5 attribute nodes and the
									// BankAccountNumber text as its content.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq396_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
									// Example: with two qualifying ITR5 elements, phase one
									// returns true twice and pos reaches 2, and the third call
									// falls through to case 4.
									pos++;
									return true;
								}

							// The exhausted filter is released and its field cleared, so Dispose
							// does not receive the same enumerator a second time.
							case 4:
								state = 6;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								goto case 6;
							// Phase two uses seq397_filter, which selects the same ITR5 elements
							// as seq395_filter, so it yields as many elements as phase one but
							// with var7 as the first attribute and EcsRequired as the text.
							case 6:
								state = 8;
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									var6_filter = new seq397_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								else goto case 11;
								goto case 8;
							case 8:
								if (!var6_filter.MoveNext())
								{
									state = 9;
									goto case 9;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq398_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
									pos++;
									return true;
								}

							case 9:
								state = 11;
								MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								goto case 11;
							// Phase three draws from seq399_filter, which drops ITR5 elements
							// without a DepositToBankAccount, so it can yield fewer elements than
							// phases one and two.
							case 11:
								state = 13;
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									var8_filter = new seq399_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								else goto case 16;
								goto case 13;
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									goto case 14;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq401_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
									pos++;
									return true;
								}

							case 14:
								state = 16;
								MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								goto case 16;
							// Phase four mirrors phase three with var11 and BankAccountType; being
							// the last phase, an empty input here ends the whole sequence at once.
							case 16:
								state = 18;
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									var10_filter = new seq402_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								else { state = -1; goto case -1; }
								goto case 18;
							case 18:
								if (!var10_filter.MoveNext())
								{
									state = 19;
									goto case 19;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq404_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var10_filter.Current));
									pos++;
									return true;
								}

							// State becomes -1 before cleanup, so every later call to MoveNext
							// returns false.
							case 19:
								state = -1;
								MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								goto case -1;
							case -1:
								return false;
						}
					}
					// Reached only when MoveNext is called while state is already -1, that is
					// after the end or after Reset.
					return false;
				}
				/// <summary>
				/// Releases any phase enumerator still held, which matters when a caller stops
				/// reading mid-phase; fields of finished or never-started phases are already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
				}
			}
		}

		/// <summary>
		/// Source for phase one: from the ITR5 elements that FilterElements returns for the first
		/// node of the input sequence, it keeps those containing at least one ScheduleBA element
		/// and yields each kept ITR5 node itself.
		/// </summary>
		class seq395_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq395_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq395_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Lazy filter: nothing is evaluated until the first call, and each later call
				/// resumes the same ITR5 enumeration.
				/// </summary>
				public bool MoveNext()
				{
					while (state != -1)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input node is examined and any further nodes are
								// ignored; the Exists check in the join ensures this node is
								// there.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								// The inner loop skips non-matching ITR5 elements within a single
								// call, so the consumer sees only matches; state stays 2, so the
								// next call continues after the last match.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Example: with ITR5 elements A (no ScheduleBA) and B (one
									// ScheduleBA), the first call skips A and yields B, and the
									// second call exhausts the loop and goes to case 3.
									var var3_test = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current);
									if (Altova.Functions.Core.Exists(var3_test))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								goto case 3;
							case 3:
								state = -1;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case -1;
							case -1:
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR5 enumerator if enumeration stopped before reaching case 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Input node sequence; it is not read until the first MoveNext of an enumerator.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq395_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call starts a new enumerator at state 1, so the same filter can be enumerated
			/// several times, each pass independent of the others.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for one phase-one element, yielding three items for a fresh enumerator: the two
		/// stored attribute nodes, then one text value.
		/// </summary>
		class seq396_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq396_seq_ closure;
				int state = 1;
				public Enumerator(seq396_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Yields one item per call; after the third item state is -1 and the loop is
				/// skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != -1)
					{
						switch (state)
						{
							// The first two items are the attribute nodes passed to the
							// constructor, handed on unchanged.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = -1;
								// Text of the first BankAccountNumber under the first ScheduleBA
								// of the current ITR5 node; a ScheduleBA is there because
								// seq395_filter only passes ITR5 elements that have one, and only
								// the first of each is read.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BankAccountNumber", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator holds no nested enumerator, and the lookup
				/// in case 3 finishes within one call.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// The three fields are set once by the constructor and shared by every enumerator of
			/// this sequence.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq396_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same selection as seq395_filter (ITR5 elements of the first input node that contain a
		/// ScheduleBA), used as the source for phase two.
		/// </summary>
		class seq397_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq397_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq397_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first input node is guaranteed by the Exists check that the
								// join makes before creating this filter.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									var var3_test = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current);
									if (Altova.Functions.Core.Exists(var3_test))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								goto case 3;
							case 3:
								state = -1;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case -1;
							case -1:
								return false;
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
			private IEnumerable var1_filter_elements_qname;
			public seq397_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for one phase-two element: the two stored attribute nodes, then the text of the
		/// first EcsRequired under the first ScheduleBA of the current node.
		/// </summary>
		class seq398_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq398_seq_ closure;
				int state = 1;
				public Enumerator(seq398_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = -1;
								// ScheduleBA is present because seq397_filter passed only ITR5
								// elements that contain one.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EcsRequired", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq398_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Source for phase three: takes the ITR5 elements from seq400_filter and keeps only those
		/// whose first ScheduleBA contains a DepositToBankAccount element.
		/// </summary>
		class seq399_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq399_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq399_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The nested filter is created on the first call, so both
								// filtering stages run lazily, one ITR5 element at a time.
								var2_filter = new seq400_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleBA is tested, so a
									// DepositToBankAccount under a second ScheduleBA does not
									// qualify; First has something to return because seq400_filter
									// yields only ITR5 elements that contain a ScheduleBA.
									var var3_test = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)));
									if (Altova.Functions.Core.Exists(var3_test))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								goto case 3;
							case 3:
								state = -1;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								goto case -1;
							case -1:
								return false;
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
			/// <summary>
			/// Input node sequence, passed unchanged to the inner seq400_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq399_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Selects the ITR5 elements of the first input node that contain a ScheduleBA, in the same
		/// way as seq395_filter, as the first stage under seq399_filter.
		/// </summary>
		class seq400_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq400_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq400_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// A match ends the call with state still 2, so the outer
									// filter can test this node before the next ITR5 element is
									// looked at.
									var var3_test = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current);
									if (Altova.Functions.Core.Exists(var3_test))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								goto case 3;
							case 3:
								state = -1;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case -1;
							case -1:
								return false;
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
			private IEnumerable var1_filter_elements_qname;
			public seq400_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for one phase-three element: the two stored attribute nodes, then the text of a
		/// MICRCode found three levels down.
		/// </summary>
		class seq401_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq401_seq_ closure;
				int state = 1;
				public Enumerator(seq401_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = -1;
								// The path is ScheduleBA, then DepositToBankAccount, then
								// MICRCode, taking the first at each level; both parent elements
								// are present because seq399_filter passed only such ITR5 nodes.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MICRCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq401_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Source for phase four, with the same two-stage selection as seq399_filter: ITR5 elements
		/// whose first ScheduleBA contains a DepositToBankAccount.
		/// </summary>
		class seq402_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq402_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq402_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq403_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (var2_filter.MoveNext())
								{
									// As in seq399_filter, only the first ScheduleBA is checked,
									// and non-matching ITR5 elements are skipped within one call.
									var var3_test = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)));
									if (Altova.Functions.Core.Exists(var3_test))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								goto case 3;
							case 3:
								state = -1;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								goto case -1;
							case -1:
								return false;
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
			private IEnumerable var1_filter_elements_qname;
			public seq402_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// First stage under seq402_filter: the ITR5 elements of the first input node that contain
		/// a ScheduleBA, selected as in seq395_filter.
		/// </summary>
		class seq403_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq403_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq403_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									var var3_test = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current);
									if (Altova.Functions.Core.Exists(var3_test))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								goto case 3;
							case 3:
								state = -1;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case -1;
							case -1:
								return false;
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
			private IEnumerable var1_filter_elements_qname;
			public seq403_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for one phase-four element: the two stored attribute nodes, then the text of the
		/// first BankAccountType under the first DepositToBankAccount of the first ScheduleBA.
		/// </summary>
		class seq404_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq404_seq_ closure;
				int state = 1;
				public Enumerator(seq404_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != -1)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3:
								state = -1;
								// Both parent elements are present for every node seq402_filter
								// yields, so only BankAccountType itself can be absent.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BankAccountType", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq404_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		partial class seq405_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq405_filter closure;
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that a new enumerator begins its sequence from the start; Reset
				/// sets it to -1.
				/// </summary>
				int state = 1;
				public Enumerator(seq405_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = -1;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
			}
			/// <summary>
			/// Input node sequence, stored as given in the constructor for the enumerators to read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq405_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator per call, holding only a reference to this instance.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
