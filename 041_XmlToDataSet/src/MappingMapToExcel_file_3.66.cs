/*
 * Builds lazy, state-machine enumerators that pick ITR3 elements out of an XML tree and produce
 * three-item sequences from values found under them. The filter classes form chains: seq697 reads
 * from seq698, seq700 reads from seq701 and then seq702, and seq704 reads from seq705 and then
 * seq706. The deepest level takes the first item of a captured source and keeps ITR3 children that
 * have a ScheduleCGFor23 child. Each level above passes on only the items that also reach one more
 * element along the path ScheduleCGFor23, AccruOrRecOfCG, Short-Term-Under-111A. Every enumerator
 * runs the same order of states: state 1 builds the inner source, state 2 pulls and tests
 * candidates, and state 3 releases the inner enumerator, with state 0 marking the end. The seq
 * classes, which take no input sequence, instead hand out a captured node, an attribute whose
 * value is "n", and a number read from under a DateRange element and returned as text.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region ForEach implementations

		private partial class seq697_filter : System.Collections.IEnumerable 
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator members
				/// <summary>
				/// Pulls ITR3 elements from a seq698_filter built over
				/// closure.var1_filter_elements_qname and passes on only those whose first
				/// ScheduleCGFor23 child has at least one AccruOrRecOfCG child; seq698 has already
				/// dropped ITR3 elements with no ScheduleCGFor23 at all.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a state change take effect within the same call: case 1 only
					// sets up and breaks, so control falls into case 2 before MoveNext returns.
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								// The inner sequence is created on the first MoveNext rather than
								// when the enumerator is built, so nothing in the source is read
								// until enumeration starts.
								var2_filter = (new seq698_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// The inner enumerator keeps its position between calls, so after
								// a match is returned the next call resumes here with the
								// following candidate instead of starting over.
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleCGFor23 child is tested; a later
									// ScheduleCGFor23 that has AccruOrRecOfCG does not make the
									// element pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										// pos counts the items returned so far, so Position reads
										// 1 after the first match and 2 after the second.
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								
								// Setting state 0 before returning means every later MoveNext
								// skips the loop and returns false.
								state = 0;
								
								
								// The inner enumerator is released as soon as it is exhausted, and
								// the field is cleared so that a later Dispose passes null rather
								// than the finished enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end, which the
				/// exhaustion branch would otherwise have done.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
				#endregion
			}
		}

		/// <summary>
		/// Captures a sequence and, when enumerated, yields the ITR3 children of its first item
		/// that have a ScheduleCGFor23 child; ITR3 is matched in the ITR3 namespace, unlike every
		/// other element name used here.
		/// </summary>
		private class seq698_filter : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Only the first item of this sequence is read; any further items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
	
			public seq698_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last matched element and is not cleared at the end, so Current still
				/// returns the last match after MoveNext has returned false, and null before the
				/// first call.
				/// </summary>
				private object current = null;
				private int pos = 0;

				private seq698_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children; null before the first MoveNext and again
				/// after exhaustion or Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname = null;
				
				/// <summary>
				/// States: 1 means not started, 2 means scanning candidates, 3 means exhausted and
				/// cleaning up, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq698_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								// First picks a single node from the captured sequence, and its
								// ITR3 children are matched by both local name and namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3",@"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists on the filtered children means that one
									// ScheduleCGFor23 child is enough for the element to pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
								
								
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Puts the machine in its finished state 0, so MoveNext then returns false without
				/// reading the source, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			/// <summary>
			/// Each call builds a fresh Enumerator in state 1, so the sequence can be walked more
			/// than once, and each pass reads the captured source again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields exactly three items in a fixed order: the captured node, a new attribute named by
		/// the captured QName with the value "n", and a string read from under var3_current.
		/// </summary>
		private class seq699_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element from which the third item is read, through ScheduleCGFor23, AccruOrRecOfCG,
			/// Short-Term-Under-111A, DateRange and then Upto15Of9.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq699_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq699_seq_ closure;
				
				/// <summary>
				/// Each case returns one item and moves on: case 1 gives the node, case 2 the
				/// attribute, case 3 the string, and then state 0 ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq699_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								
								// The captured node is handed out as it is; pos becomes 1.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								
								state = 3;
								
								// The attribute value is the boxed literal "n" whatever the input
								// is; pos becomes 2.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								
								// State 0 is set before this item is returned, so the fourth
								// MoveNext finds the loop condition false and returns false.
								state = 0;
								
								// At each step First takes the first matching child, so only the
								// first of any repeated element is read. The Upto15Of9 text is
								// parsed as a decimal, reduced to an integer, passed through an
								// unsigned 64-bit value and a decimal into a double, and turned
								// back into text. A fractional part cannot survive the integer
								// step; for example, "1500" travels as 1500 through each type and
								// leaves as the string form of the double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Upto15Of9",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Short-Term-Under-111A",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
	
				/// <summary>
				/// State 0 makes MoveNext return false straight away, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Nothing is released here because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion

				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			/// <summary>
			/// The third item is computed inside MoveNext, so each enumeration reads var3_current's
			/// tree as it stands at that moment.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outermost level of a three-level filter: it keeps ITR3 elements from seq701 only if the
		/// path through their first ScheduleCGFor23 and first AccruOrRecOfCG reaches a
		/// Short-Term-Under-111A child.
		/// </summary>
		private class seq700_filter : System.Collections.IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq700_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq700_filter closure;
				/// <summary>
				/// Enumerator of the seq701_filter chain, created on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter = null;
				
				int state = 1;
				
				public Enumerator(seq700_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								// The captured source is passed down unchanged, so all three
								// levels read the same first item.
								var2_filter = (new seq701_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Resuming this loop across calls keeps the output in the same
								// order as the ITR3 elements appear in the source.
								while (var2_filter.MoveNext())
								{
									// The inner levels already guarantee a ScheduleCGFor23 child
									// whose first instance has an AccruOrRecOfCG child, so both
									// First calls here receive a non-empty sequence; only the
									// Short-Term-Under-111A step is new.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Short-Term-Under-111A",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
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
								
								
								// Releasing the seq701 enumerator as soon as it runs dry frees the
								// chain before the caller disposes.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
						}
					}
					return false;
				}
	
				public void Reset()
				{
					// After Reset, MoveNext returns false and Position reads 0.
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Releases the seq701 enumerator if enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle level of the seq700 chain; it applies the same AccruOrRecOfCG test as seq697 to
		/// the ITR3 elements that seq702 yields.
		/// </summary>
		private class seq701_filter : System.Collections.IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq701_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq701_filter closure;
				IEnumerator var2_filter = null;
				
				int state = 1;
				
				public Enumerator(seq701_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								// The seq702 level is built from the same captured source on the
								// first MoveNext.
								var2_filter = (new seq702_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// seq702 guarantees a ScheduleCGFor23 child, so the inner
									// First has an element to return; this level adds the
									// AccruOrRecOfCG step.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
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
								
								
								// The exhausted seq702 enumerator is released here, and the field
								// is cleared for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
						}
					}
					return false;
				}
	
				public void Reset()
				{
					// State 0 ends the sequence at once, and Position reads 0.
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Releases the seq702 enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost level of the seq700 chain, with the same behaviour as seq698: it yields the
		/// ITR3 children of the first source item that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq702_filter : System.Collections.IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq702_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq702_filter closure;
				IEnumerator var2_filter_elements_qname = null;
				
				int state = 1;
				
				public Enumerator(seq702_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								// If the first source item has no ITR3 children, case 2 finds
								// nothing and the whole chain above yields no items.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3",@"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// A single ScheduleCGFor23 child is enough to pass, and the
									// levels above test only its first instance.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
								
								
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}
					return false;
				}
	
				public void Reset()
				{
					// Reset leaves state 0, so no further items come from this level.
					this.state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					// Releases the enumerator over the ITR3 children.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// The same three-item sequence as seq699_seq_, except that the path to the third item ends
		/// at Up16Of9To15Of12 instead of Upto15Of9.
		/// </summary>
		private class seq703_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq703_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq703_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq703_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								
								state = 3;
								
								// The attribute is built from the captured QName with the same
								// literal "n" as in seq699_seq_.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								
								state = 0;
								
								// Applies the same conversion chain as seq699_seq_ to the text of
								// the first Up16Of9To15Of12 under the first DateRange, so again
								// only a whole value reaches the returned string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Up16Of9To15Of12",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Short-Term-Under-111A",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
	
				public void Reset()
				{
					// State 0 makes MoveNext return false, and Position reads 0.
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion

				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Has the same outer test as seq700 over seq705 and seq706, which repeat seq701 and
		/// seq702, so for the same source it selects the same ITR3 elements.
		/// </summary>
		private class seq704_filter : System.Collections.IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq704_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq704_filter closure;
				IEnumerator var2_filter = null;
				
				int state = 1;
				
				public Enumerator(seq704_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								// The seq705 level is built on the first MoveNext from the
								// captured source.
								var2_filter = (new seq705_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The inner levels ensure that the first two First calls see
									// elements; this level adds the Short-Term-Under-111A step.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Short-Term-Under-111A",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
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
								
								
								// The exhausted inner enumerator is released here, and the field
								// is cleared.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
						}
					}
					return false;
				}
	
				public void Reset()
				{
					// After Reset, MoveNext returns false and Position reads 0.
					this.state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					// Releases the seq705 enumerator if enumeration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle level of the seq704 chain: it keeps seq706's ITR3 elements whose first
		/// ScheduleCGFor23 has an AccruOrRecOfCG child.
		/// </summary>
		private class seq705_filter : System.Collections.IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq705_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq705_filter closure;
				IEnumerator var2_filter = null;
				
				int state = 1;
				
				public Enumerator(seq705_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								// The seq706 level is built from the same captured source.
								var2_filter = (new seq706_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// seq706 guarantees a ScheduleCGFor23 child, so the inner
									// First returns an element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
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
								
								
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
						}
					}
					return false;
				}
	
				public void Reset()
				{
					// Reset leaves state 0, so MoveNext returns false.
					this.state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					// Releases the seq706 enumerator when the caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost level of the seq704 chain: it yields the ITR3 children of the first source
		/// item that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq706_filter : System.Collections.IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
	
			public seq706_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq706_filter closure;
				IEnumerator var2_filter_elements_qname = null;
				
				int state = 1;
				
				public Enumerator(seq706_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								// Only the first captured item is used, and an empty result here
								// empties every level above.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3",@"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// One ScheduleCGFor23 child is enough for the element to pass
									// this level.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
								
								
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}
					return false;
				}
	
				public void Reset()
				{
					// State 0 ends the sequence, and Position reads 0.
					this.state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					// Releases the enumerator over the ITR3 children.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// The same three-item sequence as seq699_seq_, except that the third item is read from
		/// Up16Of12To15Of3 under DateRange.
		/// </summary>
		private class seq707_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq707_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq707_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq707_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								
								state = 2;
								
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								
								state = 3;
								
								// The second item is again an attribute named by the captured
								// QName with the value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								
								state = 0;
								
								// Applies the same conversion chain as the other seq classes to
								// the first Up16Of12To15Of3 text, so any fractional part is lost
								// at the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Up16Of12To15Of3",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Short-Term-Under-111A",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG",@"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23",@"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
	
				public void Reset()
				{
					// State 0 makes MoveNext return false, and Position reads 0.
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// There is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion

				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq708_filter : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Captured source that the enumerator reaches through its closure field.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
	
			public seq708_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;

				private seq708_filter closure;
				/// <summary>
				/// Inner enumerator field, which starts as null.
				/// </summary>
				IEnumerator var2_filter = null;
				
				/// <summary>
				/// Starts in state 1, like every other enumerator here.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq708_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator members
	
				public void Reset()
				{
					// State 0 is the finished state, and pos returns to 0.
					this.state = 0;
					pos = 0;
				}
				#endregion
				
				#region IEnumerator Members
				
				public object Current
				{
					get { return current; }
				}
				
				#endregion
				
				#region IMFEnumerator Members
				
				public int Position
				{
					get { return pos; }
				}
				
				#endregion
			}
	
			/// <summary>
			/// Each call returns a fresh Enumerator bound to this instance's captured source.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion

	}

	
}
