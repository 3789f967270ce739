/*
 * Walks an XML tree lazily through small IEnumerable classes whose enumerators are hand-written
 * state machines. Filter chains narrow the nodes. Each chain's innermost stage reads the first
 * item of a source sequence and takes its ITR6 children that hold ScheduleCFL. The middle stage
 * keeps those whose first ScheduleCFL has LossCFFromPrevYrToAY, and the outer stage keeps those
 * whose CarryFwdLossDetail below that holds a given loss element. Each outer filter builds its
 * inner filter on its first MoveNext and pulls from it. The sequence classes yield three items in
 * turn: a stored node, an attribute with value "n", and the converted text of one loss element
 * under a stored current node.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using Altova.Mapforce;
using System.Xml.XPath;
using System.Linq;
using System.Runtime.Remoting.Channels;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3233_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, then false. State 1 gives the stored
				/// node, state 2 a new attribute named by the stored QName, and state 3 the
				/// converted text of BusLossOthThanSpecLossCF. That text is found by following
				/// ScheduleCFL, LossCFFromPrevYrToAY and CarryFwdLossDetail from the stored current
				/// node, taking the first match at each step.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call, and a
					// finished enumerator (state 0) falls straight through to false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node is handed out as it is; pos becomes 1 after this
								// first item.
								current = closure.var1_create_attribute_qname;
								pos++;
							
								return true;
	
							case 2:
								state = 3;
								// CreateAttribute is called each time this state runs, not once
								// when the sequence is built.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;

								return true;

							case 3:
								state = 0;
								// The path is evaluated only when the third item is requested, not
								// at construction. The text is parsed to decimal, made a whole
								// number, passed through unsigned long and back to decimal, then
								// to double and to string. For example, text 1500.00 is already
								// the whole number 1500 before the double step, so no fraction
								// reaches the output.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;

								return true;
						}
					}
					// Reached only once state is 0, that is after the third item or after Reset.
					return false;
				}


				public void Dispose()
				{

				}
			}
		}
		/// <summary>
		/// Outermost stage of the first filter chain. It keeps only nodes from seq3235_filter whose
		/// path ScheduleCFL/LossCFFromPrevYrToAY/CarryFwdLossDetail, taking the first match at each
		/// step, contains at least one LossFrmSpecBusCF element.
		/// </summary>
		private class seq3234_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence passed unchanged to seq3235_filter and from there to seq3236_filter,
			/// where only its first item is read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3234_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator with its own state, so separate enumerations do
			/// not share progress and each builds its own inner filter.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Value returned by Current; it still holds the last matching node after the
				/// sequence has ended.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; 0 before the first match.
				/// </summary>
				private int pos;
				private seq3234_filter closure;
				/// <summary>
				/// Inner enumerator over seq3235_filter, created on the first MoveNext and set to
				/// null once released.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 3 means the
				/// inner enumerator is exhausted and being released, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3234_filter closure)
				{
					this.closure = closure;	
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so a following MoveNext returns false instead of
				/// starting over; var2_filter and current are left untouched.
				/// </summary>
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
				/// Each call advances the inner enumerator until a node passes the test, stores it
				/// and returns true; when the inner one runs out, it is released and false is
				/// returned. With inner nodes A (no LossFrmSpecBusCF) and B (one), the first call
				/// skips A and returns B with Position 1, and the second call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Nothing is read from the source until this first MoveNext.
								var2_filter = new seq3235_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								// Falls into the pulling loop within the same call, so even the
								// first call ends with an item or false.
								goto case 2;

							case 2:

								while (true)	
								{
									state = 2;
									// On later calls case 2 resumes here, and the inner enumerator
									// continues from the node after the one last returned.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									// seq3235_filter only passes nodes whose first ScheduleCFL has
									// a LossCFFromPrevYrToAY child, so those two First calls have
									// something to take. Exists then asks only whether the loss
									// element is present, whatever its count.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
									{
										break;
									}

									state = 2;
								}

								// Reached only through the break, so current always holds a node
								// that passed the test.
								current = var2_filter.Current;
								pos++;
							
								return true;
							
							
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it is exhausted,
								// without waiting for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								
								return false;

						}
					}
					// Reached once state is 0, after exhaustion or Reset.
					return false;
				}

				public void Dispose()
				{
					// Covers a caller that stops before the end: the inner enumerator is released
					// and cleared here too.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the first chain. It passes on nodes from seq3236_filter whose first
		/// ScheduleCFL child has a LossCFFromPrevYrToAY child.
		/// </summary>
		private class seq3235_filter : IEnumerable
		{
			/// <summary>
			/// Handed straight on to seq3236_filter; this stage never reads it itself.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3235_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new enumerator per call, so every enumeration restarts from seq3236_filter.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3235_filter closure;
				/// <summary>
				/// Enumerator of seq3236_filter, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// Same meaning as in the other filters: 1 not started, 2 pulling, 3 releasing, 0
				/// done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3235_filter closure)
				{
					this.closure = closure;	
				}

				/// <summary>
				/// Ends the sequence instead of restarting it, because state 0 makes MoveNext
				/// return false at once.
				/// </summary>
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
				/// Same pull-and-test scheme as the outer stage, one level shallower. Given nodes X
				/// (ScheduleCFL without LossCFFromPrevYrToAY) and Y (ScheduleCFL with it), only Y
				/// comes out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq3236_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:

								while (true)	
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									// Only the first ScheduleCFL is examined, so a second
									// ScheduleCFL that holds LossCFFromPrevYrToAY does not let the
									// node pass. seq3236_filter has already made sure a
									// ScheduleCFL exists.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
									{
										break;
									}

									state = 2;
								}

								// pos counts passing nodes only, not the ones skipped.
								current = var2_filter.Current;
								pos++;
							
								return true;
							
							
							case 3:
								state = 0;
								// Released on exhaustion so the finished enumerator no longer
								// holds it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the inner enumerator when enumeration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the first chain. It reads the first item of the source and yields
		/// those of its ITR6 children that have at least one ScheduleCFL child.
		/// </summary>
		private class seq3236_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item is used; any later items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3236_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3236_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 child elements of the source's first item.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3236_filter closure)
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
				/// Here the candidates come straight from FilterElements rather than from another
				/// filter class. If the first item has no ITR6 children, the first call goes
				/// directly to state 3 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is cast to IMFNode, so it must be a node; its
								// ITR6 children are the candidates.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
								goto case 2;

							case 2:

								while (true)	
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									// Only direct children of the candidate count; a ScheduleCFL
									// deeper down does not.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										break;
									}

									state = 2;
								}

								// The ITR6 element itself is yielded, not its ScheduleCFL child.
								current = var2_filter_elements_qname.Current;
								pos++;
							
								return true;
							
							
							case 3:
								state = 0;
								// Released once no ITR6 children remain.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					// Release for a caller that stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq3233_seq_. Its third item comes from LossFrmSpecBusCF, the
		/// element seq3234_filter tests for.
		/// </summary>
		private class seq3237_seq_ : IEnumerable
		{
			/// <summary>
			/// First item, returned as it is.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ScheduleCFL path that the third item reads.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3237_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each enumerator starts again at the first of the three items.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3237_seq_ closure;
				/// <summary>
				/// Moves through 1, 2 and 3, one per item, and is 0 after the third.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3237_seq_ closure)
				{
					this.closure = closure;	
				}

				/// <summary>
				/// Jumps to 0, so after one item and a Reset, MoveNext returns false and Position
				/// reads 0.
				/// </summary>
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
				/// Returns true three times, then false.
				/// </summary>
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
								// The attribute value is always the boxed text n, whatever the
								// node.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;

								return true;

							case 3:
								state = 0;
								// Evaluated only on the third call. For example, element text 250
								// becomes decimal 250, integer 250, unsigned 250, decimal 250
								// again and double 250, then a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;

								return true;
						}
					}
					// Reached after the third item or after Reset.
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
		/// Outermost stage of the second chain. It has the same shape as seq3234_filter but tests
		/// for LossFrmSpecifiedBusCF, the element read by seq3241_seq_.
		/// </summary>
		private class seq3238_filter : IEnumerable
		{
			/// <summary>
			/// Passed down through seq3239_filter to seq3240_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3238_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3238_filter closure;
				/// <summary>
				/// Enumerator of seq3239_filter, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3238_filter closure)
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
				/// Pulls from seq3239_filter until a node holds LossFrmSpecifiedBusCF, then yields
				/// it; false once the inner enumerator is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built lazily, so the source is untouched until the first call.
								var2_filter = new seq3239_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:

								while (true)	
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									// The inner stages guarantee ScheduleCFL and its
									// LossCFFromPrevYrToAY child, so only the last element is
									// tested with Exists.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
									{
										break;
									}

									state = 2;
								}

								// Only nodes that passed the test reach this point.
								current = var2_filter.Current;
								pos++;
							
								return true;
							
							
							case 3:
								state = 0;
								// Released as soon as the inner sequence ends.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					// Release for early termination.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the second chain, with the same LossCFFromPrevYrToAY test as
		/// seq3235_filter.
		/// </summary>
		private class seq3239_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3239_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3239_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3239_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Wraps seq3240_filter, built on the first call.
								var2_filter = new seq3240_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:

								while (true)	
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									// As in seq3235_filter, only the first ScheduleCFL is
									// examined.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
									{
										break;
									}

									state = 2;
								}

								current = var2_filter.Current;
								pos++;
							
								return true;
							
							
							case 3:
								state = 0;
								// Released once seq3240_filter is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the second chain, with the same ITR6 and ScheduleCFL selection as
		/// seq3236_filter.
		/// </summary>
		private class seq3240_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3240_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3240_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3240_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Reads only the first item of the source and casts it to a node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
								goto case 2;

							case 2:

								while (true)	
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									// The ScheduleCFL must be a direct child of the ITR6 element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										break;
									}

									state = 2;
								}

								current = var2_filter_elements_qname.Current;
								pos++;
							
								return true;
							
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq3237_seq_, whose third item reads LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq3241_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3241_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3241_seq_ closure;
				private int state = 1;

				public Enumerator(seq3241_seq_ closure)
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
								// Same fixed value n as in the other sequences.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;

								return true;

							case 3:
								state = 0;
								// Evaluated only on the third call, with the same decimal,
								// integer, unsigned, double and string conversion chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Outermost stage of a third chain. It is built over seq3243_filter and keeps nodes whose
		/// CarryFwdLossDetail holds STCGLossCF.
		/// </summary>
		private class seq3242_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3242_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3242_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3242_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Wraps seq3243_filter, created on the first call.
								var2_filter = new seq3243_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:

								while (true)	
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									// The middle stage has already checked LossCFFromPrevYrToAY;
									// this test adds the STCGLossCF element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
									{
										break;
									}

									state = 2;
								}

								// current is only set from nodes that passed.
								current = var2_filter.Current;
								pos++;
							
								return true;
							
							
							case 3:
								state = 0;
								// Released on exhaustion.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					// Release for a caller that stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the third chain, with the same LossCFFromPrevYrToAY test as the other
		/// middle stages.
		/// </summary>
		private class seq3243_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3243_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3243_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3243_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Wraps seq3244_filter, which is built only when enumeration
								// starts.
								var2_filter = new seq3244_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:

								while (true)	
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									// Only the first ScheduleCFL of each node is examined.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
									{
										break;
									}

									state = 2;
								}

								current = var2_filter.Current;
								pos++;
							
								return true;
							
							
							case 3:
								state = 0;
								// Released once seq3244_filter runs out.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								
								return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		private partial class seq3244_filter : IEnumerable
		{
			/// <summary>
			/// Same source sequence, passed down from seq3242_filter through seq3243_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3244_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call creates a new enumerator with state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3244_filter closure;
				/// <summary>
				/// Enumerator over the candidate elements this stage filters.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3244_filter closure)
				{
					this.closure = closure;	
				}

				/// <summary>
				/// Sets state to 0, which makes later MoveNext calls return false instead of
				/// restarting.
				/// </summary>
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
			}
		}
	}
}
