/*
 * Builds lazily evaluated sequences of XML nodes for a mapping, each exposed as an IEnumerable
 * whose Enumerator yields one item per MoveNext call from an integer state machine. A sequence
 * class stores its constructor arguments in fields, and each GetEnumerator call returns a new
 * Enumerator that reads them through its closure reference. The three filter classes chain
 * together: seq2840_filter picks ITR5 elements with a ScheduleDOA child, seq2839_filter keeps
 * those with a Building under it, and seq2838_filter keeps those that also have Rate5.
 * seq2841_seq_ and seq2842_seq_ assemble attributes and nested elements from node and QName
 * arguments passed down to further sequence classes.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml.Serialization;
using Altova.Types;
using Altova.Mapforce;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region local classes
private partial class seq2836_seq_ : System.Collections.IEnumerable
{
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		/// <summary>
		/// Yields exactly three items and then reports the end: first the stored node, then an
		/// attribute, then a string read from the current source node. Each case sets the next
		/// state before returning, so the following call resumes at the next item.
		/// </summary>
		public bool MoveNext()
		{
			// State 0 means finished; every case below returns, so one call yields at most one
			// item.
			while(state != 0)
			{
				switch(state)
				{
					case 1:
						state = 2;
						// Yields the captured node unchanged as the first item.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// Creates an attribute named by the captured QName whose value is the
						// fixed text "n".
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Walks from the current node down the first ScheduleDPM, PlantMachinery,
						// Rate100 and DepreciationDetail children to the first CapGainUs50 child,
						// then turns its text into a decimal, an integer, a long, back to a
						// decimal, a double and finally a string. A text of 1234 keeps the value
						// 1234 through every step before it is formatted as a string.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					default: continue;
				}
			}
			// Once state is 0 the loop is skipped, so any further call keeps returning false.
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
/// Three-item sequence with the same shape as seq2836_seq_: a stored node, an attribute with value
/// "n", and a number read from the source tree, here from the WDVLastDay element.
/// </summary>
private class seq2837_seq_ : System.Collections.IEnumerable
{
	#region constructor
	/// <summary>
	/// Stores the node to yield first, the QName for the generated attribute and the source node to
	/// read from; nothing is evaluated until enumeration.
	/// </summary>
	public seq2837_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	#endregion
	/// <summary>
	/// Each call returns a fresh enumerator at state 1, so several enumerations of one instance run
	/// independently while sharing its captured fields.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		#region constructor
		/// <summary>
		/// Keeps a reference to the owning sequence so MoveNext can read the captured values.
		/// </summary>
		public Enumerator(seq2837_seq_ closure) {this.closure = closure;}
		#endregion
		/// <summary>
		/// Sets state to 0, the finished state, so after Reset MoveNext returns false; a new
		/// enumerator from GetEnumerator is needed to iterate again.
		/// </summary>
		public void Reset() { state = 0; pos = 0; }
		#region IMFEnumerable Members
		/// <summary>
		/// Number of items yielded so far: 1 after the first successful MoveNext, 3 after the last.
		/// </summary>
		public int Position { get { return pos; } }
		/// <summary>
		/// Returns null before the first MoveNext, then the item from the latest successful call.
		/// </summary>
		public object Current { get { return current; } }
		#endregion
		#region IEnumerator Members
		/// <summary>
		/// Same three-step order as the other sequences: state 1 yields the node, 2 the attribute,
		/// 3 the converted value, then state 0 ends the sequence.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
				switch(state)
				{
					case 1:
						state = 2;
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
						// Follows the path ScheduleDPM, PlantMachinery, Rate100,
						// DepreciationDetail, then WDVLastDay, taking the first match at each
						// level; unlike the CapGainUs50 conversion, the integer passes through an
						// unsigned long instead of a signed one before becoming a double and a
						// string.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					default: continue;
				}
			}
			return false;
		}
		#endregion
		#region IDisposable Members
		public void Dispose()
		{
		}
		#endregion
		#region private members
		/// <summary>
		/// Last yielded item, returned by Current.
		/// </summary>
		private object current;
		private int pos = 0;
		private seq2837_seq_ closure;
		/// <summary>
		/// Starts at 1 so the first MoveNext yields the first item; 0 marks the end.
		/// </summary>
		private int state = 1;
		#endregion
	}
	#region private members
	/// <summary>
	/// Captured values shared by every enumerator of this instance.
	/// </summary>
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	private Altova.Mapforce.IMFNode var3_current;
	#endregion
}

/// <summary>
/// Yields, in input order, the nodes produced by seq2839_filter that have a Rate5 element under the
/// first Building of their first ScheduleDOA child; the matching node itself is yielded, not the
/// Rate5 element.
/// </summary>
private class seq2838_filter : System.Collections.IEnumerable
{
	#region constructor
	/// <summary>
	/// Stores the source sequence; only its first node is used, by the innermost filter of the
	/// chain.
	/// </summary>
	public seq2838_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	#endregion
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		#region constructor
		public Enumerator(seq2838_filter closure) {this.closure = closure;}
		#endregion
		public void Reset() { state = 0; pos = 0; }
		#region IMFEnumerable Members
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		#endregion
		#region IEnumerator Members
		/// <summary>
		/// State 1 creates the inner enumerator, state 2 scans it for the next match, state 3
		/// releases it and ends; after that state 0 returns false.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
				switch(state)
				{
					case 1:
						state = 2;
						// The inner chain is built on the first MoveNext only, and continue moves
						// straight on to scanning within the same call.
						var2_filter = new seq2839_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue;
					case 2:
						// Pulls inner nodes until one passes the test; a match returns with state
						// still 2, so the next call resumes scanning after that node.
						while(true)
						{
							state = 2;
							// When the inner sequence runs out, state 3 releases it on this same
							// pass through the outer loop.
							if(!var2_filter.MoveNext()) { state = 3; break; }
							// Takes the first ScheduleDOA child and its first Building child, then
							// tests whether at least one Rate5 child exists.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						continue;
					case 3:
						state = 0;
						// Disposes the inner enumerator at the normal end and clears the field so
						// Dispose does not hold on to it.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					default: continue;
				}
			}
			return false;
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Releases the inner enumerator when enumeration stops early, before state 3 is reached.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
		}
		#endregion
		#region private members
		private object current;
		private int pos = 0;
		private seq2838_filter closure;
		/// <summary>
		/// Inner enumerator over seq2839_filter; null before the first MoveNext and after the end.
		/// </summary>
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		#endregion
	}
	#region private members
	private System.Collections.IEnumerable var1_filter_elements_qname;
	#endregion
}

/// <summary>
/// Middle filter of the chain: passes on the nodes from seq2840_filter whose first ScheduleDOA
/// child has at least one Building child. With three ITR5 elements where one lacks ScheduleDOA, one
/// has ScheduleDOA without Building and one has ScheduleDOA with Building, only the third gets
/// through here.
/// </summary>
private class seq2839_filter : System.Collections.IEnumerable
{
	#region constructor
	public seq2839_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	#endregion
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		#region constructor
		public Enumerator(seq2839_filter closure) {this.closure = closure;}
		#endregion
		public void Reset() { state = 0; pos = 0; }
		#region IMFEnumerable Members
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		#endregion
		#region IEnumerator Members
		/// <summary>
		/// Same state layout as seq2838_filter: 1 builds the inner enumerator, 2 scans for matches,
		/// 3 releases it and ends.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
				switch(state)
				{
					case 1:
						state = 2;
						// Builds the innermost filter over the same source sequence on the first
						// call.
						var2_filter = new seq2840_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue;
					case 2:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext()) { state = 3; break; }
							// Only the first ScheduleDOA child is examined; a Building under a
							// later ScheduleDOA sibling does not count.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						continue;
					case 3:
						state = 0;
						// Releases the inner enumerator once it is exhausted and ends the
						// sequence.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					default: continue;
				}
			}
			return false;
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Covers early termination, when enumeration stops before the inner sequence is exhausted.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
		}
		#endregion
		#region private members
		private object current;
		private int pos = 0;
		private seq2839_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		#endregion
	}
	#region private members
	private System.Collections.IEnumerable var1_filter_elements_qname;
	#endregion
}

/// <summary>
/// Innermost filter: yields the ITR5 children of the first source node that have at least one
/// ScheduleDOA child.
/// </summary>
private class seq2840_filter : System.Collections.IEnumerable
{
	#region constructor
	public seq2840_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	#endregion
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		#region constructor
		public Enumerator(seq2840_filter closure) {this.closure = closure;}
		#endregion
		public void Reset() { state = 0; pos = 0; }
		#region IMFEnumerable Members
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		#endregion
		#region IEnumerator Members
		/// <summary>
		/// State 1 opens the ITR5 child enumeration, 2 scans it, 3 releases it and returns false.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
				switch(state)
				{
					case 1:
						state = 2;
						// Only the first node of the input sequence is examined; ITR5 children of
						// later nodes are never seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						continue;
					case 2:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// Exists checks for at least one ScheduleDOA child; the ITR5 element
							// itself is the yielded item.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						continue;
					case 3:
						state = 0;
						// Releases the child enumerator at the normal end; Dispose does the same
						// when enumeration is abandoned.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					default: continue;
				}
			}
			return false;
		}
		#endregion
		#region IDisposable Members
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
		}
		#endregion
		#region private members
		private object current;
		private int pos = 0;
		private seq2840_filter closure;
		/// <summary>
		/// Enumerator over the ITR5 children; null before the first call and after release.
		/// </summary>
		private System.Collections.IEnumerator var2_filter_elements_qname;
		private int state = 1;
		#endregion
	}
	#region private members
	private System.Collections.IEnumerable var1_filter_elements_qname;
	#endregion
}

/// <summary>
/// Four-item sequence: an attribute with value "DOABuild5", a stored element node, and two elements
/// sharing one QName whose contents come from seq2842_seq_ and seq2859_seq_.
/// </summary>
private class seq2841_seq_ : System.Collections.IEnumerable
{
	#region constructor
	/// <summary>
	/// Stores all QNames and nodes so each enumeration can hand them to the nested sequences;
	/// nothing is built until MoveNext runs.
	/// </summary>
	public seq2841_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current)
	{
		this.var1_create_qname = var1_create_qname;
		this.var2_create_element_qname = var2_create_element_qname;
		this.var3_create_qname = var3_create_qname;
		this.var4_create_qname = var4_create_qname;
		this.var5_create_attribute_qname = var5_create_attribute_qname;
		this.var6_create_attribute_qname = var6_create_attribute_qname;
		this.var7_create_attribute_qname = var7_create_attribute_qname;
		this.var8_create_attribute_qname = var8_create_attribute_qname;
		this.var9_create_attribute_qname = var9_create_attribute_qname;
		this.var10_create_attribute_qname = var10_create_attribute_qname;
		this.var11_create_attribute_qname = var11_create_attribute_qname;
		this.var12_create_attribute_qname = var12_create_attribute_qname;
		this.var13_create_attribute_qname = var13_create_attribute_qname;
		this.var14_create_attribute_qname = var14_create_attribute_qname;
		this.var15_create_attribute_qname = var15_create_attribute_qname;
		this.var16_create_attribute_qname = var16_create_attribute_qname;
		this.var17_create_attribute_qname = var17_create_attribute_qname;
		this.var18_create_attribute_qname = var18_create_attribute_qname;
		this.var19_create_attribute_qname = var19_create_attribute_qname;
		this.var20_create_attribute_qname = var20_create_attribute_qname;
		this.var21_create_attribute_qname = var21_create_attribute_qname;
		this.var22_create_qname = var22_create_qname;
		this.var23_current = var23_current;
	}
	#endregion
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		#region constructor
		public Enumerator(seq2841_seq_ closure) {this.closure = closure;}
		#endregion
		public void Reset() { state = 0; pos = 0; }
		#region IMFEnumerable Members
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		#endregion
		#region IEnumerator Members
		/// <summary>
		/// States 1 to 4 each yield one item in fixed order; after the fourth, state 0 ends the
		/// sequence.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
				switch(state)
				{
					case 1:
						state = 2;
						// Attribute named by the first QName with the fixed value "DOABuild5".
						current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOABuild5"));
						pos++;
						return true;
					case 2:
						state = 3;
						// Passes the captured element node through as the second item.
						current = closure.var2_create_element_qname;
						pos++;
						return true;
					case 3:
						state = 4;
						// Builds an element named by var3 whose content sequence gets var4 as
						// child name and var5 to var21 as the nodes to pair.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2842_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
						pos++;
						return true;
					case 4:
						state = 0;
						// Second element with the same name var3; its content sequence gets var4,
						// var7, var22, the source node var23 and var8 to var21, so var5 and var6
						// are used only by the first element.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2859_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
						pos++;
						return true;
					default: continue;
				}
			}
			return false;
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// No inner enumerators are held between calls, so nothing is released.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
		#region private members
		private object current;
		private int pos = 0;
		private seq2841_seq_ closure;
		private int state = 1;
		#endregion
	}
	#region private members
	/// <summary>
	/// QName of the attribute yielded first.
	/// </summary>
	private Altova.Types.QName var1_create_qname;
	private Altova.Mapforce.IMFNode var2_create_element_qname;
	/// <summary>
	/// QName shared by both elements yielded in states 3 and 4.
	/// </summary>
	private Altova.Types.QName var3_create_qname;
	/// <summary>
	/// QName passed to both nested sequences.
	/// </summary>
	private Altova.Types.QName var4_create_qname;
	private Altova.Mapforce.IMFNode var5_create_attribute_qname;
	private Altova.Mapforce.IMFNode var6_create_attribute_qname;
	private Altova.Mapforce.IMFNode var7_create_attribute_qname;
	private Altova.Mapforce.IMFNode var8_create_attribute_qname;
	private Altova.Mapforce.IMFNode var9_create_attribute_qname;
	private Altova.Mapforce.IMFNode var10_create_attribute_qname;
	private Altova.Mapforce.IMFNode var11_create_attribute_qname;
	private Altova.Mapforce.IMFNode var12_create_attribute_qname;
	private Altova.Mapforce.IMFNode var13_create_attribute_qname;
	private Altova.Mapforce.IMFNode var14_create_attribute_qname;
	private Altova.Mapforce.IMFNode var15_create_attribute_qname;
	private Altova.Mapforce.IMFNode var16_create_attribute_qname;
	private Altova.Mapforce.IMFNode var17_create_attribute_qname;
	private Altova.Mapforce.IMFNode var18_create_attribute_qname;
	private Altova.Mapforce.IMFNode var19_create_attribute_qname;
	private Altova.Mapforce.IMFNode var20_create_attribute_qname;
	private Altova.Mapforce.IMFNode var21_create_attribute_qname;
	private Altova.Types.QName var22_create_qname;
	/// <summary>
	/// Source node handed only to seq2859_seq_ for reading input values.
	/// </summary>
	private Altova.Mapforce.IMFNode var23_current;
	#endregion
}

/// <summary>
/// Yields sixteen elements, all named by var1, each built from a two-node sequence that pairs var2
/// with one of var3 to var18 in turn.
/// </summary>
private class seq2842_seq_ : System.Collections.IEnumerable
{
	#region constructor
	/// <summary>
	/// Stores the element name, the node repeated in every pair and the sixteen nodes that each go
	/// into one element.
	/// </summary>
	public seq2842_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
	{
		this.var1_create_qname = var1_create_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		this.var3_create_attribute_qname = var3_create_attribute_qname;
		this.var4_create_attribute_qname = var4_create_attribute_qname;
		this.var5_create_attribute_qname = var5_create_attribute_qname;
		this.var6_create_attribute_qname = var6_create_attribute_qname;
		this.var7_create_attribute_qname = var7_create_attribute_qname;
		this.var8_create_attribute_qname = var8_create_attribute_qname;
		this.var9_create_attribute_qname = var9_create_attribute_qname;
		this.var10_create_attribute_qname = var10_create_attribute_qname;
		this.var11_create_attribute_qname = var11_create_attribute_qname;
		this.var12_create_attribute_qname = var12_create_attribute_qname;
		this.var13_create_attribute_qname = var13_create_attribute_qname;
		this.var14_create_attribute_qname = var14_create_attribute_qname;
		this.var15_create_attribute_qname = var15_create_attribute_qname;
		this.var16_create_attribute_qname = var16_create_attribute_qname;
		this.var17_create_attribute_qname = var17_create_attribute_qname;
		this.var18_create_attribute_qname = var18_create_attribute_qname;
	}
	#endregion
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		#region constructor
		public Enumerator(seq2842_seq_ closure) {this.closure = closure;}
		#endregion
		public void Reset() { state = 0; pos = 0; }
		#region IMFEnumerable Members
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		#endregion
		#region IEnumerator Members
		/// <summary>
		/// States 1 to 16 each yield one element; the Nth state pairs var2 with the (N+2)th
		/// argument, so state 3 pairs var2 with var5 through seq2845_seq_.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
				switch(state)
				{
					case 1:
						state = 2;
						// Each element gets its own sequence class, seq2843_seq_ here and up to
						// seq2858_seq_ for state 16.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2843_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2844_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
						pos++;
						return true;
					case 3:
						state = 4;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2845_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
						pos++;
						return true;
					case 4:
						state = 5;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2846_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
						pos++;
						return true;
					case 5:
						state = 6;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2847_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
						pos++;
						return true;
					case 6:
						state = 7;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2848_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
						pos++;
						return true;
					case 7:
						state = 8;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2849_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
						pos++;
						return true;
					case 8:
						state = 9;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2850_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
						pos++;
						return true;
					case 9:
						state = 10;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2851_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
						pos++;
						return true;
					case 10:
						state = 11;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2852_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
						pos++;
						return true;
					case 11:
						state = 12;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2853_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
						pos++;
						return true;
					case 12:
						state = 13;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2854_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
						pos++;
						return true;
					case 13:
						state = 14;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2855_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
						pos++;
						return true;
					case 14:
						state = 15;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2856_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
						pos++;
						return true;
					case 15:
						state = 16;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2857_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
						pos++;
						return true;
					case 16:
						state = 0;
						// Last element; state 0 makes the next call return false.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2858_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
						pos++;
						return true;
					default: continue;
				}
			}
			return false;
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Nothing to release, since each nested sequence is passed into CreateElement and not
		/// kept.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
		#region private members
		private object current;
		private int pos = 0;
		private seq2842_seq_ closure;
		private int state = 1;
		#endregion
	}
	#region private members
	/// <summary>
	/// Name used by all sixteen elements.
	/// </summary>
	private Altova.Types.QName var1_create_qname;
	/// <summary>
	/// Node placed first in every pair.
	/// </summary>
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	private Altova.Mapforce.IMFNode var3_create_attribute_qname;
	private Altova.Mapforce.IMFNode var4_create_attribute_qname;
	private Altova.Mapforce.IMFNode var5_create_attribute_qname;
	private Altova.Mapforce.IMFNode var6_create_attribute_qname;
	private Altova.Mapforce.IMFNode var7_create_attribute_qname;
	private Altova.Mapforce.IMFNode var8_create_attribute_qname;
	private Altova.Mapforce.IMFNode var9_create_attribute_qname;
	private Altova.Mapforce.IMFNode var10_create_attribute_qname;
	private Altova.Mapforce.IMFNode var11_create_attribute_qname;
	private Altova.Mapforce.IMFNode var12_create_attribute_qname;
	private Altova.Mapforce.IMFNode var13_create_attribute_qname;
	private Altova.Mapforce.IMFNode var14_create_attribute_qname;
	private Altova.Mapforce.IMFNode var15_create_attribute_qname;
	private Altova.Mapforce.IMFNode var16_create_attribute_qname;
	private Altova.Mapforce.IMFNode var17_create_attribute_qname;
	private Altova.Mapforce.IMFNode var18_create_attribute_qname;
	#endregion
}

private partial class seq2843_seq_ : System.Collections.IEnumerable
{
	#region constructor
	/// <summary>
	/// Stores the two nodes that this sequence yields as an element's children.
	/// </summary>
	public seq2843_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}
	#endregion
	/// <summary>
	/// Returns a new enumerator at state 1 that reads both stored nodes through its closure.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		#region constructor
		/// <summary>
		/// Links the enumerator to its owning sequence for access to the two nodes.
		/// </summary>
		public Enumerator(seq2843_seq_ closure) {this.closure = closure;}
		#endregion
		/// <summary>
		/// Moves to the finished state 0 instead of rewinding; iterate again through GetEnumerator.
		/// </summary>
		public void Reset() { state = 0; pos = 0; }
		#region IMFEnumerable Members
		/// <summary>
		/// Count of items yielded so far.
		/// </summary>
		public int Position { get { return pos; } }
		/// <summary>
		/// Null until the first successful MoveNext.
		/// </summary>
		public object Current { get { return current; } }
		#endregion
		#region private members
		private object current;
		private int pos = 0;
		private seq2843_seq_ closure;
		/// <summary>
		/// 1 before the first item; 0 when enumeration is finished.
		/// </summary>
		private int state = 1;
		#endregion
	}
	#region private members
	/// <summary>
	/// Shared node that seq2842_seq_ passes to every pair.
	/// </summary>
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	/// <summary>
	/// Node specific to this pair.
	/// </summary>
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	#endregion
}
		#endregion local classes
	}
}
