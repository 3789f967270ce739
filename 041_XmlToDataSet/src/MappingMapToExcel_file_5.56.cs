/*
 * Filters an input XML document down to ITR5 elements that carry specific ScheduleCG data, and
 * builds three-item node sequences from values nested under those elements, using lazy enumerators
 * from the Altova MapForce runtime. The filter classes come in chains: the innermost one takes the
 * first item of the input and yields its ITR5 children that contain a ScheduleCG element. Each
 * outer class wraps the next inner one and passes on only the elements that also hold a deeper
 * child under ScheduleCG/AccruOrRecOfCG. Each seq_ class yields an attribute node it was given, a
 * new attribute whose value is "n", and a string converted from the numeric text of one nested
 * element. Every enumerator is a small state machine that creates its inner enumerator on the
 * first MoveNext and disposes of it once that enumerator runs out.
 */
using System.Web;
using System.Xml.Schema;
using System.Collections;
using Altova;
using Altova.Types;
using Altova.Mapforce;

using CoreFunctions = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq589_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// One-based count of items yielded so far: pos is incremented just before each
				/// successful return, so Position is 1 after the first item and stays at the last
				/// count once MoveNext returns false.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Holds the last node accepted by MoveNext and is only meaningful after MoveNext
				/// has returned true.
				/// </summary>
				object System.Collections.IEnumerator.Current { get { return current; } }

				/// <summary>
				/// State 1 builds the wrapped seq590_filter enumerator, state 2 pulls from it until
				/// a match is found, and state 3 releases it and moves to 0. The checks are
				/// sequential ifs rather than else-ifs, so on the first call control falls from 1
				/// straight into 2 in the same call.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner enumerator already yields only ITR5 elements that have a
						// ScheduleCG child, so this class adds a second, narrower condition on top
						// of that one.
						var2_filter = new seq590_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						// Candidates that fail the test are skipped inside this loop without
						// returning, so one MoveNext call may consume several inner items before
						// it yields one.
						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleCG and the first AccruOrRecOfCG under it are
							// inspected; the element passes if that AccruOrRecOfCG holds at least
							// one Short-Term-Under-111A element, and later sibling ScheduleCG or
							// AccruOrRecOfCG elements are ignored.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Short-Term-Under-111A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))))))
							{
								// The ITR5 element itself is yielded, not the nested element that
								// was tested, so callers navigate from the ITR5 level again.
								current = ((IMFNode)var2_filter.Current);
								pos += 1;
								return true;
							}
						}
						// Reached only when the inner enumerator is exhausted; falling through to
						// state 3 in the same call releases it before false is returned.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Setting the reference to null after disposal keeps the enumerator from
						// holding the source node sequence once iteration has finished.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early, for example after the first match, release the
				/// inner enumerator that state 3 would otherwise have released.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost stage of a filter chain: from the first item of the given sequence it yields,
		/// in document order, each ITR5 child (ITR5 namespace) that contains at least one
		/// ScheduleCG element (Corpmaster namespace).
		/// </summary>
		private class seq590_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence is stored unevaluated; it is read only when the first MoveNext
			/// runs, and only its first item is used.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq590_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			/// <summary>
			/// Each call returns a fresh enumerator with its own state, so the same filter object
			/// can be enumerated more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			/// <summary>
			/// Example: if the source's first node has three ITR5 children and only the first and
			/// third contain ScheduleCG, successive MoveNext calls return the first (Position 1),
			/// then the third (Position 2), then false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				/// <summary>
				/// Keeps a reference to the owning filter so that MoveNext can read the source
				/// sequence later, when iteration starts.
				/// </summary>
				public Enumerator(seq590_filter closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Follows the same three-state pattern as the outer filters: set up on the first
				/// call, scan and yield matches, then dispose and return false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// CoreFunctions.First takes only the leading item of the source sequence,
						// so any further items in that sequence are never examined.
						var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname))).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// The test asks only whether a ScheduleCG element is present; its
							// contents are checked by the outer filter stages.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_elements_qname.Current))))
							{
								current = ((IMFNode)var2_filter_elements_qname.Current);
								pos += 1;
								return true;
							}
						}
						// Inner sequence exhausted: fall through to state 3 in this same call so
						// the enumerator is released at once.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				/// <summary>
				/// Owning filter instance, shared by all enumerators created from it; only its
				/// source sequence is read.
				/// </summary>
				seq590_filter closure;
				/// <summary>
				/// Lazily created in state 1 and set back to null after disposal in state 3 or
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the setup step; 0 marks a
				/// finished enumerator.
				/// </summary>
				int state = 1;
			}
		}

		/// <summary>
		/// Fixed three-item sequence: the given attribute node, a new attribute named by the given
		/// QName with value "n", and a string taken from
		/// ScheduleCG/AccruOrRecOfCG/Short-Term-Under-111A/DateRange/Up16Of9To15Of12 under the
		/// current node.
		/// </summary>
		private class seq591_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the nested path for the third item is resolved; it is read only when
			/// the third item is requested.
			/// </summary>
			private IMFNode var3_current;
			public seq591_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq591_seq_ closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Each state yields exactly one item and moves to the next state: 1 gives the
				/// first item, 2 the second, 3 the third and sets state to 0, after which the while
				/// condition fails and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
							// The stored attribute node is passed through as is, without creating
							// a new node.
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							// A new attribute is created on each enumeration, so two enumerations
							// of the same sequence yield two separate attribute objects.
							current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box(@"n"));
							pos += 1;
							return true;
						case 3:
							state = 0;
							// The path is resolved only now and follows the first element at every
							// level. The element's text is parsed as a decimal, passed through
							// integer and unsigned long conversions, then back through decimal to
							// double, and the double is formatted as the string that is yielded.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Up16Of9To15Of12", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Short-Term-Under-111A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))))));
							pos += 1;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator creates no inner enumerator and holds only
				/// references from its owner.
				/// </summary>
				public void Dispose()
				{
				}

				seq591_seq_ closure;
				/// <summary>
				/// Starts at 1; values 1 to 3 select which of the three items comes next, and 0
				/// means the sequence is done.
				/// </summary>
				int state = 1;
			}
		}

		/// <summary>
		/// Same two-stage filter as seq589_filter, built on seq593_filter: ITR5 elements with
		/// ScheduleCG whose first AccruOrRecOfCG holds a Short-Term-Under-111A element.
		/// </summary>
		private class seq592_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq592_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq592_filter closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// A new seq593_filter is built over the stored source on each enumeration,
						// so the source is re-read every time this sequence is enumerated.
						var2_filter = new seq593_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// As in seq589_filter, only the first ScheduleCG and first
							// AccruOrRecOfCG are considered when testing for
							// Short-Term-Under-111A.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Short-Term-Under-111A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))))))
							{
								current = ((IMFNode)var2_filter.Current);
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				seq592_filter closure;
				IEnumerator var2_filter;
				int state = 1;
			}
		}

		/// <summary>
		/// Innermost stage for seq592_filter: from the first item of the source it yields the ITR5
		/// children that contain a ScheduleCG element.
		/// </summary>
		private class seq593_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq593_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq593_filter closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the leading item of the source sequence is navigated; an ITR5
						// element deeper in the tree is not found, because the filter looks
						// directly under that item.
						var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname))).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_elements_qname.Current))))
							{
								current = ((IMFNode)var2_filter_elements_qname.Current);
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				seq593_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
			}
		}

		/// <summary>
		/// Three-item sequence like seq591_seq_, but the third item comes from the Up16Of12To15Of3
		/// element under the same ScheduleCG/AccruOrRecOfCG/Short-Term-Under-111A/DateRange path.
		/// </summary>
		private class seq594_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq594_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq594_seq_ closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box(@"n"));
							pos += 1;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as in seq591_seq_: node text, decimal,
							// integer, unsigned long, decimal, double, then string, with First
							// applied at each level of the path.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Up16Of12To15Of3", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Short-Term-Under-111A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))))));
							pos += 1;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

				seq594_seq_ closure;
				int state = 1;
			}
		}

		/// <summary>
		/// Outermost of a three-stage chain (seq595, seq596, seq597): it keeps ITR5 elements whose
		/// first ScheduleCG/AccruOrRecOfCG/Short-Term/DateRange holds an Upto15Of6 element.
		/// </summary>
		private class seq595_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq595_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq595_filter closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The wrapped seq596_filter has already required Short-Term to be present,
						// so this stage only has to check the deeper DateRange/Upto15Of6 part.
						var2_filter = new seq596_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The element passes if the first DateRange under the first Short-Term
							// contains at least one Upto15Of6 element; other Short-Term or
							// DateRange siblings are not looked at.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Upto15Of6", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))))))))))))
							{
								current = ((IMFNode)var2_filter.Current);
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				seq595_filter closure;
				IEnumerator var2_filter;
				int state = 1;
			}
		}

		/// <summary>
		/// Middle stage of the chain: keeps the ITR5 elements from seq597_filter whose first
		/// ScheduleCG/AccruOrRecOfCG holds a Short-Term element.
		/// </summary>
		private class seq596_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq596_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq596_filter closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner filter is created lazily, on the first MoveNext, so building
						// this object does not touch the XML.
						var2_filter = new seq597_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// This tests for Short-Term, which is a different element name from
							// Short-Term-Under-111A used by the other chains in this class.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))))))
							{
								current = ((IMFNode)var2_filter.Current);
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				seq596_filter closure;
				IEnumerator var2_filter;
				int state = 1;
			}
		}

		/// <summary>
		/// Innermost stage for seq596_filter: the ITR5 children of the source's first item that
		/// contain a ScheduleCG element.
		/// </summary>
		private class seq597_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq597_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq597_filter closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The ITR5 children are enumerated lazily, so they are read one at a time
						// as MoveNext asks for them.
						var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname))).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Presence check only; the filters further out check the nested
							// content.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_elements_qname.Current))))
							{
								current = ((IMFNode)var2_filter_elements_qname.Current);
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				seq597_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the converted text of
		/// ScheduleCG/AccruOrRecOfCG/Short-Term/DateRange/Upto15Of6, the same path that
		/// seq595_filter requires to exist.
		/// </summary>
		private class seq598_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq598_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq598_seq_ closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos += 1;
							return true;
						case 2:
							state = 3;
							current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box(@"n"));
							pos += 1;
							return true;
						case 3:
							state = 0;
							// The path is resolved against var3_current at the moment the third
							// item is requested, taking the first match at each of the five levels
							// before the numeric conversions are applied.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Upto15Of6", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))))));
							pos += 1;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

				seq598_seq_ closure;
				int state = 1;
			}
		}

		/// <summary>
		/// Outer stage over seq600_filter: keeps the elements it yields whose first
		/// ScheduleCG/AccruOrRecOfCG holds a Short-Term element.
		/// </summary>
		private class seq599_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq599_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				public int Position { get { return pos; } }
				object current = null;
				object System.Collections.IEnumerator.Current { get { return current; } }
				int pos = 0;

				public Enumerator(seq599_filter closure)
				{ this.closure = closure; }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The source sequence is handed on to seq600_filter unchanged;
						// seq600_filter decides which elements reach the Short-Term test below.
						var2_filter = new seq600_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Same Short-Term presence test as in seq596_filter, applied to each
							// element that seq600_filter yields.
							if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))))))
							{
								current = ((IMFNode)var2_filter.Current);
								pos += 1;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				seq599_filter closure;
				IEnumerator var2_filter;
				int state = 1;
			}
		}

		private partial class seq600_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence kept for the enumerator, which reads it when iteration starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq600_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			/// <summary>
			/// Returns a new enumerator each time, so separate enumerations do not share position
			/// or state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
		}
	
	}
} //End namespace XmlToDataSet
