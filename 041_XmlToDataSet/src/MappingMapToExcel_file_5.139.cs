/*
 * Builds chains of lazy enumerators that walk an ITR5 income-tax XML tree and turn carry-forward
 * loss amounts into attribute and text items for the mapping's output. Each filter enumerator
 * pulls from the one below it and passes on only nodes whose ScheduleCFL subtree holds a named
 * element. seq1506, seq1507 and seq1508 stack into one pipeline for LTCGLossCF, seq1510 to seq1512
 * form one for OthSrcLossRaceHorseCF, and seq1514 reads from seq1515 for HPLossCF. The seq_
 * classes each yield three items in a fixed order: a given attribute node, a new attribute with
 * value "n", and one loss amount converted to text. The enumerators keep their place in an integer
 * state, where 0 means finished, and do work only when MoveNext is called.
 */
using Altova.Mapforce;
using System.Collections;
namespace XmlToDataSet
{
	/// <summary>
	/// MapForce generated mapping class.
	/// </summary>
	/// <remarks>
	/// Do not modify. Any change to this file may be lost when MapForce generates a new version.
	/// </remarks>
	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
	{
		private partial class seq1504_filter : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, each ITR5 child of the first item in the closure's
				/// sequence that has at least one ScheduleCFL child, and returns false once those
				/// children run out.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							// State 1 marks the first call and falls straight into state 2, so the
							// first call and every later call share the setup and search code
							// below.
							case 1:
							case 2:
							this.state = 2;
							// The child enumerator is built only on the first call. Later calls
							// find it already set and resume the same scan just past the last
							// match, so no child is tested twice.
							if(var2_filter_elements_qname == null)
							{
								// Only the first item of the input sequence is used as the parent,
								// so the search never reaches ITR5 children of any later items.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}

							// Skips children until one passes the test. Leaving through the
							// exhaustion branch sets state 3, while leaving through the match
							// branch keeps state 2, and the check after the loop uses that
							// difference.
							while(true)
							{
								this.state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}
								
								// Exists is true when the child has one or more ScheduleCFL
								// elements in the Corpmaster namespace. A child with none is
								// skipped and never yielded.
								if (global::Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								
								this.state = 2;
							}

							// A state of 2 means the loop stopped on a match, so that child
							// becomes Current and Position goes up by one, for example from 0 to 1
							// on the first match.
							if(3 != state)
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							// Exhaustion left the state at 3, so the outer loop runs again and
							// case 3 releases the child enumerator and reports the end.
							continue;

							// Setting state 0 before returning means any further MoveNext call
							// skips the outer loop and returns false at once.
							case 3:
							this.state = 0;
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							return false;

							default:
							continue;

						}
					}
					// Reached only when the state is already 0, that is, after the end has been
					// reported.
					return false;
				}
				
				/// <summary>
				/// Lets a caller stop before the end. The field is cleared so the enumerator no
				/// longer holds the child sequence.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// A three-item sequence for one output entry: the attribute node passed in, a new
		/// attribute named by the given QName with the value "n", and the STCGLossCF amount found
		/// under var3_current, given as text.
		/// </summary>
		private class seq1505_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// The three inputs are stored at construction and read by each enumerator, so every
			/// enumeration of this object builds its items from the same nodes and name.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1505_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator that starts at state 1, so the three items
				// can be walked again by asking for another enumerator.
				return new Enumerator(this);
			}

			/// <summary>
			/// A fixed three-step state machine with no inner enumerator, which is why its Dispose
			/// has nothing to release.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1505_seq_ closure;
				/// <summary>
				/// The values 1, 2 and 3 select the next item to yield, and 0 means all three have
				/// been returned.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1505_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the finished state 0 rather than going back to 1, so after Reset, MoveNext
				/// returns false. A fresh enumerator from GetEnumerator starts the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items yielded so far: 1 after the passed-in attribute, 2 after the
				/// "n" attribute, and 3 after the amount.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							this.state = 2;
							// The first item is the stored attribute node, passed through as it
							// was given.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

							case 2:
							this.state = 3;
							// The second item pairs the stored QName with the boxed string "n" in
							// a new attribute.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

							case 3:
							this.state = 0;
							// Takes the first ScheduleCFL under var3_current, then its first
							// LossCFFromPrevYrToAY, first CarryFwdLossDetail and first STCGLossCF,
							// reads that node's text and parses it as a decimal. The value then
							// goes to an integer, an unsigned long, back to decimal, to double and
							// finally to a string, so the text holds a whole number. For input
							// text 1500, each step carries the value 1500. Only the first match at
							// each level is read.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrevYrToAY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;

						}
					}
					// Reached only after state 0, once all three items have been yielded.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps those items from seq1507 in which the chain ScheduleCFL, LossCFFromPrevYrToAY,
		/// CarryFwdLossDetail, taking the first element at each level, ends in at least one
		/// LTCGLossCF element.
		/// </summary>
		private class seq1506_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence is not read here. It is handed to seq1507, which hands it to
			/// seq1508, so all three layers start from the same input.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1506_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1506_filter closure;
				/// <summary>
				/// Enumerator of the seq1507 layer. It is created on the first MoveNext and
				/// released in case 3 or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1506_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Pulls items from seq1507 one at a time and yields each that passes the
				/// LTCGLossCF test. With three candidates of which only the second qualifies, the
				/// first call yields the second candidate with Position 1, and the next call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							case 2:
							this.state = 2;
							if(var2_filter == null)
							{
								// Building the inner pipeline here rather than in the constructor
								// means no XML is read until the first MoveNext.
								var2_filter = new seq1507_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}

							while(true)
							{
								this.state = 2;
								if (!var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								
								// Each First takes only the first element at its level. A node
								// whose first CarryFwdLossDetail lacks LTCGLossCF fails the test
								// even if a later sibling has one.
								if (global::Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LTCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrevYrToAY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									break;
								}
								
								this.state = 2;
							}

							// A match kept the state at 2, so the candidate from seq1507 itself is
							// yielded, not the LTCGLossCF node that made it pass.
							if(3 != state)
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							continue;

							case 3:
							this.state = 0;
							// The inner enumerator is released as soon as it runs out, not only
							// when the caller disposes this one.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							return false;

							default:
							continue;

						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releasing the seq1507 enumerator here also covers a caller that stops before
					// the end is reached.
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle layer: passes on items from seq1508 whose first ScheduleCFL element has at least
		/// one LossCFFromPrevYrToAY child.
		/// </summary>
		private class seq1507_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1507_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1507_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1507_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							case 2:
							this.state = 2;
							if(var2_filter == null)
							{
								// The source sequence goes on to seq1508 unchanged. This layer
								// only narrows what comes back up.
								var2_filter = new seq1508_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}

							while(true)
							{
								this.state = 2;
								if (!var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								
								// Tests only that the element is present, not its content. The
								// deeper CarryFwdLossDetail test is left to seq1506 above.
								if (global::Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrevYrToAY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									break;
								}
								
								this.state = 2;
							}

							if(3 != state)
							{
								// The item is passed up as received, so every layer of the
								// pipeline yields the same kind of node that the bottom layer
								// produced.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							continue;

							case 3:
							this.state = 0;
							// Ending here ends this layer for good, and seq1506 then sees the end
							// on its next pull.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							return false;

							default:
							continue;

						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Bottom layer of the LTCGLossCF pipeline. It yields ITR5 children of the source's first
		/// item that contain a ScheduleCFL element.
		/// </summary>
		private class seq1508_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1508_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1508_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1508_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							case 2:
							this.state = 2;
							if(var2_filter_elements_qname == null)
							{
								// ITR5 is matched in its own namespace, while ScheduleCFL and the
								// deeper elements use the Corpmaster namespace, so both namespaces
								// must match in the input for anything to be found.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}

							while(true)
							{
								this.state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}
								
								if (global::Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								
								this.state = 2;
							}

							if(3 != state)
							{
								// The yielded item is the ITR5 element itself, not its ScheduleCFL
								// child, so the layers above navigate down from ITR5 again.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							continue;

							case 3:
							this.state = 0;
							// With no ITR5 child that has ScheduleCFL, the first call ends here
							// and the whole pipeline above it yields nothing.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							return false;

							default:
							continue;

						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the same three items as seq1505, but the amount is LTCGLossCF, the element whose
		/// presence seq1506 tests.
		/// </summary>
		private class seq1509_seq_ : global::System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// The caller supplies the first attribute ready-made. This class builds only the "n"
			/// attribute and the amount text.
			/// </summary>
			public seq1509_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1509_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1509_seq_ closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

							case 2:
							this.state = 3;
							// The "n" attribute is built inside MoveNext, so each enumeration
							// builds its own.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

							case 3:
							this.state = 0;
							// Follows ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail and
							// LTCGLossCF from var3_current, taking the first match at each level.
							// The text goes through the same decimal, integer, unsigned, double
							// and string steps as in seq1505.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LTCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrevYrToAY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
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
		/// Top layer of the OthSrcLossRaceHorseCF pipeline. It keeps items from seq1511 whose first
		/// CarryFwdLossDetail under the first ScheduleCFL and LossCFFromPrevYrToAY holds that
		/// element.
		/// </summary>
		private class seq1510_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1510_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1510_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1510_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							case 2:
							this.state = 2;
							if(var2_filter == null)
							{
								// Creating seq1511 here starts the pipeline seq1511 and seq1512 on
								// this class's source sequence.
								var2_filter = new seq1511_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}

							while(true)
							{
								this.state = 2;
								if (!var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								
								// Same path as the LTCGLossCF test in seq1506, with only the last
								// element name changed.
								if (global::Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcLossRaceHorseCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrevYrToAY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									break;
								}
								
								this.state = 2;
							}

							if(3 != state)
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							continue;

							case 3:
							this.state = 0;
							// Releases the seq1511 enumerator once it is exhausted. A later
							// MoveNext returns false without touching it.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							return false;

							default:
							continue;

						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle layer for OthSrcLossRaceHorseCF. It applies the same LossCFFromPrevYrToAY
		/// presence test as seq1507, but to items from seq1512.
		/// </summary>
		private class seq1511_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1511_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1511_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1511_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							case 2:
							this.state = 2;
							if(var2_filter == null)
							{
								var2_filter = new seq1512_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}

							while(true)
							{
								this.state = 2;
								if (!var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								
								// A candidate passes when its first ScheduleCFL element has any
								// LossCFFromPrevYrToAY child.
								if (global::Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrevYrToAY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									break;
								}
								
								this.state = 2;
							}

							if(3 != state)
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							continue;

							case 3:
							this.state = 0;
							// Ends this layer. seq1510 above then moves to its own case 3.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							return false;

							default:
							continue;

						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Bottom layer for OthSrcLossRaceHorseCF. It yields ITR5 children of the source's first
		/// item that contain a ScheduleCFL element.
		/// </summary>
		private class seq1512_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1512_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1512_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1512_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							case 2:
							this.state = 2;
							if(var2_filter_elements_qname == null)
							{
								// The child scan is set up once and resumed on each call, so the
								// ITR5 children come out in document order.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}

							while(true)
							{
								this.state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}
								
								// Children without ScheduleCFL are skipped here, so the layers
								// above can assume each item has one.
								if (global::Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								
								this.state = 2;
							}

							if(3 != state)
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							continue;

							case 3:
							this.state = 0;
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							return false;

							default:
							continue;

						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the passed-in attribute, an "n" attribute, and the OthSrcLossRaceHorseCF amount
		/// as text, matching the element tested by seq1510.
		/// </summary>
		private class seq1513_seq_ : global::System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1513_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1513_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1513_seq_ closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

							case 2:
							this.state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

							case 3:
							this.state = 0;
							// Reads the first OthSrcLossRaceHorseCF under the first ScheduleCFL,
							// LossCFFromPrevYrToAY and CarryFwdLossDetail of var3_current, then
							// converts it as the other amount sequences do, so the result is a
							// whole number in string form.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcLossRaceHorseCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrevYrToAY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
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
		/// Keeps items from seq1515 whose first ScheduleCFL has, through its first
		/// TotalOfBFLossesEarlierYrs and first LossSummaryDetail, at least one HPLossCF element.
		/// </summary>
		private class seq1514_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1514_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1514_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1514_filter closure)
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

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch (state)
						{
							case 1:
							case 2:
							this.state = 2;
							if(var2_filter == null)
							{
								// The source sequence is handed to seq1515, which supplies the
								// candidates tested below.
								var2_filter = new seq1515_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}

							while(true)
							{
								this.state = 2;
								if (!var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								
								// Unlike the other pipelines, this path goes through
								// TotalOfBFLossesEarlierYrs and LossSummaryDetail instead of
								// LossCFFromPrevYrToAY and CarryFwdLossDetail.
								if (global::Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									break;
								}
								
								this.state = 2;
							}

							if(3 != state)
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							continue;

							case 3:
							this.state = 0;
							// Releases the seq1515 enumerator and moves to the finished state, so
							// further calls return false.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							return false;

							default:
							continue;

						}
					}
					return false;
				}
				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq1515_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, kept so that each enumerator from GetEnumerator reads the same
			/// input.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1515_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives an independent enumerator bound to this object through its
				// closure field.
				return new Enumerator(this);
			}

			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1515_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext takes the setup path. Reset sets it to 0, the
				/// finished state.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1515_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Like the other enumerators here, Reset ends the enumeration rather than
					// restarting it, and it also sets Position back to 0.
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

				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
