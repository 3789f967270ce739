/*
 * Builds lazy node sequences that pull audit details out of an ITR6 XML tree for a mapping that
 * writes to a spreadsheet. The filter classes take an input sequence, look only at the ITR6
 * children of its first node, and yield those whose first PartA_GEN2For6 child holds an AuditInfo
 * element; seq265_filter wraps seq266_filter and also requires an AudFrmName inside that
 * AuditInfo. The seq_ classes yield attribute nodes handed in by the caller, followed by one text
 * value read from the AuditInfo of a given node. Every enumerator is a small state machine: each
 * MoveNext call runs one state, sets Current, increments Position and returns, so nothing is read
 * from the tree until the consumer asks for the next item.
 */
using Altova;
using Altova.Mapforce;
using Altova.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		/// <summary>
		/// Yields three items in order: the two attribute nodes given to the constructor, then the
		/// text of AuditorName, reached by taking the first PartA_GEN2For6 under var3_current and
		/// then its first AuditInfo.
		/// </summary>
		private class seq262_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned as the first item exactly as passed in; the enumerator neither reads nor
			/// changes it.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Starting node for the third item. It is walked only when the third MoveNext call
			/// runs, so the tree as it stands at that moment is what gets converted to text.
			/// </summary>
			private IMFNode var3_current;

			public seq262_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call builds a new enumerator that starts at state 1, so the same sequence
			/// object can be enumerated again from the beginning.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				/// <summary>
				/// Count of items handed out so far. After the three successful MoveNext calls it
				/// reads 3, and it stays at 3 once the sequence has ended.
				/// </summary>
				private int pos;

				private seq262_seq_ closure;

				/// <summary>
				/// Next step to run: 1 and 2 hand out the stored nodes, 3 computes the text value,
				/// and 0 means finished, which makes every later MoveNext return false.
				/// </summary>
				private int state = 1;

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

				public Enumerator(seq262_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Each case sets the next state before it computes Current, so if reading the
				/// third value throws, state is already 0 and a further call returns false instead
				/// of retrying.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							state = 0;
							// Each step keeps only the first matching child. With two AuditInfo
							// elements under PartA_GEN2For6, only the AuditorName of the first one
							// is read.
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditorName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps those ITR6 children of the first input node whose first PartA_GEN2For6 child
		/// contains at least one AuditInfo element, in the order FilterElements returns them.
		/// </summary>
		private class seq263_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used as the parent to search; any later
			/// items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq263_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq263_filter closure;

				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext and
				/// released when the scan runs out or when Dispose is called.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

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

				public Enumerator(seq263_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 1 opens the child enumerator and breaks out of the switch only, so the
				/// outer while loop goes straight into state 2 on the same call. State 2 resumes
				/// scanning after the previous match. State 3 releases the child enumerator and
				/// ends the sequence.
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
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A candidate is kept only if AuditInfo exists under its first
								// PartA_GEN2For6. For example, with three ITR6 children where only
								// the second qualifies, the first call returns the second child
								// and the next call returns false.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						}
						case 3:
							state = 0;
							// Releasing the enumerator here means a consumer that reads to the end
							// frees the child enumerator even if it never calls Dispose.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Handles a consumer that stops before the end by releasing the child enumerator
				/// that state 3 would otherwise have freed.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-step shape as seq262_seq_, but the third item is the text of AuditorMemNo
		/// under the first AuditInfo of the first PartA_GEN2For6 of var3_current.
		/// </summary>
		private class seq264_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Read only in the last step, so its subtree is walked when that step runs, not when
			/// this object is built.
			/// </summary>
			private IMFNode var3_current;

			public seq264_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq264_seq_ closure;

				private int state = 1;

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

				public Enumerator(seq264_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Two calls return the stored nodes unchanged. The third call walks the tree and
				/// returns a string, so consumers must expect Current to switch from node to string
				/// at Position 3.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							state = 0;
							// The chain is read inside out: the first PartA_GEN2For6 child, then
							// its first AuditInfo, then its first AuditorMemNo, whose node text
							// becomes the item.
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditorMemNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Narrows the output of seq266_filter further, keeping only ITR6 elements whose first
		/// AuditInfo also contains an AudFrmName, so each yielded element passes both checks.
		/// </summary>
		private class seq265_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq265_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq265_filter closure;

				/// <summary>
				/// Enumerator over a seq266_filter built from the same input. Because of this
				/// nesting, the AuditInfo test runs first and the AudFrmName test only sees the
				/// elements that survive it.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;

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

				public Enumerator(seq265_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// The inner filter is built only on the first MoveNext, so
							// constructing seq265_filter does not touch the input sequence.
							var2_filter = new seq266_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Example: an ITR6 element that has AuditInfo but no AudFrmName
								// gets through seq266_filter, yet it is skipped here and the loop
								// moves on to the next candidate.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AudFrmName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						}
						case 3:
							state = 0;
							// The inner filter's own state 3 has already released its ITR6
							// enumerator by the time MoveNext returns false, and this line
							// releases the wrapper.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Applies the AuditInfo test to the ITR6 children of the first input node. seq265_filter
		/// uses it as the first stage of its two-stage check.
		/// </summary>
		private class seq266_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq266_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq266_filter closure;

				/// <summary>
				/// Holds the position inside the ITR6 children between calls, which lets each
				/// MoveNext return one match and pick up from there next time.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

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

				public Enumerator(seq266_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// Only the first node of the input is searched. A second node in the
							// same sequence contributes no ITR6 children.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The test looks only at the first PartA_GEN2For6 child. An ITR6
								// whose AuditInfo sits under a second PartA_GEN2For6 fails it.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						}
						case 3:
							state = 0;
							// Setting the field to null after releasing it means the later Dispose
							// call receives null rather than the same enumerator a second time.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Called by seq265_filter through MFEnumerator.Dispose when its own enumeration
				/// ends or is abandoned.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes, then the text of AudFrmName under the first
		/// AuditInfo of the first PartA_GEN2For6 of var3_current.
		/// </summary>
		private class seq267_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			private IMFNode var3_current;

			public seq267_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq267_seq_ closure;

				private int state = 1;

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

				public Enumerator(seq267_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Third call returns the AudFrmName text. Nothing checks that the element exists
				/// here; seq265_filter is the part that tests for AudFrmName.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							state = 0;
							// Takes only the first AudFrmName, so repeated firm names under one
							// AuditInfo produce one value.
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AudFrmName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same AuditInfo test over the ITR6 children of the first input node, kept as a separate
		/// sequence type with its own enumerator state.
		/// </summary>
		private class seq268_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq268_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq268_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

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

				public Enumerator(seq268_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Because state stays at 2 after a match, a call that follows a returned element
				/// continues with the next ITR6 child instead of starting over.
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
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Exists is true as soon as FilterElements yields at least one
								// AuditInfo, so an element with several AuditInfo children is
								// still returned only once.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						}
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes, then the text of AudFrmPAN under the first
		/// AuditInfo of the first PartA_GEN2For6 of var3_current.
		/// </summary>
		private class seq269_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			private IMFNode var3_current;

			public seq269_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq269_seq_ closure;

				private int state = 1;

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

				public Enumerator(seq269_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Position runs 1, 2, 3 over the three successful calls. The fourth call finds
				/// state 0, skips the loop and returns false without changing Current.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							state = 0;
							// Reads AudFrmPAN only at this step, so the two attribute items are
							// already available to the consumer before the tree is walked.
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AudFrmPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same AuditInfo filter over the ITR6 children of the first input node, with the child
		/// enumerator released in state 3 or in Dispose.
		/// </summary>
		private class seq270_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq270_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq270_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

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

				public Enumerator(seq270_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// FilterElements is called once per enumeration, and its enumerator is
							// then advanced across as many MoveNext calls as it takes to find
							// matches.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// On failure the loop continues without returning, so one MoveNext
								// call may skip many ITR6 children before it finds a match or runs
								// out.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						}
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields four items: the given attribute node, a new attribute named by var2_create_qname
		/// with value "n", a new attribute named f in no namespace with value "dt", and the
		/// AuditDate converted to a spreadsheet date number and written as text.
		/// </summary>
		private class seq271_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name for the attribute created in the second step. A fresh attribute node is built
			/// on every enumeration rather than stored here.
			/// </summary>
			private QName var2_create_qname;

			private IMFNode var3_current;

			public seq271_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq271_seq_ closure;

				private int state = 1;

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

				public Enumerator(seq271_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Four states instead of three, so Position reaches 4 after the last item. The
				/// states run in the fixed order attribute, "n" attribute, f attribute, date value.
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
								// Box wraps the string into the value form that CreateAttribute
								// takes.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							}
						case 3:
							{
								state = 4;
								// The empty namespace string gives this attribute a name with no
								// namespace.
								current = Functions.Core.CreateAttribute(Functions.Core.CreateQName("f", ""), Functions.Core.Box("dt"));
								pos++;
								return true;
							}
						case 4:
							state = 0;
							// The conversion chain runs from the inside out: read the AuditDate
							// text, parse it into a date, map it to a spreadsheet serial number,
							// then format that number as a string.
							current = CoreTypes.DoubleToString(Functions.Xlsx.DatetimeToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same AuditInfo filter over the ITR6 children of the first input node, with the same lazy
		/// start and release of the child enumerator.
		/// </summary>
		private class seq272_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq272_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq272_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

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

				public Enumerator(seq272_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Once state 3 has run, state is 0 and the while loop is skipped, so every later
				/// call returns false straight away.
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
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The candidate is cast to IMFNode before FilterElements walks it,
								// so items from the ITR6 enumerator are expected to be nodes.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						}
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq273_seq_ : IEnumerable
		{
			/// <summary>
			/// Stored together with the next two fields for the enumerator to read through its
			/// closure reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			private IMFNode var3_current;

			public seq273_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call creates a new enumerator bound to this object, so parallel enumerations
			/// each keep their own state and Position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq273_seq_ closure;

				/// <summary>
				/// Starts at 1 so that the first MoveNext call runs the first step.
				/// </summary>
				private int state = 1;

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Counts the items returned so far by this enumerator.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public Enumerator(seq273_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}
	}
}
