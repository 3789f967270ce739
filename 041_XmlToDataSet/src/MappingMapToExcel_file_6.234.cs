/*
 * Builds lazy node sequences for a mapping that reads an ITR6 element tree and produces values for
 * an Excel output. Each class captures its inputs in fields and hands out enumerators that run as
 * small state machines. The filter classes work in chains: an inner filter picks the ITR6 children
 * of the first input node that contain a ScheduleCYLA element. Outer filters then keep only those
 * whose first ScheduleCYLA holds a further element, such as SpecifiedBusIncome, STCG, or a deeper
 * IncCYLA entry. The seq classes yield three items in a fixed order: a supplied attribute node, a
 * new attribute with the value "n", and the text of a numeric leaf read along a fixed element
 * path. Nothing is read until MoveNext is first called, and each enumerator owns and releases the
 * inner enumerator it opens.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		private partial class seq2618_filter : IEnumerable
		{
			partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, each element from seq2619_filter whose first ScheduleCYLA
				/// child has at least one SpecifiedBusIncome child. State 1 means not started, 2
				/// means scanning, 3 means releasing the source, and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only repeats when a case changes state without returning. Every
					// reachable branch here returns, so one pass normally suffices, and state 0
					// falls through to return false.
					while (state != 0)
						switch (state)
						{
							// Cases 1 and 2 share one body so that a resumed call continues the
							// same scan instead of reopening the source.
							case 1:
							case 2: {
								// True only on the very first call, so the source enumerator is
								// opened exactly once per enumerator.
								if (state == 1)
								{
									state = 2;
									// Opening the inner sequence here rather than in the
									// constructor keeps the whole chain lazy: no element is read
									// until the caller asks for the first item.
									var2_filter = new seq2619_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								while (true)
								{	state = 2;
									// An exhausted source jumps straight to cleanup, so the caller
									// gets false on this same call rather than one call later.
									if (!var2_filter.MoveNext())
									{	state = 3; goto case 3;
									}
									// Only the first ScheduleCYLA child is tested. If an element
									// had several, a SpecifiedBusIncome under a later one would
									// not make it pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome","http://incometaxindiaefiling.gov.in/Corpmaster"),
										((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									break; state = 2;
								}
								// pos counts the items handed out, so after the first match
								// Position reads 1. State stays 2, so the next call resumes
								// scanning after this element.
								current = var2_filter.Current; pos++; return true;
							}
							case 3:
							{	state = 0;
								// Setting state 0 before releasing the source means any later
								// MoveNext returns false at once. Nulling the field leaves Dispose
								// nothing to release a second time.
								MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
							}
						}
					// Reached only when state is already 0, that is, after the end of the sequence
					// or after Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early, before the sequence ends, release the inner
				/// enumerator that MoveNext opened.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Selects the ITR6 children of the first node in the captured sequence, keeping only those
		/// that contain a ScheduleCYLA element. seq2618_filter consumes its output.
		/// </summary>
		private class seq2619_filter : IEnumerable
		{
			/// <summary>
			/// Kept unevaluated. Each enumerator reads it when it starts, so two enumerators of one
			/// instance run independent passes.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2619_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator in state 1, which is the only way to run the
			/// sequence again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext, and it keeps the last item after the
				/// sequence ends.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far. Position exposes this count.
				/// </summary>
				int pos;
				/// <summary>
				/// The owning instance, read for its captured input sequence when the scan starts.
				/// </summary>
				seq2619_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is opened on the first MoveNext and set
				/// back to null once the children are released.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 = not started, 2 = scanning the ITR6 children, 3 = releasing them, 0 =
				/// finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq2619_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator into the finished state rather than rewinding it, so later
				/// MoveNext calls return false. A second pass needs GetEnumerator again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
							case 2: {
								if (state == 1)
								{
									state = 2;
									// Only the first node of the captured sequence is searched, so
									// ITR6 elements under any later nodes are never visited.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								}
								while (true)
								{	state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{	state = 3; goto case 3;
									}
									// Example: an ITR6 with two ScheduleCYLA children passes and
									// is yielded once. One with no ScheduleCYLA child is skipped,
									// and the loop reads the next child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
									break; state = 2;
								}
								current = var2_filter_elements_qname.Current; pos++; return true;
							}
							case 3:
							{	state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
							}
						}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items in order: the captured attribute node, a new attribute named
		/// by the captured QName with the value "n", and the text of the IncOfCurYrAfterSetOff
		/// value found under the captured node.
		/// </summary>
		private class seq2620_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node the third item's element path starts from. It is read only when that third
			/// item is requested.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2620_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2620_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2620_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each call advances exactly one state and returns. Items therefore come out in
				/// the order 1, 2, 3, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2: {
								state = 3;
								// A new attribute is built on every pass, so two enumerations
								// produce two distinct attribute nodes with the same name and
								// value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							}
							case 3: {
								state = 0;
								// The path takes the first match at each level: the first
								// ScheduleCYLA, its first SpecifiedBusIncome, its first IncCYLA,
								// then its first IncOfCurYrAfterSetOff. The text is parsed as a
								// decimal, cut to an integer, passed through an unsigned long and
								// back to a decimal, then formatted from a double. A whole-number
								// text such as "1500" stays 1500 at every step before it is
								// written out again as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))); pos++; return true;
							}
						}
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator opens no inner sequence. The captured nodes belong
				/// to whoever built the instance.
				/// </summary>
				public void Dispose ()
				{
				}
			}
		}

		/// <summary>
		/// Runs the same scan as seq2618_filter, but over seq2622_filter's output, and keeps
		/// elements whose first ScheduleCYLA has an STCG child.
		/// </summary>
		private class seq2621_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2621_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2621_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq2621_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
							case 2: {
								if (state == 1)
								{
									state = 2;
									// A new seq2622_filter is built for each enumeration, so the
									// ITR6 children are searched again on every pass.
									var2_filter = new seq2622_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								while (true)
								{	state = 2;
									if (!var2_filter.MoveNext())
									{	state = 3; goto case 3;
									}
									// This is an existence test only. An empty STCG element still
									// passes, even with no IncCYLA or numeric content beneath it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"),
										((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									break; state = 2;
								}
								current = var2_filter.Current; pos++; return true;
							}
							case 3:
							{	state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
							}
						}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Makes the same selection as seq2619_filter: ITR6 children of the first captured node
		/// that contain ScheduleCYLA. This separate instance feeds seq2621_filter.
		/// </summary>
		private class seq2622_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2622_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2622_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq2622_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
							case 2: {
								if (state == 1)
								{
									state = 2;
									// If the captured sequence has several nodes, every one after
									// the first is ignored here.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								}
								while (true)
								{	state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{	state = 3; goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
									break; state = 2;
								}
								current = var2_filter_elements_qname.Current; pos++; return true;
							}
							case 3:
							{	state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
							}
						}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the captured attribute node, a new "n" attribute, and then the
		/// IncOfCurYrUnderThatHead text found under ScheduleCYLA, STCG and IncCYLA of the captured
		/// node.
		/// </summary>
		private class seq2623_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2623_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2623_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2623_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2: {
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							}
							case 3: {
								state = 0;
								// Uses the first match at each of the four levels, then applies
								// the same decimal, integer, unsigned long and double round trip
								// as the other seq classes before producing text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))); pos++; return true;
							}
						}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds only references taken from its
				/// instance.
				/// </summary>
				public void Dispose ()
				{
				}
			}
		}

		/// <summary>
		/// Narrows the elements from seq2625_filter to those whose first ScheduleCYLA, first STCG
		/// and first IncCYLA contain an HPlossCurYrSetoff element. This forms a three-level filter
		/// chain ending at seq2626_filter.
		/// </summary>
		private class seq2624_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2624_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2624_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq2624_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
							case 2: {
								if (state == 1)
								{
									state = 2;
									// Each level holds one enumerator of the next. Each Dispose
									// hands its own inner enumerator to MFEnumerator.Dispose, so a
									// release started at the outermost level passes down the
									// chain.
									var2_filter = new seq2625_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								while (true)
								{	state = 2;
									if (!var2_filter.MoveNext())
									{	state = 3; goto case 3;
									}
									// Checks the same path from which seq2627_seq_ reads its
									// number. Only the presence of HPlossCurYrSetoff matters here,
									// not its value.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),
										((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current)))))))))))))
									break; state = 2;
								}
								current = var2_filter.Current; pos++; return true;
							}
							case 3:
							{	state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
							}
						}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Keeps the elements from seq2626_filter whose first ScheduleCYLA has an STCG child.
		/// seq2624_filter then narrows them further.
		/// </summary>
		private class seq2625_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2625_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2625_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq2625_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
							case 2: {
								if (state == 1)
								{
									state = 2;
									var2_filter = new seq2626_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								while (true)
								{	state = 2;
									if (!var2_filter.MoveNext())
									{	state = 3; goto case 3;
									}
									// An element lacking STCG is dropped here, so the deeper
									// IncCYLA test in seq2624_filter always starts below an
									// existing STCG.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"),
										((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									break; state = 2;
								}
								current = var2_filter.Current; pos++; return true;
							}
							case 3:
							{	state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
							}
						}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Picks the ITR6 children of the first captured node that contain ScheduleCYLA. This is
		/// the innermost source of the seq2624_filter chain.
		/// </summary>
		private class seq2626_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2626_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2626_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq2626_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
							case 2: {
								if (state == 1)
								{
									state = 2;
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								}
								while (true)
								{	state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{	state = 3; goto case 3;
									}
									// A child passes if any ScheduleCYLA exists, regardless of
									// what that element contains.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
									break; state = 2;
								}
								current = var2_filter_elements_qname.Current; pos++; return true;
							}
							case 3:
							{	state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
							}
						}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the captured attribute node, a new "n" attribute, and then the HPlossCurYrSetoff
		/// text found under ScheduleCYLA, STCG and IncCYLA of the captured node.
		/// </summary>
		private class seq2627_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2627_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2627_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2627_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1: {
								state = 2;
								// The captured attribute is returned as given. A null captured
								// value would be yielded as a null item rather than skipped.
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2: {
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							}
							case 3: {
								state = 0;
								// Follows the first ScheduleCYLA, the first STCG, the first
								// IncCYLA and the first HPlossCurYrSetoff. The leaf's text is
								// converted through decimal, integer, unsigned long and double
								// before it is formatted as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))); pos++; return true;
							}
						}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the elements from seq2629_filter whose first ScheduleCYLA, first STCG and first
		/// IncCYLA contain a BusLossSetoff element.
		/// </summary>
		private class seq2628_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2628_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2628_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq2628_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
							case 2: {
								if (state == 1)
								{
									state = 2;
									var2_filter = new seq2629_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								while (true)
								{	state = 2;
									if (!var2_filter.MoveNext())
									{	state = 3; goto case 3;
									}
									// This is an existence test on the same three-level path used
									// for HPlossCurYrSetoff, but for a different leaf element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),
										((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current)))))))))))))
									break; state = 2;
								}
								current = var2_filter.Current; pos++; return true;
							}
							case 3:
							{	state = 0;
								// The source is released as soon as it reports its end, not only
								// when the caller disposes this enumerator.
								MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
							}
						}
					return false;
				}
				
				public void Dispose ()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		private partial class seq2629_filter : IEnumerable
		{
			/// <summary>
			/// Held until an enumerator starts. The same captured sequence is passed down unchanged
			/// to the next filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2629_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Returns a new enumerator for each call, so concurrent passes over one instance
				// do not share position or state.
				return new Enumerator(this);
			}
			
			partial class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2629_filter closure;
				/// <summary>
				/// Inner enumerator for the next filter in the chain. It is opened lazily and
				/// released once it is exhausted.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the source; 0 marks the finished
				/// state.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq2629_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Like the other Reset methods, this finishes the enumerator rather than
					// rewinding it, and pos goes back to 0.
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				/// <summary>
				/// Holds the item yielded by the most recent successful MoveNext.
				/// </summary>
				public object Current { get { return current; } }
			}
		}

	}
}
