
/*
 * Lazy node sequences walk an ITR6 document down through its ScheduleDOA, FurnitureFittings,
 * Rate10 and DepreciationDetail elements, and each one is written as a hand-rolled state machine
 * behind IEnumerable. The filter classes are stacked. An ITR6 stage takes the ITR6 children of the
 * first node of its input and keeps those with a ScheduleDOA child. The next stage wraps it and
 * also requires FurnitureFittings under the first ScheduleDOA, and a third stage requires Rate10
 * under that. The seq_ classes each yield exactly three items: a supplied attribute node, a new
 * attribute whose value is "n", and a text value read along a first-match path from the node they
 * were given. Each enumerator keeps its own state and position, and each filter enumerator owns
 * one inner enumerator that it builds on its first MoveNext.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1889_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields, in source order, the items of seq1890_filter over the closure's input whose
			/// first ScheduleDOA child holds at least one FurnitureFittings element; nodes that
			/// fail the test are skipped and not counted.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Gives access to the input sequence that is handed on to seq1890_filter when the
				/// walk starts.
				/// </summary>
				private MappingMapToExcel_file_6.seq1889_filter closure;
				/// <summary>
				/// State 0 means finished (it is also the initializer value before the constructor
				/// sets 1), 1 means not started, 2 means iterating the inner sequence, and 3 means
				/// the inner sequence is exhausted and must be released.
				/// </summary>
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				/// <summary>
				/// Number of items returned so far. It only rises on a successful MoveNext, so
				/// skipped nodes are not counted; after three matches it reads 3.
				/// </summary>
				public int Position { get {return pos;} }
				object current;
				int pos;
				/// <summary>
				/// Inner enumerator over seq1890_filter, created on the first MoveNext and set back
				/// to null once released.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starting in state 1 makes the first MoveNext build the inner enumerator; left at
				/// the initializer's 0, the first call would hit the default branch and return
				/// false.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq1889_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				/// <summary>
				/// Resumes at the label chosen by state, so one call either returns the next
				/// matching node or releases the inner enumerator and returns false; any state
				/// outside 1 to 3 returns false and touches nothing.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1889_filter_Test;
						case 2: goto seq1889_filter_Iterate;
						case 3: goto seq1889_filter_End;
						default: return false;
					}

					// Runs once: the inner sequence is built here, and control falls straight
					// through into the iterate step below.
					seq1889_filter_Test:
					state=2;
					var2_filter=new MappingMapToExcel_file_6.seq1890_filter(closure.var1_filter_elements_qname).GetEnumerator();

					// Later calls re-enter here, and a rejected node jumps back to this label, so
					// a single MoveNext may consume many inner items before returning.
					seq1889_filter_Iterate:
					state=2;

					// Once the inner sequence is exhausted, control moves to the end step, which
					// releases it.
					if (!var2_filter.MoveNext())
					{
						state=3; goto seq1889_filter_End;
					}

					// Only the first ScheduleDOA child of the candidate is tested; a
					// FurnitureFittings under a second ScheduleDOA does not make the candidate
					// pass.
					if (!Altova.Functions.Core.Exists(
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter.Current
								)
							)
						)
					))
					goto seq1889_filter_Iterate;
					// The candidate node itself is yielded, not the FurnitureFittings found under
					// it.
					current=var2_filter.Current;
					pos++;
					return true;

					// Setting state 0 makes later calls return false without touching the released
					// enumerator.
					seq1889_filter_End:
					state = 0;
					// The field is nulled after release, so a Dispose call after a full walk
					// passes null to the helper.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the walk is abandoned before it reaches the
				/// end step.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Keeps the ITR6 children of the first node of its input that contain a ScheduleDOA
		/// element; it is the innermost stage under seq1889_filter.
		/// </summary>
		private class seq1890_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read; for an input of two root nodes, the
			/// ITR6 children of the second are never visited.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1890_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				// Every call returns a new enumerator, so several walks over the same input can
				// run side by side.
				return new Enumerator(this); 
			}

			/// <summary>
			/// Uses the same four-state machine as the enumerator in seq1889_filter, but it
			/// iterates element children instead of another filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1890_filter closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input node; it is null until the
				/// first MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_6.seq1890_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1890_filter_Test;
						case 2: goto seq1890_filter_Iterate;
						case 3: goto seq1890_filter_End;
						default: return false;
					}

					// The input is first read here, on the first MoveNext, and not when the filter
					// is constructed.
					seq1890_filter_Test:
					state=2;
					var2_filter_elements_qname=
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();

					seq1890_filter_Iterate:
					state=2;

					if (!var2_filter_elements_qname.MoveNext())
					{
						state=3; goto seq1890_filter_End;
					}

					// A candidate passes when it has one or more ScheduleDOA children; an ITR6
					// element with none is skipped.
					if (!Altova.Functions.Core.Exists(
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
							(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
						)
					))
					goto seq1890_filter_Iterate;
					// The ITR6 element is yielded and counted, so pos goes 1, 2, 3 as matches are
					// found.
					current=var2_filter_elements_qname.Current;
					pos++;
					return true;

					seq1890_filter_End:
					state = 0;
					// Released here and again in Dispose; nulling the field makes the second call
					// receive null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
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
		/// Fixed three-item sequence: the supplied attribute node, then a fresh attribute named by
		/// var2_create_qname with value "n", then the AdditionsGrThan180Days value reached from
		/// var3_current.
		/// </summary>
		private class seq1891_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute that is created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ScheduleDOA, FurnitureFittings, Rate10 and DepreciationDetail
			/// path that the third item reads.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1891_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1891_seq_ closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				/// <summary>
				/// Starting in state 1 begins at the first item; states 1, 2 and 3 map directly to
				/// items 1, 2 and 3.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq1891_seq_ closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call returns one item and advances state. The third call sets state to 0,
				/// so the fourth call returns false and Position stays at 3.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1891_seq_S1;
						case 2: goto seq1891_seq_S2;
						case 3: goto seq1891_seq_S3;
						default: return false;
					}

					seq1891_seq_S1:
					state=2;
					current=closure.var1_create_attribute_qname;
					pos++;
					return true;

					seq1891_seq_S2:
					state=3;
					// The attribute is built here, when the second item is requested, and not when
					// the sequence is constructed.
					current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, 
						Altova.Functions.Core.Box(
							@"n"
						));
					pos++;
					return true;

					seq1891_seq_S3:
					state=0;
					// At each level only the first matching element is followed, so with two
					// Rate10 elements only the first one's DepreciationDetail is read. The text is
					// parsed as a decimal and taken through integer and unsigned-long conversions
					// and a double before being formatted back as a string. That string, not a
					// node, is the third item.
					current=Altova.CoreTypes.DoubleToString(
						Altova.CoreTypes.DecimalToDouble(
							Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
									Altova.CoreTypes.DecimalToInteger(
										Altova.CoreTypes.ParseDecimal(
											Altova.CoreTypes.NodeToString(
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName(@"AdditionsGrThan180Days", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																						closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								)
							)
						)
					);
					pos++;
					return true;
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
		/// Third filter stage: keeps the results of seq1893_filter whose first ScheduleDOA's first
		/// FurnitureFittings has a Rate10 child.
		/// </summary>
		private class seq1892_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1892_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1892_filter closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				/// <summary>
				/// Enumerator over seq1893_filter, built on the first MoveNext and nulled after
				/// release.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_6.seq1892_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1892_filter_Test;
						case 2: goto seq1892_filter_Iterate;
						case 3: goto seq1892_filter_End;
						default: return false;
					}

					seq1892_filter_Test:
					state=2;
					// Builds the two-stage chain of seq1893_filter over seq1894_filter, so each
					// candidate here already has ScheduleDOA and FurnitureFittings; the test below
					// then adds the Rate10 condition.
					var2_filter=new MappingMapToExcel_file_6.seq1893_filter(closure.var1_filter_elements_qname).GetEnumerator();

					seq1892_filter_Iterate:
					state=2;

					if (!var2_filter.MoveNext())
					{
						state=3; goto seq1892_filter_End;
					}

					// The path re-walks ScheduleDOA and FurnitureFittings from the candidate,
					// taking the first match at each step. A candidate whose first
					// FurnitureFittings lacks Rate10 is rejected even if its second
					// FurnitureFittings has one.
					if (!Altova.Functions.Core.Exists(
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)var2_filter.Current
										)
									)
								)
							)
						)
					))
					goto seq1892_filter_Iterate;
					// Yields the candidate node passed up unchanged from the inner stage.
					current=var2_filter.Current;
					pos++;
					return true;

					seq1892_filter_End:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				/// <summary>
				/// Handles an early stop; after the end step has run, the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle stage of the chain used by seq1892_filter; it applies the FurnitureFittings test
		/// to the results of seq1894_filter.
		/// </summary>
		private class seq1893_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1893_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1893_filter closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_6.seq1893_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1893_filter_Test;
						case 2: goto seq1893_filter_Iterate;
						case 3: goto seq1893_filter_End;
						default: return false;
					}

					seq1893_filter_Test:
					state=2;
					// Each enumerator builds its own seq1894_filter, so a walk of seq1892_filter
					// creates one fresh enumerator at every level.
					var2_filter=new MappingMapToExcel_file_6.seq1894_filter(closure.var1_filter_elements_qname).GetEnumerator();

					seq1893_filter_Iterate:
					state=2;

					if (!var2_filter.MoveNext())
					{
						state=3; goto seq1893_filter_End;
					}

					// Same FurnitureFittings test as in seq1889_filter, applied to the results of
					// this chain's own ITR6 stage.
					if (!Altova.Functions.Core.Exists(
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter.Current
								)
							)
						)
					))
					goto seq1893_filter_Iterate;
					current=var2_filter.Current;
					pos++;
					return true;

					seq1893_filter_End:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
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
		/// ITR6 stage feeding seq1893_filter; its logic matches seq1890_filter.
		/// </summary>
		private class seq1894_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1894_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1894_filter closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_6.seq1894_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1894_filter_Test;
						case 2: goto seq1894_filter_Iterate;
						case 3: goto seq1894_filter_End;
						default: return false;
					}

					seq1894_filter_Test:
					state=2;
					// The first input item is cast to a node, so the input is expected to hold
					// nodes.
					var2_filter_elements_qname=
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();

					seq1894_filter_Iterate:
					state=2;

					if (!var2_filter_elements_qname.MoveNext())
					{
						state=3; goto seq1894_filter_End;
					}

					// Rejected ITR6 elements leave pos unchanged.
					if (!Altova.Functions.Core.Exists(
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
							(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
						)
					))
					goto seq1894_filter_Iterate;
					current=var2_filter_elements_qname.Current;
					pos++;
					return true;

					seq1894_filter_End:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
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
		/// Same three-item shape as seq1891_seq_, but the third item comes from
		/// RealizationTotalPeriod.
		/// </summary>
		private class seq1895_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1895_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1895_seq_ closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				public Enumerator(MappingMapToExcel_file_6.seq1895_seq_ closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				/// <summary>
				/// Position is 3 after a full walk, and further calls leave it there.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1895_seq_S1;
						case 2: goto seq1895_seq_S2;
						case 3: goto seq1895_seq_S3;
						default: return false;
					}

					seq1895_seq_S1:
					state=2;
					// The first item is the constructor argument, returned as is.
					current=closure.var1_create_attribute_qname;
					pos++;
					return true;

					seq1895_seq_S2:
					state=3;
					// The second item is an attribute with the stored name and the boxed string
					// value "n".
					current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, 
						Altova.Functions.Core.Box(
							@"n"
						));
					pos++;
					return true;

					seq1895_seq_S3:
					state=0;
					// Uses the same first-match path and numeric reformatting as seq1891_seq_, but
					// ends at RealizationTotalPeriod.
					current=Altova.CoreTypes.DoubleToString(
						Altova.CoreTypes.DecimalToDouble(
							Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
									Altova.CoreTypes.DecimalToInteger(
										Altova.CoreTypes.ParseDecimal(
											Altova.CoreTypes.NodeToString(
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName(@"RealizationTotalPeriod", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																						closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								)
							)
						)
					);
					pos++;
					return true;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Third stage over seq1897_filter and seq1898_filter, with the same Rate10 test as
		/// seq1892_filter; the two chains are built independently and share no enumerator.
		/// </summary>
		private class seq1896_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1896_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1896_filter closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_6.seq1896_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1896_filter_Test;
						case 2: goto seq1896_filter_Iterate;
						case 3: goto seq1896_filter_End;
						default: return false;
					}

					seq1896_filter_Test:
					state=2;
					// The input is passed down unchanged to the ITR6 stage at the bottom of the
					// chain.
					var2_filter=new MappingMapToExcel_file_6.seq1897_filter(closure.var1_filter_elements_qname).GetEnumerator();

					seq1896_filter_Iterate:
					state=2;

					if (!var2_filter.MoveNext())
					{
						state=3; goto seq1896_filter_End;
					}

					// Passes only candidates that have Rate10 under the first FurnitureFittings of
					// the first ScheduleDOA.
					if (!Altova.Functions.Core.Exists(
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)var2_filter.Current
										)
									)
								)
							)
						)
					))
					goto seq1896_filter_Iterate;
					current=var2_filter.Current;
					pos++;
					return true;

					seq1896_filter_End:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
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
		/// FurnitureFittings stage of the chain below seq1896_filter.
		/// </summary>
		private class seq1897_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1897_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1897_filter closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_6.seq1897_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1897_filter_Test;
						case 2: goto seq1897_filter_Iterate;
						case 3: goto seq1897_filter_End;
						default: return false;
					}

					seq1897_filter_Test:
					state=2;
					// Builds the ITR6 stage seq1898_filter from the same input sequence.
					var2_filter=new MappingMapToExcel_file_6.seq1898_filter(closure.var1_filter_elements_qname).GetEnumerator();

					seq1897_filter_Iterate:
					state=2;

					if (!var2_filter.MoveNext())
					{
						state=3; goto seq1897_filter_End;
					}

					if (!Altova.Functions.Core.Exists(
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
									(Altova.Mapforce.IMFNode)var2_filter.Current
								)
							)
						)
					))
					goto seq1897_filter_Iterate;
					current=var2_filter.Current;
					pos++;
					return true;

					seq1897_filter_End:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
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
		/// ITR6 stage at the bottom of the chain under seq1896_filter; it uses the same test as
		/// seq1890_filter.
		/// </summary>
		private class seq1898_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1898_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1898_filter closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_6.seq1898_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1898_filter_Test;
						case 2: goto seq1898_filter_Iterate;
						case 3: goto seq1898_filter_End;
						default: return false;
					}

					seq1898_filter_Test:
					state=2;
					var2_filter_elements_qname=
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								closure.var1_filter_elements_qname
							)
						).GetEnumerator();

					seq1898_filter_Iterate:
					state=2;

					if (!var2_filter_elements_qname.MoveNext())
					{
						state=3; goto seq1898_filter_End;
					}

					// Tests only that a ScheduleDOA is present; how many ScheduleDOA children
					// there are does not matter.
					if (!Altova.Functions.Core.Exists(
						Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
							(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
						)
					))
					goto seq1898_filter_Iterate;
					current=var2_filter_elements_qname.Current;
					pos++;
					return true;

					seq1898_filter_End:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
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
		/// Three-item sequence like seq1891_seq_, whose third item is the FullRateDeprAmt value.
		/// </summary>
		private class seq1899_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1899_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this); 
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_6.seq1899_seq_ closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				public Enumerator(MappingMapToExcel_file_6.seq1899_seq_ closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
						case 1: goto seq1899_seq_S1;
						case 2: goto seq1899_seq_S2;
						case 3: goto seq1899_seq_S3;
						default: return false;
					}

					seq1899_seq_S1:
					state=2;
					current=closure.var1_create_attribute_qname;
					pos++;
					return true;

					seq1899_seq_S2:
					state=3;
					// The attribute value is always the literal "n", whatever var3_current holds.
					current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, 
						Altova.Functions.Core.Box(
							@"n"
						));
					pos++;
					return true;

					seq1899_seq_S3:
					state=0;
					// Reads FullRateDeprAmt through the same first-match path; because of the
					// numeric chain, the item is text formatted from a double, not the element's
					// own text.
					current=Altova.CoreTypes.DoubleToString(
						Altova.CoreTypes.DecimalToDouble(
							Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
									Altova.CoreTypes.DecimalToInteger(
										Altova.CoreTypes.ParseDecimal(
											Altova.CoreTypes.NodeToString(
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName(@"FullRateDeprAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"),
																						closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								)
							)
						)
					);
					pos++;
					return true;
				}
				/// <summary>
				/// Empty because the enumerator uses only the closure's fields.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		private partial class seq1900_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence for this filter, kept as given until an enumerator reads it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1900_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { 
				// Returns a new enumerator on each call, starting in state 1.
				return new Enumerator(this); 
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Back-reference through which the enumerator reaches var1_filter_elements_qname.
				/// </summary>
				private MappingMapToExcel_file_6.seq1900_filter closure;
				private int state = 0;
				public void Reset() { this.state = 0; pos=0;}
				public int Position { get {return pos;} }
				object current;
				int pos;
				/// <summary>
				/// Inner enumerator for this filter's walk; it is null until it is created.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts in state 1, the same not-started state that the other filter enumerators
				/// use.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq1900_filter closure) { this.closure = closure; state = 1; }
				public object Current { get { return current; } }
			}

		}

	}
}
