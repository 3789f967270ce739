/*
 * Lazily filters XML element sequences and builds short fixed value sequences for one mapping,
 * using the Altova.Functions.Core node helpers. Each class stores its inputs in fields and hands
 * out a fresh Enumerator, which runs as a small state machine: state 1 sets up, state 2 scans or
 * yields, state 3 cleans up, and state 0 means finished. Filter classes chain together. The
 * innermost takes the first node of its input and yields that node's ITR5 children that have a
 * ScheduleCG child; outer filters then keep only nodes whose ScheduleCG/AccruOrRecOfCG path
 * reaches deeper elements. seq702, seq705 and seq709 each yield three items: a given attribute
 * node, a new attribute valued "n", and a number read under ScheduleCG and converted to a string.
 */
using System.Collections;
using System.Web;
using System.Xml.Schema;
using Altova.Mapforce;
using Altova;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq701_filter : IEnumerable
		{
			/// <summary>
			/// Yields the ITR5 children of the first node in the closure's input, keeping only
			/// those with a ScheduleCG child. It pulls candidates one at a time from an inner
			/// enumerator that it owns and releases.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item. It is not cleared when MoveNext returns false, so
				/// read it only after a true result.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. After the first true MoveNext it is 1.
				/// </summary>
				private int pos;
				private seq701_filter closure;
				/// <summary>
				/// Created lazily on the first MoveNext rather than in the constructor. It is
				/// released and nulled in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext runs setup. The value 2 means scanning, 3
				/// means the inner enumerator is exhausted and needs releasing, and 0 means done.
				/// </summary>
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq701_filter closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					// Jumps to state 0 rather than back to 1, so any MoveNext after Reset returns
					// false at once. To make a fresh pass, call GetEnumerator on the closure
					// again.
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					// The loop lets steps that change state without yielding (1 to 2, 2 to 3)
					// carry on within the same call. The method only returns when it yields an
					// item or finishes.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the captured input is examined. The ITR5
								// name is matched in the ITR5 namespace, while the later
								// ScheduleCG test uses the Corpmaster namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the candidates run out, the step does not return. It moves
								// to state 3 so the same call releases the inner enumerator before
								// reporting the end.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps a candidate only if it has at least one ScheduleCG child.
								// For example, if the candidates are A (with ScheduleCG), B
								// (without) and C (with), the calls yield A at Position 1, then C
								// at Position 2, then return false.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// A rejected candidate falls back into the loop with state still
								// 2, so the next candidate is tested in the same call.
								break;
							case 3:
								state = 0;
								// Runs exactly once at the end of a full scan. After this, state 0
								// keeps later calls from touching the nulled field.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called after the sequence has ended or after
					// Reset.
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
					// Lets a caller stop early and still release the inner scan. Nulling the field
					// means a repeat Dispose passes null rather than the released enumerator.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		/// <summary>
		/// A sequence of exactly three items built from the captured values. The third item reads
		/// the Up16Of9To15Of12 element.
		/// </summary>
		private class seq702_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of every enumeration.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node under which the third item's ScheduleCG path is looked up.
			/// </summary>
			private IMFNode var3_current;
			
			/// <summary>
			/// Only stores the arguments. No lookup or conversion happens until enumeration reaches
			/// that item.
			/// </summary>
			public seq702_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields its three items on successive MoveNext calls, one per state. Each item is
			/// computed when its call arrives.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq702_seq_ closure;
				/// <summary>
				/// The value 1 yields the stored attribute, 2 the new "n" attribute, 3 the
				/// converted number, and 0 means all three have been given.
				/// </summary>
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq702_seq_ closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The captured node is handed out as is, with no copy or check.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Makes a new attribute on every enumeration, so two passes give
								// two distinct attribute objects with the same name and the value
								// "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								// State goes to 0 before the value is computed. If the lookup or
								// conversion throws, the next MoveNext returns false instead of
								// retrying.
								state = 0;
								// Follows the first match at each level: ScheduleCG,
								// AccruOrRecOfCG, Long-Term-112_1_Applicable, DateRange,
								// Up16Of9To15Of12. It then converts the text through decimal,
								// integer, unsigned 64-bit, decimal, double and string. Text
								// "2500" passes through as 2500 at each step before being
								// formatted. Any fractional part is lost at the integer step, and
								// the unsigned step has no room for negative amounts.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Up16Of9To15Of12", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// A fourth call finds state 0, skips the loop and returns false. Current still
					// holds the third value.
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
				}
				
			}
		}
		
		/// <summary>
		/// Outer filter over seq704's output. It keeps only ITR5 nodes whose
		/// ScheduleCG/AccruOrRecOfCG path contains a Long-Term-112_1_Applicable element.
		/// </summary>
		private class seq703_filter : IEnumerable
		{
			/// <summary>
			/// Passed on unchanged to seq704, which reads only its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq703_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq703_filter closure;
				/// <summary>
				/// The seq704 enumerator that supplies candidates. This enumerator owns it and
				/// releases it on completion or in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq703_filter closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the inner filter on the first MoveNext. Candidates have
								// therefore already passed the ITR5-with-ScheduleCG test before
								// the deeper test here.
								var2_filter = new seq704_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleCG and its first AccruOrRecOfCG are
								// inspected. If the first AccruOrRecOfCG lacks
								// Long-Term-112_1_Applicable but a second one has it, the node is
								// still rejected.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releasing the seq704 enumerator here also lets it release its
								// own inner scan through its Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
					// Releases the whole chain when a caller stops before the end.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Same selection as seq701: the ITR5 children of the first input item that have a
		/// ScheduleCG child. It serves as the base of seq703.
		/// </summary>
		private class seq704_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq704_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq704_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq704_filter closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// An empty input or a first item with no ITR5 children gives an
								// empty scan. The first MoveNext then goes through state 3 and
								// returns false.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The test needs only one ScheduleCG child. How many exist does
								// not change the result.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		/// <summary>
		/// The same three-item shape as seq702. Only the third item differs: it reads the
		/// Up16Of12To15Of3 element instead of Up16Of9To15Of12.
		/// </summary>
		private class seq705_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			/// <summary>
			/// Only stores the arguments. All work is deferred to MoveNext.
			/// </summary>
			public seq705_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq705_seq_ closure;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq705_seq_ closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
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
								// The second item is always a new attribute with the captured name
								// and the fixed value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The same path and conversion chain as seq702, ending at
								// Up16Of12To15Of3. For example, text "1200" becomes the number
								// 1200 before formatting, and a fraction is dropped at the integer
								// step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Up16Of12To15Of3", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
				}
				
			}
		}
		
		/// <summary>
		/// Top of a three-level chain (seq706, seq707, seq708). It keeps ITR5 nodes whose
		/// ScheduleCG/AccruOrRecOfCG/Long-Term/DateRange path has an Upto15Of6 element.
		/// </summary>
		private class seq706_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq706_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq706_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq706_filter closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Delegates the Long-Term presence test to seq707, which in turn
								// relies on seq708 for the ITR5 and ScheduleCG selection.
								var2_filter = new seq707_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Repeats the shallower path and adds DateRange and Upto15Of6,
								// each taken from the first match. A node passed by seq707 can
								// still fail here if its first Long-Term has no DateRange.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Upto15Of6", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Disposing the seq707 enumerator cascades down to seq708's inner
								// scan.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Middle filter: it passes on seq708's nodes that have a Long-Term element under their
		/// first ScheduleCG/AccruOrRecOfCG.
		/// </summary>
		private class seq707_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq707_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq707_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq707_filter closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner seq708 is created lazily, so nothing is read from the
								// input until the first MoveNext.
								var2_filter = new seq708_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// A node whose first AccruOrRecOfCG has only
								// Long-Term-112_1_Applicable and no Long-Term is rejected here,
								// since the names must match exactly.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Base selection for the seq706 chain. Its logic matches seq704: the ITR5 children of the
		/// first input item that have ScheduleCG.
		/// </summary>
		private class seq708_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq708_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq708_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq708_filter closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input item is read. Any later items in the
								// captured sequence are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		/// <summary>
		/// The same three-item shape as seq702 and seq705. Its third item reads Upto15Of6 under
		/// Long-Term/DateRange rather than under Long-Term-112_1_Applicable.
		/// </summary>
		private class seq709_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			/// <summary>
			/// Only stores the arguments. All work is deferred to MoveNext.
			/// </summary>
			public seq709_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq709_seq_ closure;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq709_seq_ closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node is given first, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks ScheduleCG, AccruOrRecOfCG, Long-Term, DateRange and
								// Upto15Of6, each by first match, then runs the same decimal,
								// integer, unsigned, double and string chain. For example, text
								// "300.75" loses its fraction at the integer step before being
								// turned back into a double and formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Upto15Of6", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
				}
				
			}
		}
		
		/// <summary>
		/// A two-level filter over seq711. It keeps ITR5 nodes with a Long-Term element, the same
		/// test seq707 applies.
		/// </summary>
		private class seq710_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq710_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq710_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq710_filter closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Obtains candidates from seq711 on the first MoveNext.
								var2_filter = new seq711_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleCG and first AccruOrRecOfCG are checked
								// for a Long-Term child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases seq711's enumerator, which in turn releases its ITR5
								// scan.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Base selection for seq710: the ITR5 children of the first input item that have a
		/// ScheduleCG child.
		/// </summary>
		private class seq711_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq711_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq711_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				///<summary>
				///Creates a new Enumerator.
				///</summary>
				public Enumerator(seq711_filter closure)
				{
					this.closure = closure;
				}
				
				///<summary>
				///Reset the Enumerator.
				///</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				///<summary>
				///Property Position
				///</summary>
				public int Position
				{
					get { return pos; }
				}
				
				///<summary>
				///Property Current
				///</summary>
				public object Current
				{
					get { return current; }
				}
				
				///<summary>
				///MoveNext
				///</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR5 children are found in the ITR5 namespace, under the
								// first item of the captured input.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Candidates without ScheduleCG are skipped inside the loop, so
								// one MoveNext call may pass over several children.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				///<summary>
				///Dispose this Enumerator
				///</summary>
				public void Dispose()
				{
					// Early Dispose releases the ITR5 scan and nulls the field.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		private partial class seq712_seq_ : IEnumerable
		{
			/// <summary>
			/// The attribute node to be yielded first, as in seq702.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name for a created attribute, matching the field of the same name in seq702.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node under which a ScheduleCG path is read, as in the other three-item
			/// sequences.
			/// </summary>
			private IMFNode var3_current;
		}
	}
}
