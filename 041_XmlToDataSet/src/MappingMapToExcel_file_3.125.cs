/*
 * Selects ITR3 elements from an XML tree and turns loss figures found under their ScheduleCFL
 * section into short sequences of attribute, "n" marker and number text. Every sequence here is
 * lazy and is only worked out as it is enumerated. Each filter class wraps an enumerator whose
 * MoveNext is a small state machine: state 1 opens an inner sequence, state 2 pulls items and
 * yields only those that pass a child-element test, and state 3 disposes the inner enumerator and
 * ends. The filters nest, seq1332 reading seq1333 which reads seq1334, and seq1336, seq1337 and
 * seq1338 chaining the same way, with each outer level adding one deeper element test. The seq_
 * classes take one node and yield three values in a fixed order.
 */
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;
using Altova.Types;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: TraceProvider
	{
		private partial class seq1330_filter: IEnumerable
		{
		
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Yields, in document order, the ITR3-namespace ITR3 children of the first item of
				/// the captured input that hold at least one master-namespace ScheduleCFL child. A
				/// break leaves the switch but not the while loop, so control moves straight on to
				/// the next state until a case returns or state reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					// Once state is 0 the loop body never runs, so every later call falls through
					// to return false and the sequence does not restart on the same enumerator.
					while(state != 0) switch (state)
					{
						case 1:
						state = 2;
						// Only the first node of the captured input is searched, and any later
						// nodes in that input are ignored; the child enumerator is opened once, on
						// the first MoveNext.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
						case 2:
						// When the children run out, state 3 is set and the loop runs it at once,
						// so clean-up and the final false happen in this same call.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// A child with no ScheduleCFL element falls through to break, which keeps
						// state 2 and makes the loop pull the next child without returning.
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
						{
							// State stays 2, so the next MoveNext resumes with the following
							// child. pos counts yielded items, so Position is 1 after the first
							// match.
							current = var2_filter_elements_qname.Current;;;;pos++;return true;
						}
						break;
						case 3:
						state = 0;
						// The inner enumerator is released as soon as the input is exhausted, and
						// nulled so that a later Dispose call no longer holds the spent
						// enumerator.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops before the end release the child enumerator without
				/// running the loop to state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Builds a fixed three-item sequence for one node: the given attribute node, a new
		/// attribute with the given name and value "n", and the number read from
		/// ScheduleCFL/LossCFFromPrev7thYearFromAY/CarryFwdLossDetail/BusLossOthThanSpecLossCF as
		/// text.
		/// </summary>
		private class seq1331_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// The node whose ScheduleCFL section is read. It is only navigated when the third item
			/// is requested, so the first two items come out even before that lookup runs.
			/// </summary>
			private IMFNode var3_current;
			public seq1331_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current):
				base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1331_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the first item. 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1331_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 marks the enumerator finished, so after Reset MoveNext
				/// returns false instead of starting again.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items yielded so far, from 0 up to 3.
				/// </summary>
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					// Each case returns, so every call runs exactly one case. The states go 1, 2,
					// 3 and then 0.
					while(state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
							// The caller's attribute node is passed through unchanged as the first
							// item.
							current = closure.var1_create_attribute_qname;;;pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// The attribute value is always the fixed string "n", whatever node is
							// being read. Only the captured name comes from the caller.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));;;pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// At each of the four path levels only the first matching element is
							// taken. Its text is parsed as a decimal, made a whole number, passed
							// through unsigned long and back to decimal, then to double, and that
							// double is formatted as the string item. For text "2500" each step
							// keeps 2500, so the item is the double 2500 written as a string. No
							// fraction survives the integer step.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));;;pos++;
							return true;
						}
					}
					// Reached only after state 3 has set state to 0, so a fourth call returns
					// false.
					return false;
				}
				/// <summary>
				/// There is nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Narrows the nodes coming from seq1333 to those whose
		/// ScheduleCFL/LossCFFromPrev7thYearFromAY/CarryFwdLossDetail path contains a
		/// LossFrmSpecBusCF element. This is the same path that seq1335 reads its number from.
		/// </summary>
		private class seq1332_filter: IEnumerable
		{
			/// <summary>
			/// The raw input, passed down unchanged to seq1333 and from there to seq1334, which
			/// does the first-node lookup.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1332_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1332_filter closure;
				/// <summary>
				/// Enumerator of the seq1333 stage, opened on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private new int state = 1;
				
				public Enumerator(seq1332_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						state = 2;
						// A fresh seq1333 stage is built on each enumeration, so each new
						// enumerator runs the whole three-stage chain again from the input.
						var2_filter = new seq1333_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
						case 2:
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// Every step of the path takes only the first matching element. If there
						// are two CarryFwdLossDetail elements, only the first one is checked for
						// LossFrmSpecBusCF.
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
						{
							// The node itself is yielded, not the element that was found, so the
							// next stage can still navigate from its top.
							current = var2_filter.Current;;;;pos++;return true;
						}
						break;
						case 3:
						state = 0;
						// The seq1333 enumerator is disposed here, and it in turn is able to
						// release the seq1334 enumerator it holds.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;return false;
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
		/// Keeps the nodes from seq1334 whose first ScheduleCFL child has a
		/// LossCFFromPrev7thYearFromAY child. It is the middle stage of the first chain.
		/// </summary>
		private class seq1333_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1333_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1333_filter closure;
				private IEnumerator var2_filter;
				private new int state = 1;
				
				public Enumerator(seq1333_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						state = 2;
						// The innermost stage gets the same untouched input that this stage was
						// given.
						var2_filter = new seq1334_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
						case 2:
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// A node with ScheduleCFL but no LossCFFromPrev7thYearFromAY under its
						// first ScheduleCFL is dropped here, before the outer stage tests deeper
						// elements.
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current;;;;pos++;return true;
						}
						break;
						case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;return false;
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
		/// Applies the same test as seq1330: ITR3 children of the first input node that contain
		/// ScheduleCFL. It is the innermost stage of the seq1332 chain.
		/// </summary>
		private class seq1334_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1334_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1334_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private new int state = 1;
				
				public Enumerator(seq1334_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						state = 2;
						// The ITR3 name is in the ITR3 namespace, while every element below it is
						// looked up in the master namespace.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
						case 2:
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// Exists only checks whether a match is present, so an ITR3 child with
						// several ScheduleCFL elements is still yielded once.
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;;;;pos++;return true;
						}
						break;
						case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						// Ends the innermost stage. The enclosing stage sees false and moves to
						// its own state 3.
						var2_filter_elements_qname = null;return false;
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
		/// Same three-item shape as seq1331, but the final element read is LossFrmSpecBusCF.
		/// </summary>
		private class seq1335_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1335_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current):
				base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1335_seq_ closure;
				private int state = 1;
				public Enumerator(seq1335_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;;;pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// The second item is again an attribute named by the caller with the
							// value "n".
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));;;pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Same conversion chain as the other seq_ classes, applied to the
							// first LossFrmSpecBusCF under the first CarryFwdLossDetail.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));;;pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Like seq1332, but it requires LossFrmSpecifiedBusCF at the end of the same path and
		/// reads from seq1337.
		/// </summary>
		private class seq1336_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1336_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1336_filter closure;
				private IEnumerator var2_filter;
				private new int state = 1;
				
				public Enumerator(seq1336_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						state = 2;
						// This starts the second chain, seq1337 and then seq1338, over the same
						// input.
						var2_filter = new seq1337_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
						case 2:
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// Checks for LossFrmSpecifiedBusCF, the element seq1339 converts into its
						// number item.
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
						{
							current = var2_filter.Current;;;;pos++;return true;
						}
						break;
						case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;return false;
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
		/// Middle stage of the second chain. Its test is the same as seq1333, but it reads from
		/// seq1338.
		/// </summary>
		private class seq1337_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1337_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1337_filter closure;
				private IEnumerator var2_filter;
				private new int state = 1;
				
				public Enumerator(seq1337_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						state = 2;
						// Opens the innermost stage of the second chain.
						var2_filter = new seq1338_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
						case 2:
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// Drops nodes whose first ScheduleCFL has no LossCFFromPrev7thYearFromAY
						// child.
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current;;;;pos++;return true;
						}
						break;
						case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;return false;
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
		/// Innermost stage of the second chain, using the same ITR3 and ScheduleCFL test as
		/// seq1334.
		/// </summary>
		private class seq1338_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1338_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1338_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private new int state = 1;
				
				public Enumerator(seq1338_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						state = 2;
						// Again only the first node of the input is searched for ITR3 children.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
						case 2:
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;;;;pos++;return true;
						}
						break;
						case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;return false;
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
		/// Same as seq1331, with LossFrmSpecifiedBusCF read last. This is the element that seq1336
		/// tests for.
		/// </summary>
		private class seq1339_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1339_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current):
				base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1339_seq_ closure;
				private int state = 1;
				public Enumerator(seq1339_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;;;pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));;;pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Parses the first LossFrmSpecifiedBusCF text and converts it through
							// the same whole-number steps before writing it out as a double
							// string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));;;pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the nodes from seq1341 whose
		/// ScheduleCFL/LossCFFromPrev7thYearFromAY/CarryFwdLossDetail path contains STCGLossCF.
		/// </summary>
		private class seq1340_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1340_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1340_filter closure;
				private IEnumerator var2_filter;
				private new int state = 1;
				
				public Enumerator(seq1340_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
				public bool MoveNext()
				{
					while(state != 0) switch (state)
					{
						case 1:
						state = 2;
						// Input is filtered first by seq1341 and then tested here for the deeper
						// STCGLossCF element.
						var2_filter = new seq1341_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
						case 2:
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// Like the other outer stages, it takes the first element at each path
						// level before checking for STCGLossCF.
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
						{
							current = var2_filter.Current;;;;pos++;return true;
						}
						break;
						case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;return false;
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

		private partial class seq1341_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence that seq1340 hands to this stage unchanged.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1341_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			new public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1341_filter closure;
				/// <summary>
				/// Enumerator of the sequence this stage filters. It stays null until the first
				/// MoveNext opens it.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the state in which the inner sequence has not been opened yet.
				/// </summary>
				private new int state = 1;
				
				public Enumerator(seq1341_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, and clears the count of yielded items.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Count of nodes this stage has yielded so far.
				/// </summary>
				public new int Position { get { return pos; } }
				public new object Current { get { return current; } }
			}
		}


	}
}
