/*
 * Builds lazy, pull-based sequences over XML nodes, each an IEnumerable whose nested Enumerator is
 * a resumable state machine in which state 1 means not started, 2 means resume inside the scan
 * loop, 3 means go to cleanup and 0 means finished. Filters chain by wrapping one another:
 * seq3058, seq3062 and seq3066 scan the ITR6 children of the first input node and keep those with
 * a ScheduleCFL child; seq3057, seq3061 and seq3065 wrap them in turn and keep items whose first
 * ScheduleCFL has a LossCFFromPrev7thYearFromAY child. seq3060 and seq3064 wrap seq3061 and
 * seq3065 and test for LTCGLossCF or OthSrcLossRaceHorseCF under CarryFwdLossDetail. seq3059,
 * seq3063 and seq3067 each yield three items: a given node, a new attribute with value "n", and a
 * number read from one nested element, returned as a string. Each filter enumerator creates and
 * owns its inner enumerator, and releases it when that enumerator runs out or when Dispose is
 * called.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider 
	{
		private partial class seq3057_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes where the previous call stopped. State 1 builds the inner seq3058_filter
				/// enumerator, and state 2 jumps back into the loop to pull that enumerator's next
				/// item. State 3 runs the cleanup, and once state is 0 the outer loop is skipped
				/// and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							// On the first call control falls out of the switch and reaches the
							// setup code below.
							case 1: break; //jump_in
							// After a yield, this jump re-enters the while loop so the next inner
							// item is pulled. Without it the inner enumerator would be rebuilt and
							// scanning would restart from the first item.
							case 2: goto L0;
							// Sends a call made in state 3 straight to cleanup.
							case 3: goto L1;
							default: continue;
						}

						state = 2; //goto seq3058_filter;
						// Passes the closure's input sequence unchanged to seq3058_filter, which
						// yields only ITR6 elements that have a ScheduleCFL child. This filter
						// narrows those items further.
						var2_filter = new seq3058_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0:
						while (true)
						{
							// Keeps state at 2 on every pass, so a yield from inside the loop
							// leaves the enumerator ready to resume at L0.
							state = 2;

							// When the inner sequence is exhausted, state 3 marks the end and
							// control goes to the cleanup code at L1.
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq3057_filter
							if(Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
											(Altova.Mapforce.IMFNode)var2_filter.Current
										)
									)
								)
							)) break;
							else
								state = 2;
						}

						// Reached only through break, when the current item's first ScheduleCFL
						// child has at least one LossCFFromPrev7thYearFromAY child; failing items
						// are skipped by looping again. Example: inner items A, B and C where only
						// B passes. The first call rejects A and yields B; the second call resumes
						// at L0, rejects C and returns false.
						current = var2_filter.Current;
						// Counts the items yielded so far, so Position is 1 after the first true
						// result.
						pos++;
						return true;

						L1: ; // end of loop
						// With state 0, every later MoveNext skips the outer loop and returns
						// false.
						state = 0;

						// Frees the inner enumerator as soon as it runs out, without waiting for
						// Dispose, and nulls the field to drop the reference.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator that is
				/// still held.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Stores an input sequence. Each GetEnumerator call returns a new Enumerator that reads
		/// this same stored sequence.
		/// </summary>
		private class seq3058_filter : System.Collections.IEnumerable
		{
			public seq3058_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }


			/// <summary>
			/// Only the first item of this sequence is used, as the node whose ITR6 children are
			/// scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3058_filter closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				/// <summary>
				/// Holds the last yielded item. It stays null until the first MoveNext returns
				/// true.
				/// </summary>
				public object Current	{ get { return current; } }

				/// <summary>
				/// Gives the enumerator access to the stored input sequence.
				/// </summary>
				private seq3058_filter closure;

				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext and kept
				/// across calls so the scan resumes where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Starts at 1, the value that makes MoveNext build the ITR6 enumerator.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Scans the ITR6 children of the first input node and yields, one per call, each
				/// child that has a ScheduleCFL child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: break; //jump_in
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}

						state = 2;
						// Only the first item of the input is examined, and any later items are
						// ignored. ITR6 is matched in its own namespace, while the ScheduleCFL
						// test below uses a different namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), 
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
						).GetEnumerator();

						L0:
						while (true)
						{
							// Reset to 2 on each pass so that, after a yield, the next call jumps
							// straight back to L0.
							state = 2;

							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq3058_filter
							if(Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)
							)) break;
							else
								state = 2;
						}

						// Reached through break when the ITR6 element has at least one ScheduleCFL
						// child. The item yielded is the ITR6 element itself, not its ScheduleCFL
						// child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: ; // end of loop
						// Marks the sequence finished, so later calls return false without
						// touching the released enumerator.
						state = 0;

						// Releases the ITR6 enumerator once the scan is done.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the ITR6 enumerator if the caller stops before the scan is done.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		
		/// <summary>
		/// Holds the three inputs for a fixed three-item sequence: the first item is
		/// var1_create_attribute_qname as given, the second is a new attribute named by
		/// var2_create_qname, and the third is computed from var3_current.
		/// </summary>
		private class seq3059_seq_ : System.Collections.IEnumerable
		{
			public seq3059_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }


			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3059_seq_ closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3059_seq_ closure;

				private int state = 1;

				/// <summary>
				/// Each call moves on to the next fixed item: state 1 yields the first item, 2 the
				/// second and 3 the third. The third call also sets state to 0, so the fourth call
				/// skips the loop and returns false. Each value is computed only by the call that
				/// yields it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: state = 2;
							        current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3;
							        // The new attribute's value is the literal "n", boxed as an
							        // object.
							        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							case 3: state = 0;
							        // Follows the first ScheduleCFL child of var3_current, then
							        // the first LossCFFromPrev7thYearFromAY, CarryFwdLossDetail
							        // and STCGLossCF along that path. It reads that node's text,
							        // parses it as a decimal and converts it through integer,
							        // ulong, decimal and double before formatting it as a string.
							        // Example: the text "2500" parses to 2500 and stays 2500
							        // through each step. Because one step goes through ulong, only
							        // nonnegative whole values fit that step's range.
							        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					// Reached once all three items have been yielded and state is 0.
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
		/// Wraps seq3061_filter over the same input. It keeps only items whose path ScheduleCFL,
		/// LossCFFromPrev7thYearFromAY, CarryFwdLossDetail ends in at least one LTCGLossCF element,
		/// taking the first match at each level.
		/// </summary>
		private class seq3060_filter : System.Collections.IEnumerable
		{
			public seq3060_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }


			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3060_filter closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3060_filter closure;

				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;

				/// <summary>
				/// Follows the same resumable pattern as seq3057_filter. It builds the
				/// seq3061_filter enumerator once, then each call pulls inner items until one
				/// passes the LTCGLossCF test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: break; //jump_in
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}

						state = 2; //goto seq3061_filter;
						// The chain is seq3060 over seq3061 over seq3062. An item reaching the
						// test below is therefore an ITR6 element already known to have a
						// ScheduleCFL with a LossCFFromPrev7thYearFromAY child.
						var2_filter = new seq3061_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0:
						while (true)
						{
							state = 2;

							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq3060_filter
							if(Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(
															Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
															(Altova.Mapforce.IMFNode)var2_filter.Current
														)
													)
												)
											)
										)
									)
								)
							)) break;
							else
								state = 2;
						}

						// Reached through break when LTCGLossCF exists. Since each level uses only
						// its first match, an LTCGLossCF under a second CarryFwdLossDetail would
						// not count.
						current = var2_filter.Current;
						pos++;
						return true;

						L1: ; // end of loop
						// Marks the sequence finished before its inner enumerator is released.
						state = 0;

						// Releases the seq3061_filter enumerator, which in turn owns its own inner
						// enumerator, as soon as the scan ends.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// Lets a caller that stops early release the inner chain.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Applies the same LossCFFromPrev7thYearFromAY test as seq3057_filter, but drawn from
		/// seq3062_filter; seq3060_filter draws its items from this class.
		/// </summary>
		private class seq3061_filter : System.Collections.IEnumerable
		{
			public seq3061_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }


			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3061_filter closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3061_filter closure;

				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;

				/// <summary>
				/// Each call pulls items from seq3062_filter until one whose first ScheduleCFL has
				/// a LossCFFromPrev7thYearFromAY child is found, then yields that item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: break; //jump_in
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}

						state = 2; //goto seq3062_filter;
						// Built only on the first call; later calls re-enter the loop at L0 and
						// keep this enumerator.
						var2_filter = new seq3062_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0:
						while (true)
						{
							state = 2;

							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq3061_filter
							if(Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
											(Altova.Mapforce.IMFNode)var2_filter.Current
										)
									)
								)
							)) break;
							else
								state = 2;
						}

						// Reached through break; yields the ITR6 item from seq3062_filter
						// unchanged.
						current = var2_filter.Current;
						pos++;
						return true;

						L1: ; // end of loop
						state = 0;

						// Releases the inner enumerator when the scan ends.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Performs the same scan as seq3058_filter: the ITR6 children of the first input node that
		/// have a ScheduleCFL child. It feeds seq3061_filter.
		/// </summary>
		private class seq3062_filter : System.Collections.IEnumerable
		{
			public seq3062_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }


			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3062_filter closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3062_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: break; //jump_in
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}

						state = 2;
						// Only the first node of the input sequence is searched for ITR6 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), 
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
						).GetEnumerator();

						L0:
						while (true)
						{
							state = 2;

							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq3062_filter
							if(Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)
							)) break;
							else
								state = 2;
						}

						// Yields the ITR6 element whose ScheduleCFL test passed.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: ; // end of loop
						state = 0;

						// Releases the ITR6 enumerator once no children are left.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		
		/// <summary>
		/// Has the same three-item shape as seq3059_seq_, with LTCGLossCF as the element whose
		/// value becomes the third item.
		/// </summary>
		private class seq3063_seq_ : System.Collections.IEnumerable
		{
			public seq3063_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }


			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3063_seq_ closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3063_seq_ closure;

				private int state = 1;

				/// <summary>
				/// Yields the given node, then the "n" attribute, then the converted number, one
				/// per call, and returns false after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: state = 2;
							        current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3;
							        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							case 3: state = 0;
							        // Uses the same path and conversion chain as seq3059_seq_, but
							        // ends at LTCGLossCF instead of STCGLossCF. Example: the text
							        // "700" ends as the double 700, formatted as a string.
							        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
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
		/// Wraps seq3065_filter and keeps items with an OthSrcLossRaceHorseCF element under
		/// ScheduleCFL, LossCFFromPrev7thYearFromAY, CarryFwdLossDetail, taking the first match per
		/// level.
		/// </summary>
		private class seq3064_filter : System.Collections.IEnumerable
		{
			public seq3064_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }


			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3064_filter closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3064_filter closure;

				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;

				/// <summary>
				/// Each call pulls items from seq3065_filter until one passes the
				/// OthSrcLossRaceHorseCF test, and returns false once the inner sequence runs out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: break; //jump_in
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}

						state = 2; //goto seq3065_filter;
						// The chain is seq3064 over seq3065 over seq3066, which mirrors the chain
						// under seq3060_filter.
						var2_filter = new seq3065_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0:
						while (true)
						{
							state = 2;

							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq3064_filter
							if(Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(
															Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
															(Altova.Mapforce.IMFNode)var2_filter.Current
														)
													)
												)
											)
										)
									)
								)
							)) break;
							else
								state = 2;
						}

						// Reached through break when OthSrcLossRaceHorseCF exists along the
						// first-match path.
						current = var2_filter.Current;
						pos++;
						return true;

						L1: ; // end of loop
						state = 0;

						// Releases the inner chain when the scan ends.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Applies the LossCFFromPrev7thYearFromAY test to items from seq3066_filter;
		/// seq3064_filter draws from this class.
		/// </summary>
		private class seq3065_filter : System.Collections.IEnumerable
		{
			public seq3065_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }


			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3065_filter closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3065_filter closure;

				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: break; //jump_in
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}

						state = 2; //goto seq3066_filter;
						// Created once and held across calls in var2_filter.
						var2_filter = new seq3066_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0:
						while (true)
						{
							state = 2;

							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq3065_filter
							if(Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
											(Altova.Mapforce.IMFNode)var2_filter.Current
										)
									)
								)
							)) break;
							else
								state = 2;
						}

						// Yields the passing ITR6 item unchanged.
						current = var2_filter.Current;
						pos++;
						return true;

						L1: ; // end of loop
						state = 0;

						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Performs the same ITR6 scan as seq3058_filter and seq3062_filter, feeding
		/// seq3065_filter.
		/// </summary>
		private class seq3066_filter : System.Collections.IEnumerable
		{
			public seq3066_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }


			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3066_filter closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3066_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: break; //jump_in
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}

						state = 2;
						// Only the first node of the input is searched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), 
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
						).GetEnumerator();

						L0:
						while (true)
						{
							state = 2;

							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq3066_filter
							if(Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)
							)) break;
							else
								state = 2;
						}

						// Yields an ITR6 element that has at least one ScheduleCFL child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: ; // end of loop
						state = 0;

						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		
		/// <summary>
		/// Has the same three-item shape as seq3059_seq_, with OthSrcLossRaceHorseCF supplying the
		/// third item.
		/// </summary>
		private class seq3067_seq_ : System.Collections.IEnumerable
		{
			public seq3067_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }


			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3067_seq_ closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				private seq3067_seq_ closure;

				private int state = 1;

				/// <summary>
				/// State 1 yields the given node, 2 the new attribute and 3 the converted value;
				/// the third call also sets state to 0 so later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) 
						{
							case 1: state = 2;
							        current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3;
							        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							case 3: state = 0;
							        // Uses the same path and conversions as seq3059_seq_, ending
							        // at OthSrcLossRaceHorseCF; its text is parsed as a decimal
							        // and formatted back from a double.
							        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq3068_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence that its Enumerator reads.
			/// </summary>
			public seq3068_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }


			System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Returns a new Enumerator over the stored sequence on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3068_filter closure)	{ this.closure = closure; }

				public void Reset()		{ state = 0; pos = 0; }
				public int Position	{ get { return pos; } }

				private object current;
				private int pos;
				public object Current	{ get { return current; } }

				/// <summary>
				/// Gives the enumerator access to the stored input sequence.
				/// </summary>
				private seq3068_filter closure;

				/// <summary>
				/// Inner enumerator kept across calls; it is null until set.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				/// <summary>
				/// Starts at 1, matching the starting state of the other filter enumerators.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
