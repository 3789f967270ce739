/*
 * Supplies lazily evaluated node sequences that a larger mapping walks to read values out of an
 * XML tree of ITR4, ScheduleDPM, PlantMachinery, Rate60 and DepreciationDetail elements. Filter
 * pairs work as a pipeline: an inner filter takes the first node of its input, enumerates that
 * node's ITR4 children and keeps those with a ScheduleDPM child. The outer filter then narrows
 * those to ones whose ScheduleDPM/PlantMachinery has a Rate60 child. Each three-item sequence
 * class yields two attribute nodes handed to it, followed by one number read from a
 * DepreciationDetail child and rewritten as a string. Every enumerator is a small state machine,
 * so no work happens until the first MoveNext call.
 */
using System;
using xsl = System.Xml.Xsl;
using xp = System.Xml.XPath;
using Altova;
using System.Collections.Generic;
using System.Linq;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2911_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields, in document order, the ITR4 nodes from the inner filter whose first
			/// ScheduleDPM child has a first PlantMachinery child that itself contains at least one
			/// Rate60 element.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// State 1 means not started, 2 means pulling from the inner enumerator, 3 means
				/// cleanup is due, and 0 means finished; MoveNext loops until it yields or reaches
				/// 0.
				/// </summary>
				private int state = 1;

				private System.Object current;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first match and 2
				/// after the second.
				/// </summary>
				private int pos;
				private seq2911_filter closure;
				/// <summary>
				/// Kept as a field so that each MoveNext call resumes the inner enumeration where
				/// the previous call returned instead of starting over.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2911_filter closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
				}
				/// <summary>
				/// States 1 and 3 change state and fall back into the while loop, while state 2
				/// either returns true on a match or moves to 3. One call can therefore run setup,
				/// scanning and cleanup before it returns false.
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
								// The inner filter is built here, on the first MoveNext, from the
								// input sequence stored on the closure. Each new enumerator builds
								// its own, so enumerating the outer sequence twice runs the inner
								// chain twice.
								var2_filter = new seq2912_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}	break;
							case 2:
							{
								// Nodes that fail the test are skipped inside this loop, so a
								// single MoveNext call may consume many inner items before it
								// returns.
								while (var2_filter.MoveNext())
								{
									// Reads from the inside out: take the current node's
									// ScheduleDPM children and keep the first, then its
									// PlantMachinery children and keep the first, then test that
									// any Rate60 child exists. Only the first ScheduleDPM and
									// first PlantMachinery are checked, not later siblings.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"Rate60", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
									{
										// The node passed on is the ITR4 node itself, not the
										// Rate60 element that made it match.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Reached only when the inner enumerator is exhausted; cleanup
								// runs on the next pass of the while loop within this same call.
								state = 3;
							}	break;
							case 3:
							{
								state = 0;
								// Releases the inner enumerator as soon as it is exhausted rather
								// than waiting for the caller to dispose, and clears the field.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							}	break;
						}
					}
					// Reached only after state becomes 0; every later call also comes straight
					// here because the loop condition fails at once.
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator while it is still
				/// mid-iteration.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Holds one input sequence and hands out enumerators over the ITR4 children of its first
		/// item, keeping only those with a ScheduleDPM child.
		/// </summary>
		private class seq2912_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used; any further items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2912_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so separate enumerations
			/// keep separate positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Uses the same states as the outer filter: 1 for setup, 2 for scanning, 3 for
				/// cleanup and 0 for done.
				/// </summary>
				private int state = 1;

				private System.Object current;
				private int pos;
				private seq2912_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq2912_filter closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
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
								// First picks the first item of the input and then asks for its
								// ITR4 child elements. The element query is opened only now, on
								// the first MoveNext, not when the filter is constructed.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}	break;
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps an ITR4 node only if it has at least one ScheduleDPM
									// child. The outer filter relies on this when it takes the
									// first ScheduleDPM.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
									{
										// Yields the ITR4 node itself; the caller descends to
										// ScheduleDPM on its own.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}	break;
							case 3:
							{
								state = 0;
								// Disposes the child-element enumerator once it runs out and
								// clears the field.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							}	break;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Also called when enumeration stops early, releasing the child-element
					// enumerator before it is exhausted.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items: the two attribute nodes passed in, in that order, and then a
		/// string computed from the third node passed in.
		/// </summary>
		private class seq2913_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The starting node for the path ScheduleDPM, PlantMachinery, Rate60,
			/// DepreciationDetail, ExpdrOnTrforSaleAsset; at each step only the first matching
			/// child is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2913_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private int state = 1;

				private System.Object current;
				private int pos;
				private seq2913_seq_ closure;
				public Enumerator(seq2913_seq_ closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
				}
				/// <summary>
				/// No inner enumerator is involved; each state returns one item and then advances,
				/// so the states run 1, 2, 3 and then 0.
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
								// The first item is the stored node itself, returned unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second item is the other stored node, also returned
								// unchanged.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State is set to 0 before the value is computed, so if the
								// computation throws, the sequence ends and later calls return
								// false.
								state = 0;
								// Takes the text of the first ExpdrOnTrforSaleAsset element at the
								// end of the path and parses it as a decimal. It is then converted
								// to an integer, to an unsigned long, back to a decimal and to a
								// double, and finally formatted as a string. The result is the
								// third item of the sequence.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"ExpdrOnTrforSaleAsset", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"Rate60", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
								closure.var3_current)))))))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Works like the first outer filter: it builds a seq2915_filter lazily and passes on ITR4
		/// nodes whose first ScheduleDPM/PlantMachinery has a Rate60 child.
		/// </summary>
		private class seq2914_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2914_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private int state = 1;

				private System.Object current;
				private int pos;
				private seq2914_filter closure;
				/// <summary>
				/// Holds the seq2915_filter enumerator between calls so that scanning resumes
				/// rather than restarts.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2914_filter closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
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
								// Built on the first MoveNext from the stored input sequence, so
								// nothing is evaluated before enumeration begins.
								var2_filter = new seq2915_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}	break;
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// Applies the same Rate60 existence test, again following only
									// the first ScheduleDPM and the first PlantMachinery.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"Rate60", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}	break;
							case 3:
							{
								state = 0;
								// Releases the inner enumerator once it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							}	break;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Matches seq2912_filter: it yields the ITR4 children of the first input item that have a
		/// ScheduleDPM child.
		/// </summary>
		private class seq2915_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2915_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private int state = 1;

				private System.Object current;
				private int pos;
				private seq2915_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq2915_filter closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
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
								// The input's first item is read here, when enumeration starts,
								// not at construction.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}	break;
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Rejects ITR4 nodes that have no ScheduleDPM child.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}	break;
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							}	break;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields three items: the two given attribute nodes, then a string computed from
		/// CapGainUs50 under the same path of first children.
		/// </summary>
		private class seq2916_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2916_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private int state = 1;

				private System.Object current;
				private int pos;
				private seq2916_seq_ closure;
				public Enumerator(seq2916_seq_ closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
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
								// Unlike the ExpdrOnTrforSaleAsset sequence, the parsed value
								// passes through a signed long rather than an unsigned one before
								// it becomes a double and then a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"CapGainUs50", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"Rate60", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
								closure.var3_current)))))))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because there is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Another outer filter with the same Rate60 test, fed by a seq2918_filter that it creates
		/// on the first MoveNext.
		/// </summary>
		private class seq2917_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2917_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private int state = 1;

				private System.Object current;
				private int pos;
				private seq2917_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2917_filter closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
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
								// A fresh inner filter is built per enumerator, so each pass over
								// this sequence re-reads the input's first item.
								var2_filter = new seq2918_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}	break;
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// Passes on a node only when a Rate60 child exists under its
									// first ScheduleDPM and first PlantMachinery.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"Rate60", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}	break;
							case 3:
							{
								state = 0;
								// Cleans up the inner enumerator at exhaustion and leaves state 0,
								// so any later call returns false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							}	break;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter for the preceding class: it yields ITR4 children of the first input item
		/// that have a ScheduleDPM child.
		/// </summary>
		private class seq2918_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2918_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private int state = 1;

				private System.Object current;
				private int pos;
				private seq2918_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq2918_filter closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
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
								// Opens the ITR4 child query lazily, on the first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							}	break;
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// A node that fails this existence check is skipped without
									// being counted in the position.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
										((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
							}	break;
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							}	break;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the two given attribute nodes and then a string computed from WDVLastDay under
		/// the same path of first children.
		/// </summary>
		private class seq2919_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2919_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private int state = 1;

				private System.Object current;
				private int pos;
				private seq2919_seq_ closure;
				public Enumerator(seq2919_seq_ closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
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
								// Parses the first WDVLastDay text as a decimal and passes it
								// through integer, unsigned long, decimal and double before
								// formatting it as the third item.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"WDVLastDay", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"Rate60", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/master"),
								((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/master"),
								closure.var3_current)))))))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// No resources are held, so disposing does nothing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq2920_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first of 23 captured values that are stored for this sequence's enumerator:
			/// QNames, element and attribute nodes, and one node sequence.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// The only captured value that is a sequence rather than a single node or QName.
			/// </summary>
			private System.Collections.IEnumerable var8_filter_elements_qname;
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
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			/// <summary>
			/// Only stores its arguments; nothing is evaluated until an enumerator reads them.
			/// </summary>
			public seq2920_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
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
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator that shares these captured values through its closure
			/// reference.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Starts in state 1, the same initial state as the other enumerators here.
				/// </summary>
				private int state = 1;

				private System.Object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the 23 captured values without copying them.
				/// </summary>
				private seq2920_seq_ closure;
				public Enumerator(seq2920_seq_ closure)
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
					get{return pos;}
				}
				public System.Object Current
				{
					get{return this.current;}
				}
			}
		}
	}

}
