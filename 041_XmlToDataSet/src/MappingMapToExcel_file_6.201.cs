/*
 * Builds lazy node sequences for a mapping over ITR6 documents. The first-stage filters take the
 * first node of an input sequence and keep its ITR6 children (ITR6 namespace) that have a
 * ScheduleCG child in the Corpmaster namespace. The second-stage filters wrap a first-stage filter
 * and keep only elements whose first ScheduleCG child holds a ShortTermCapGain child. The
 * three-item sequences yield a node passed in, a new attribute whose value is "n", and a
 * whole-number string read from ScheduleCG/ShortTermCapGain/OtherAsset/DeductSec48 under a context
 * node. Each shown IEnumerable stores its constructor arguments and gives them to a fresh
 * Enumerator, which works out its results only when MoveNext is called, with pos counting returned
 * items and current holding the last one.
 */
using System;
using System.Collections;
using System.Web;
using Altova;
using Altova.Mapforce;
using System.Data.OleDb;
using System.Xml.Xsl;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		private partial class seq2283_filter: System.Collections.IEnumerable
		{
			private partial class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Releases the wrapped filter enumerator and clears the field, so this enumerator
				/// keeps no reference to the released one after disposal.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}
		}
		/// <summary>
		/// First-stage filter: yields ITR6 children of the first node of the captured sequence that
		/// have at least one Corpmaster ScheduleCG child.
		/// </summary>
		private class seq2284_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read; it is cast to IMFNode and used as the
			/// parent whose ITR6 children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2284_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator over the same captured sequence, so the filter
			/// can be walked more than once and each walk repeats the child lookup.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2284_filter.Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				private System.Object current;
				/// <summary>
				/// Count of items returned so far: Position is 0 before the first match, 1 after
				/// it, and so on.
				/// </summary>
				private int pos;
				private seq2284_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR6 elements; created on the first MoveNext and
				/// released either when the candidates run out or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning candidates, 3 means the scan is exhausted
				/// and cleanup is due, 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2284_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// The blocks are checked in order without else, so one call can start the scan,
				/// run it to the end and clean up before it returns false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The candidate list is built only on the first call, so no work is done
						// if the enumerator is never advanced.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// The candidate enumerator is a field, so the next MoveNext resumes after
						// the element returned last time instead of restarting.
						while (var2_filter_elements_qname.MoveNext())
						{
							// An element passes if it has one or more ScheduleCG children; with
							// two ScheduleCG children it is still returned once, as the ITR6
							// element itself.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Reached only when no candidate is left, so control falls straight into
						// the cleanup block in the same call.
						state = 3;
					}
					if (state == 3)
					{
						// With state 0 a later MoveNext skips every block and returns false at
						// once.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the candidate enumerator that
				/// state 3 would otherwise have released.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}
		}
		/// <summary>
		/// Fixed three-item sequence: a given node, a created attribute, then one amount taken from
		/// ScheduleCG/ShortTermCapGain/OtherAsset/DeductSec48/AquisitCost under the context node.
		/// </summary>
		private class seq2285_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleCG path of the third item starts.
			/// </summary>
			private IMFNode var3_current;

			public seq2285_seq_(IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2285_seq_.Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2285_seq_ closure;
				private int state = 1;

				public Enumerator(seq2285_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each call runs exactly one case and sets the next state: three calls return true
				/// at Positions 1, 2 and 3, and the fourth, with state 0, returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					default:
						continue;
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// Created during this call, so each walk of the sequence calls
						// CreateAttribute again rather than reusing an earlier result.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Each path step takes the first matching child, so only the first
						// ScheduleCG, ShortTermCapGain, OtherAsset, DeductSec48 and AquisitCost
						// count. The text is parsed as a decimal and passed through integer and
						// unsigned-long steps before the double step, so no fraction remains; text
						// "45000" stays 45000 through each step and comes out as DoubleToString of
						// 45000.0.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AquisitCost", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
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
		/// Second-stage filter: runs seq2287_filter over the captured sequence and keeps the
		/// elements whose first ScheduleCG child has a ShortTermCapGain child.
		/// </summary>
		private class seq2286_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed on unchanged to seq2287_filter; this class never reads it itself.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2286_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2286_filter.Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2286_filter closure;
				/// <summary>
				/// Enumerator over the first-stage results, so each element reaching the test below
				/// already has a ScheduleCG child.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2286_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The first-stage filter is built and started only on the first MoveNext,
						// which keeps the whole chain lazy.
						var2_filter = new seq2287_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleCG is inspected: an ITR6 element whose first
							// ScheduleCG lacks ShortTermCapGain is dropped even when a later
							// ScheduleCG has one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The first-stage results are exhausted, so the cleanup block below runs
						// in this same call.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Releases the first-stage enumerator as soon as it is drained instead of
						// waiting for Dispose.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Covers callers that stop early, while state is still 2 and the first-stage
				/// enumerator is still open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}
		}
		/// <summary>
		/// First-stage source for seq2286_filter; selects the same ITR6 elements as seq2284_filter,
		/// using this-qualified member access.
		/// </summary>
		private class seq2287_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2287_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2287_filter.Enumerator(this);
			}
			private class Enumerator: IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2287_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Same scheme as the other filters: 1 not started, 2 scanning, 3 cleanup due, 0
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2287_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Reads the first node of the captured sequence and lists its ITR6
						// children; the cast expects that item to be an IMFNode.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Keeps a candidate only when its ScheduleCG child list is not empty.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						// Falls through to cleanup so the candidate enumerator is released on the
						// call that finds no more matches.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the candidate enumerator when the walk is abandoned before it finishes.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item pattern as seq2285_seq_, but the third item is read from the ImproveCost
		/// element.
		/// </summary>
		private class seq2288_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq2288_seq_(IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2288_seq_.Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2288_seq_ closure;
				private int state = 1;

				public Enumerator(seq2288_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Order is fixed: the given node first, the new attribute second and the converted
				/// amount last, each on its own MoveNext call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					default:
						continue;
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// The attribute value is the boxed string "n"; only its name comes from
						// the constructor.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Same first-match path and conversion as the AquisitCost sequence, ending
						// at ImproveCost; with text "12000" the value stays 12000 through each
						// step and then goes through DoubleToString as 12000.0.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCost", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
					return false;
				}

				/// <summary>
				/// No nested enumerator is opened by this class, so disposal has no work.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Second-stage filter over seq2290_filter; keeps ITR6 elements whose first ScheduleCG
		/// contains ShortTermCapGain.
		/// </summary>
		private class seq2289_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2289_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2289_filter.Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2289_filter closure;
				/// <summary>
				/// Open first-stage enumerator while state is 2; null before the first call and
				/// after cleanup or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2289_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Builds the first-stage filter from the same captured sequence on the
						// first advance only.
						var2_filter = new seq2290_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The outer FilterElements runs on the first ScheduleCG only, so the
							// test asks whether that single element has any ShortTermCapGain
							// child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						// Clearing the field after disposal leaves nothing open once state is 0.
						var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Needed when iteration ends before the first stage is drained, because the state
				/// 3 cleanup never runs then.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}
		}
		/// <summary>
		/// First-stage source for seq2289_filter: ITR6 children of the first input node that have a
		/// ScheduleCG child.
		/// </summary>
		private class seq2290_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2290_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2290_filter.Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2290_filter closure;
				/// <summary>
				/// Candidate ITR6 children, read one at a time across calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2290_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input is used; any other items in the
						// captured sequence are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// An ITR6 element without ScheduleCG is skipped and the loop moves
							// straight to the next candidate in the same call.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Releases the candidate list on the call that returns false for the first
						// time.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the candidate list if the caller stops first.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}
		}
		/// <summary>
		/// Same three-item pattern, but the third item is read from the ExpOnTrans element.
		/// </summary>
		private class seq2291_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq2291_seq_(IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2291_seq_.Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2291_seq_ closure;
				private int state = 1;

				public Enumerator(seq2291_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// State goes 1 to 2 to 3 to 0; pos rises by one on each true result, so Position
				/// equals the number of items returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					default:
						continue;
					case 1:
						state = 2;
						// The captured node is returned as it is, without a copy being made here.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Same path as the other amount sequences, ending at ExpOnTrans; any
						// fraction is gone before the double step because the value passes through
						// integer and unsigned-long types.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release; the sequence holds only the constructor arguments.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Second-stage filter over seq2293_filter, selecting ITR6 elements whose first ScheduleCG
		/// has a ShortTermCapGain child.
		/// </summary>
		private class seq2292_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2292_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2292_filter.Enumerator(this);
			}
			private class Enumerator: IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2292_filter closure;
				/// <summary>
				/// Wraps the seq2293_filter enumerator; each element it yields already has a
				/// ScheduleCG child.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2292_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The inner filter gets the unchanged captured sequence and reads only its
						// first item.
						this.var2_filter = new seq2293_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// An element returns true here only if its first ScheduleCG child has
							// one or more ShortTermCapGain children; the element returned is the
							// ITR6 node itself.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// No first-stage result is left, so control continues into cleanup.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner filter enumerator for callers that stop early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// First-stage source for seq2292_filter, with the same selection as the other first-stage
		/// filters.
		/// </summary>
		private class seq2293_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2293_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2293_filter.Enumerator(this);
			}
			private class Enumerator: IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2293_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2293_filter closure)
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
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Lists ITR6 children of the first input node on the first call only.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Passes a candidate only if it has a ScheduleCG child; the ITR6
							// element, not the ScheduleCG, is what gets returned.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						MFEnumerator.Dispose(this.var2_filter_elements_qname);
						// Clears the field after release so nothing stays open once state is 0.
						this.var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the candidate enumerator if iteration is abandoned before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item pattern, but the third item is read from the TotalDedn element.
		/// </summary>
		private class seq2294_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq2294_seq_(IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2294_seq_.Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				private System.Object current;
				private int pos;
				private seq2294_seq_ closure;
				private int state = 1;

				public Enumerator(seq2294_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public System.Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// One case runs per call; once state is 0 the loop is skipped and false is
				/// returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					default:
						continue;
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// Second item: a new attribute named by the captured QName with the value
						// "n".
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Same first-match path ending at TotalDedn; text "8000" stays 8000
						// through decimal, integer, unsigned-long and decimal steps, becomes the
						// double 8000.0 and is returned as DoubleToString of it.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDedn", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so disposal does nothing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	}
}
