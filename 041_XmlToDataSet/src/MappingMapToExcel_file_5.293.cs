/*
 * Lazy node sequences for one part of an XML mapping. Each is a small state machine whose MoveNext
 * resumes at the case stored in state and hands out one item per call. The five three-item
 * sequences yield two caller-supplied attribute nodes and then a fixed text. seq3445_join runs
 * seven branches in order over one input sequence, and each branch opens a filter enumerator over
 * that input. seq3446_filter, for instance, keeps the ITR5 elements that have an ITRScheduleAMTC
 * child. For each match, or for each nested ScheduleAMTC child in two branches, a branch emits a
 * new element whose content comes from a per-branch sequence such as seq3447_seq_.
 */
using System.Xml.Schema;
using Altova;
using Altova.Types;
using System.Collections;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: TraceProvider
	{
		private partial class seq3440_seq_: IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes that the enumerator hands out as its first and second
			/// items; nothing is checked here, so a null argument is simply yielded as a null item.
			/// </summary>
			public seq3440_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Walks a fixed three-item sequence: the first attribute node, the second attribute
			/// node, then the text TaxCreditAvbl. Each instance keeps its own state and position,
			/// so separate calls to GetEnumerator walk the sequence independently.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// current holds the last item returned and is not cleared when the sequence ends,
				/// so Current still returns the text item after MoveNext has returned false.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq3440_seq_ closure;

				public Enumerator(seq3440_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished marker, and clears the position; a MoveNext after
				/// this returns false at once instead of starting again from the first item.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items handed out so far; it reaches 3 once the text item has been
				/// returned.
				/// </summary>
				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				/// <summary>
				/// Holds the case that the next MoveNext runs: 1 yields the first attribute, 2 and
				/// 3 resume later, and 0 means the sequence is exhausted.
				/// </summary>
				int state = 1;

				public bool MoveNext()
				{

					// Each case sets the next state before it returns, so every call yields
					// exactly one item and resumes where the previous call stopped; once state is
					// 0 the loop is skipped and false is returned.
					while (state!=0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							}
						case 3:
							{
							state = 0;
							// The third and last item is a plain string, not a node, so anything
							// reading Current must accept both kinds of object.
							current = "TaxCreditAvbl";
							pos++;
							return true;
							}
					}
					return false;
				}

				public void Dispose() {}
		#endregion

			}
		}
		/// <summary>
		/// Same three-step pattern as seq3440_seq_, ending with the text CreditCuYr.
		/// </summary>
		private class seq3441_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3441_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3441_seq_ closure;

				public Enumerator(seq3441_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				int state = 1;

				public bool MoveNext()
				{

					while (state!=0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							}
						case 3:
							{
							state = 0;
							current = "CreditCuYr";
							pos++;
							return true;
							}
					}
					return false;
				}

				public void Dispose() {}
		#endregion

			}
		}
		/// <summary>
		/// Same three-step pattern, ending with the text BalanceAMT.
		/// </summary>
		private class seq3442_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3442_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3442_seq_ closure;

				public Enumerator(seq3442_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				int state = 1;

				public bool MoveNext()
				{

					while (state!=0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							}
						case 3:
							{
							state = 0;
							current = "BalanceAMT";
							pos++;
							return true;
							}
					}
					return false;
				}

				public void Dispose() {}
		#endregion

			}
		}
		/// <summary>
		/// Same three-step pattern, ending with the text TaxCreditPoint5.
		/// </summary>
		private class seq3443_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3443_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3443_seq_ closure;

				public Enumerator(seq3443_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				int state = 1;

				public bool MoveNext()
				{

					while (state!=0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							}
						case 3:
							{
							state = 0;
							current = "TaxCreditPoint5";
							pos++;
							return true;
							}
					}
					return false;
				}

				public void Dispose() {}
		#endregion

			}
		}
		/// <summary>
		/// Same three-step pattern, ending with the text TaxCreditCF.
		/// </summary>
		private class seq3444_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3444_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3444_seq_ closure;

				public Enumerator(seq3444_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				int state = 1;

				public bool MoveNext()
				{

					while (state!=0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							}
						case 3:
							{
							state = 0;
							current = "TaxCreditCF";
							pos++;
							return true;
							}
					}
					return false;
				}

				public void Dispose() {}
		#endregion

			}
		}
		/// <summary>
		/// Concatenates seven element-producing branches over the same input sequence into one lazy
		/// stream. var3_create_qname names every emitted element, var5_create_qname is passed to
		/// every content sequence, and each attribute node field belongs to exactly one branch.
		/// </summary>
		private class seq3445_join: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private QName var5_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;

			/// <summary>
			/// Only stores its arguments; no input is read until the first MoveNext.
			/// </summary>
			public seq3445_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3445_join closure;
				/// <summary>
				/// One filter enumerator per branch, plus the nested ScheduleAMTC enumerators of
				/// branches four and five; each is non-null only while its branch is being walked.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var11_filter_elements_qname;
				private IEnumerator var13_filter;
				private IEnumerator var14_filter_elements_qname;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;

				public Enumerator(seq3445_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				/// <summary>
				/// State values are case labels in MoveNext: 1, 6, 11, 16, 23, 30 and 35 start a
				/// branch, the others resume an open enumerator, and 0 ends the stream.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Walks the branches in fixed order, so every element from the first branch comes
				/// before any from the second. A branch whose input is empty is skipped by jumping
				/// to the next start label. With an empty input, for example, cases 1, 6, 11, 16,
				/// 23, 30 and 35 each fail the Exists test, and the first call returns false.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0)
						switch (state)
						{
							case 1:
								{
									// The resume point is set before the Exists test, so a later
									// call goes on pulling from var2_filter instead of reopening
									// it.
									state = 3;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 6;
										goto case 6;
									}
									// The filter enumerator is kept in a field so that the next
									// MoveNext continues from the element after the one just
									// returned.
									var2_filter = (new seq3446_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 3;
								}
							case 3:
								{
									state = 3;
									if (!var2_filter.MoveNext())
										state = 4;
									else
									{
										// Each matching element yields one new element named by
										// var3_create_qname. Its content is a seq3447_seq_ built
										// from this branch's attribute node, var5_create_qname and
										// the matched element.
										current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3447_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current)));
										pos++;
										return true;
									}
									goto case 4;
								}
							case 4:
								{
									state = 6;
									// Releases the exhausted filter and nulls the field, so the
									// field no longer refers to a finished enumerator when Dispose
									// runs.
									MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									goto case 6;
								}
							case 6:
								{
									state = 8;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 11;
										goto case 11;
									}
									var6_filter = (new seq3448_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 8;
								}
							case 8:
								{
									state = 8;
									if (!var6_filter.MoveNext())
										state = 9;
									else
									{
										// Branch two has the same shape as branch one, with
										// seq3448_filter, var7 and seq3449_seq_.
										current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3449_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current)));
										pos++;
										return true;
									}
									goto case 9;
								}
							case 9:
								{
									state = 11;
									MFEnumerator.Dispose(var6_filter);
									var6_filter = null;
									goto case 11;
								}
							case 11:
								{
									state = 13;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 16;
										goto case 16;
									}
									var8_filter = (new seq3450_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 13;
								}
							case 13:
								{
									state = 13;
									if (!var8_filter.MoveNext())
										state = 14;
									else
									{
										current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3451_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current)));
										pos++;
										return true;
									}
									goto case 14;
								}
							case 14:
								{
									state = 16;
									MFEnumerator.Dispose(var8_filter);
									var8_filter = null;
									goto case 16;
								}
							case 16:
								{
									state = 18;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 23;
										goto case 23;
									}
									var10_filter = (new seq3452_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 18;
								}
							case 18:
								{
									// Branch four nests two loops. state is set to 20 before the
									// outer filter is advanced, so that once an inner enumerator
									// is open, later calls resume in the inner loop at case 20.
									state = 20;
									if (!var10_filter.MoveNext())
										state = 19;
									else
									{
										// For each filtered element, takes its first
										// ITRScheduleAMTC child and opens an enumerator over that
										// child's ScheduleAMTC children in the Corpmaster
										// namespace. An element with three such children therefore
										// yields three output elements.
										var11_filter_elements_qname = (Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var10_filter.Current)))).GetEnumerator();
										goto case 20;
									}
									goto case 19;
								}
							case 19:
								{
									state = 23;
									MFEnumerator.Dispose(var10_filter);
									var10_filter = null;
									goto case 23;
								}
							case 20:
								{
									state = 20;
									if (!var11_filter_elements_qname.MoveNext())
										state = 21;
									else
									{
										// One element is emitted per ScheduleAMTC child; that
										// child, not the outer filtered element, becomes the
										// current node of the content sequence.
										current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3453_seq_(closure.var12_create_attribute_qname, closure.var5_create_qname, (IMFNode)var11_filter_elements_qname.Current)));
										pos++;
										return true;
									}
									goto case 21;
								}
							case 21:
								{
									// When the inner children run out, the inner enumerator is
									// released and control returns to case 18 to advance the outer
									// filter.
									state = 18;
									MFEnumerator.Dispose(var11_filter_elements_qname);
									var11_filter_elements_qname = null;
									goto case 18;
								}
							case 23:
								{
									state = 25;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 30;
										goto case 30;
									}
									var13_filter = (new seq3454_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 25;
								}
							case 25:
								{
									// Same nested pattern as branch four, with var13_filter as the
									// outer loop, var14 as the inner one and var15 as the
									// attribute node.
									state = 27;
									if (!var13_filter.MoveNext())
										state = 26;
									else
									{
										var14_filter_elements_qname = (Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var13_filter.Current)))).GetEnumerator();
										goto case 27;
									}
									goto case 26;
								}
							case 26:
								{
									state = 30;
									MFEnumerator.Dispose(var13_filter);
									var13_filter = null;
									goto case 30;
								}
							case 27:
								{
									state = 27;
									if (!var14_filter_elements_qname.MoveNext())
										state = 28;
									else
									{
										current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3455_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter_elements_qname.Current)));
										pos++;
										return true;
									}
									goto case 28;
								}
							case 28:
								{
									// Goes back to case 25 to take the next outer element once all
									// its ScheduleAMTC children have been emitted.
									state = 25;
									MFEnumerator.Dispose(var14_filter_elements_qname);
									var14_filter_elements_qname = null;
									goto case 25;
								}
							case 30:
								{
									state = 32;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 35;
										goto case 35;
									}
									var16_filter = (new seq3456_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 32;
								}
							case 32:
								{
									state = 32;
									if (!var16_filter.MoveNext())
										state = 33;
									else
									{
										current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3457_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current)));
										pos++;
										return true;
									}
									goto case 33;
								}
							case 33:
								{
									state = 35;
									MFEnumerator.Dispose(var16_filter);
									var16_filter = null;
									goto case 35;
								}
							case 35:
								{
									// The last branch returns false directly instead of jumping
									// on, because no branch follows; state 0 makes any later call
									// return false too.
									state = 37;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 0;
										return false;
									}
									var18_filter = (new seq3458_filter(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 37;
								}
							case 37:
								{
									state = 37;
									if (!var18_filter.MoveNext())
										state = 38;
									else
									{
										current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq3459_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current)));
										pos++;
										return true;
									}
									goto case 38;
								}
							case 38:
								{
									// Running out of the last branch's filter ends the whole
									// stream.
									state = 0;
									MFEnumerator.Dispose(var18_filter);
									var18_filter = null;
									return false;
								}
						}
					return false;
				}

				/// <summary>
				/// Releases every enumerator a branch may still hold, so a consumer that stops part
				/// way through does not leave filters open. Each inner ScheduleAMTC enumerator is
				/// released before its outer filter.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
					MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
				}
		#endregion

			}
		}
		/// <summary>
		/// Yields the ITR5 children (ITR5 namespace) of the first node of the input sequence,
		/// keeping only those that have at least one ITRScheduleAMTC child in the Corpmaster
		/// namespace. Only the first input node is examined; later nodes in the sequence are not
		/// read.
		/// </summary>
		private class seq3446_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3446_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3446_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3446_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				int state = 1;

				public bool MoveNext()
				{

					while (state!=0)
					switch (state)
					{
						case 1:
							{
							state = 2;
							// The candidate enumerator is opened only on the first call; every
							// later call enters at case 2.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
							}
						case 2:
							{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							state = 3;
							else
							{
							// A candidate without an ITRScheduleAMTC child is skipped by looping
							// back to case 2 without returning, so a single call may pass over
							// several elements before it yields one.
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var2_filter_elements_qname.Current)))
							{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							}
							goto case 2;
							}
							goto case 3;
						}
						case 3:
							{
							state = 0;
							// Once the candidates run out, the enumerator is released at once and
							// its field nulled.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							}
					}
					return false;
				}

				/// <summary>
				/// Releases the candidate enumerator if iteration was abandoned before the
				/// candidates ran out.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
		#endregion
			}
		}
		/// <summary>
		/// Three-item content for one output element: the branch's attribute node, an attribute
		/// named by the given QName with the value n, and a number read from the matched element.
		/// </summary>
		private class seq3447_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3447_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3447_seq_ closure;

				public Enumerator(seq3447_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				int state = 1;

				public bool MoveNext()
				{

					while (state!=0)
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
							// The attribute is built in this step, each time the sequence is
							// enumerated, rather than stored in a field.
							current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
							pos++;
							return true;
							}
						case 3:
							{
							state = 0;
							// Reads the text of the first TaxSection115JC child of the first
							// ITRScheduleAMTC child of the matched element, and parses it as a
							// decimal. The value then passes to an integer, an unsigned long, back
							// to a decimal and a double, and is rendered as a string. Because of
							// the integer steps, the output is a whole number.
							current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "TaxSection115JC", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current))))))))))));
							pos++;
							return true;
							}
					}
					return false;
				}

				public void Dispose() {}
		#endregion

			}
		}
		/// <summary>
		/// Same filter as seq3446_filter; it feeds the second branch of seq3445_join.
		/// </summary>
		private class seq3448_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3448_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3448_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3448_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}

				#region Basiswrapper
				int state = 1;

				public bool MoveNext()
				{

					while (state!=0)
					switch (state)
					{
						case 1:
							{
							state = 2;
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
							}
						case 2:
							{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							state = 3;
							else
							{
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var2_filter_elements_qname.Current)))
							{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							}
							goto case 2;
							}
							goto case 3;
						}
						case 3:
							{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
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
		#endregion
			}
		}
		private partial class seq3449_seq_: IEnumerable
		{
			/// <summary>
			/// Same inputs as seq3447_seq_: the branch attribute node, the QName for the created
			/// attribute, and the matched element supplied by the second branch of seq3445_join.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3449_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3449_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item; Reset sets it to
				/// 0, the finished marker.
				/// </summary>
				int state = 1;

				public Enumerator(seq3449_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get { return pos; }}

				public object Current {get { return current; }}
			}
		}
	}
}
