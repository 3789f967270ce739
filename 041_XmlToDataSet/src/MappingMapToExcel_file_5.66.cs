/*
 * Builds the lazy node sequences that fill one group of spreadsheet cells from an ITR5 return
 * document, using the Altova MapForce runtime. The filter classes come in chains: the innermost
 * takes the first node of its input and keeps the ITR5 children that contain ScheduleCG, and the
 * outer filter keeps only those whose first ScheduleCG has LongTermCapGain (and, in two chains, a
 * given total element as well). Each `seq*_seq_` class produces three items for one matched node:
 * a caller-supplied attribute node, a new attribute holding the literal "n", and a number read
 * from ScheduleCG/LongTermCapGain. Every enumerator is a small state machine that does its work
 * only when `MoveNext` is called.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider 
	{

	#region unnamed-subgraph-function: "seq678_seq_" (ref:seq678)
		private partial class seq678_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Produces three items in a fixed order, one per call: state 1 gives the stored
				/// attribute node, state 2 a new attribute, state 3 the converted amount; the
				/// fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only matters for states that do not return; here each case returns,
					// so one pass through the switch settles each call.
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the attribute node passed in by the caller,
								// returned unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is built for each enumeration, named by the
								// stored QName and holding the literal "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks ScheduleCG, LongTermCapGain, OtherAssetProviso112 and then
								// ExemptionOrDednUs54s, taking the first match at each level, and
								// turns the text into a number: decimal, then integer, then
								// unsigned long and back through decimal to double, then to a
								// string. For example, text "500" becomes decimal 500, integer
								// 500, ulong 500, double 500, and then its string form; the
								// integer step drops any fractional part.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExemptionOrDednUs54s","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAssetProviso112","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					// Reached once state is 0, so any call after the third item returns false.
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq679_filter" (ref:seq679)

		/// <summary>
		/// Wraps `seq680_filter` and keeps only the ITR5 nodes whose first ScheduleCG child has at
		/// least one LongTermCapGain child. Nothing is read from the input until an enumerator is
		/// advanced.
		/// </summary>
		private class seq679_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence; only its first node is used, by the inner `seq680_filter`.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq679_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call makes a fresh enumerator with its own state, so two walks over the
				// same instance do not interfere.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq679_filter closure;	
				/// <summary>
				/// State 1 means the inner enumerator is not created yet, 2 means scanning, 3 means
				/// cleanup is pending, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq679_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Kept as a field so the scan resumes after the last match on the next `MoveNext`
				/// instead of starting over.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				object current;
				/// <summary>
				/// Counts the items yielded so far; after the first match `Position` is 1.
				/// </summary>
				int pos;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns the next node that passes the LongTermCapGain test, or false once the
				/// inner sequence is used up and cleaned up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built on the first call rather than in the
								// constructor, which keeps the whole chain lazy.
								var2_filter = new seq680_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								// Breaks off after each match and returns; the next call re-enters
								// case 2 and continues from the following inner item.
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleCG child is checked; a
									// LongTermCapGain under a second ScheduleCG is not seen.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) // where
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Goes to cleanup through the loop instead of returning at once,
								// so the inner enumerator is disposed in the same call that
								// returns false.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator and clears the field, so a later
								// `Dispose` call does not touch it again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if the caller stops before the end; after normal
				/// completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq680_filter" (ref:seq680)

		/// <summary>
		/// Takes the first node of its input and yields those of its ITR5 child elements that
		/// contain a ScheduleCG element, in document order.
		/// </summary>
		private class seq680_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq680_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq680_filter closure;	
				int state = 1;
				public Enumerator(seq680_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter_elements_qname;

				object current;
				int pos;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is used as the parent node; any
								// further items are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Each ITR5 element is yielded only if it has at least one
									// direct ScheduleCG child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) // where
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq681_seq_" (ref:seq681)
		/// <summary>
		/// Holds the three values that its enumerator returns in order: an attribute node, a QName
		/// for a new attribute, and the node whose ScheduleCG amount is read.
		/// </summary>
		private class seq681_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as the first item exactly as given.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node that the ScheduleCG path is read from for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq681_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Types.QName var2_create_qname , Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq681_seq_ closure;
				int state = 1;
				public Enumerator(seq681_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state=0; pos=0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Same three-step pattern as `seq678_seq_`; this first step yields
								// the stored attribute.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Builds a new attribute from the stored name and the literal "n"
								// each time the enumeration reaches this step.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads AmtDeemedCGSec54 directly under
								// ScheduleCG/LongTermCapGain, one level less deep than the
								// OtherAssetProviso112 path, and converts it with the same
								// unsigned chain. For example, text "1200" ends as double 1200 and
								// is returned in its string form.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDeemedCGSec54","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq682_filter" (ref:seq682)

		/// <summary>
		/// Same filter as `seq679_filter`, applied on top of `seq683_filter`: it keeps only nodes
		/// whose first ScheduleCG has a LongTermCapGain child.
		/// </summary>
		private class seq682_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq682_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq682_filter closure;	
				int state = 1;
				public Enumerator(seq682_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter;

				object current;
				int pos;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is created lazily on the first call, as in the
								// other filter chains.
								var2_filter = new seq683_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The same test as in `seq679_filter`: the first ScheduleCG is
									// checked for a LongTermCapGain child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) // where
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq683_filter" (ref:seq683)

		/// <summary>
		/// Another copy of the ITR5/ScheduleCG selection: it takes the first input node and yields
		/// its ITR5 children that contain ScheduleCG.
		/// </summary>
		private class seq683_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq683_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq683_filter closure;	
				int state = 1;
				public Enumerator(seq683_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter_elements_qname;

				object current;
				int pos;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Child elements are taken from the first node of the input only;
								// an empty input leaves nothing to filter.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) // where
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq684_seq_" (ref:seq684)
		/// <summary>
		/// Three-item sequence like `seq681_seq_`, but its amount is the TotalLTCG value.
		/// </summary>
		private class seq684_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq684_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Types.QName var2_create_qname , Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq684_seq_ closure;
				int state = 1;
				public Enumerator(seq684_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state=0; pos=0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
								// Reads TotalLTCG under ScheduleCG/LongTermCapGain and converts it
								// through signed long rather than unsigned long. A value such as
								// "-300" therefore stays a negative number, and "-300" becomes
								// double -300 before it is turned back into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq685_filter" (ref:seq685)

		/// <summary>
		/// The outermost filter of a three-level chain. It keeps the nodes that already have
		/// LongTermCapGain (from `seq686_filter`) and that also have a TotalLTCGUS112Ex element
		/// under it.
		/// </summary>
		private class seq685_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq685_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq685_filter closure;	
				int state = 1;
				public Enumerator(seq685_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter;

				object current;
				int pos;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the middle filter lazily; that filter in turn builds the
								// innermost ITR5 filter on its own first call.
								var2_filter = new seq686_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The path follows the first ScheduleCG and then the first
									// LongTermCapGain; TotalLTCGUS112Ex must be a direct child of
									// that LongTermCapGain.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLTCGUS112Ex","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))) // where
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq686_filter" (ref:seq686)

		/// <summary>
		/// The middle filter of its chain: it passes on ITR5 nodes from `seq687_filter` whose first
		/// ScheduleCG contains LongTermCapGain.
		/// </summary>
		private class seq686_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq686_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq686_filter closure;	
				int state = 1;
				public Enumerator(seq686_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter;

				object current;
				int pos;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The innermost filter receives the same input sequence that this
								// class was given.
								var2_filter = new seq687_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Because this test has already passed, the outer
									// TotalLTCGUS112Ex check sees only nodes that have a
									// LongTermCapGain.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) // where
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq687_filter" (ref:seq687)

		/// <summary>
		/// The innermost filter of the TotalLTCGUS112Ex chain: it takes the first input node and
		/// keeps its ITR5 children that have a ScheduleCG.
		/// </summary>
		private class seq687_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq687_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq687_filter closure;	
				int state = 1;
				public Enumerator(seq687_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter_elements_qname;

				object current;
				int pos;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// As in the other innermost filters, any input items after the
								// first are never read.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) // where
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq688_seq_" (ref:seq688)
		/// <summary>
		/// Three-item sequence like the others; its third item is the TotalLTCGUS112Ex amount.
		/// </summary>
		private class seq688_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq688_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Types.QName var2_create_qname , Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq688_seq_ closure;
				int state = 1;
				public Enumerator(seq688_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state=0; pos=0; }

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
								// Reads TotalLTCGUS112Ex and converts it through signed long, so
								// negative whole amounts keep their sign. For example, "75"
								// becomes double 75, and that is returned in its string form.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLTCGUS112Ex","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose() { }
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq689_filter" (ref:seq689)

		/// <summary>
		/// Outer filter that requires a TotalLTCGUS112NotEx element under the first LongTermCapGain
		/// of the first ScheduleCG, built on `seq690_filter`.
		/// </summary>
		private class seq689_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq689_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				seq689_filter closure;	
				int state = 1;
				public Enumerator(seq689_filter closure)
				{
					this.closure = closure;
				}
				System.Collections.IEnumerator var2_filter;

				object current;
				int pos;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The input is passed on unchanged to `seq690_filter`, which does
								// the ITR5 selection.
								var2_filter = new seq690_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Checks the path ScheduleCG, then LongTermCapGain, then
									// TotalLTCGUS112NotEx, taking the first match at the two upper
									// levels; nodes without this element are skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLTCGUS112NotEx","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))) // where
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
	#endregion

	#region unnamed-subgraph-function: "seq690_filter" (ref:seq690)

		private partial class seq690_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence stored by the constructor for this filter's enumeration.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq690_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	#endregion
	}
}
