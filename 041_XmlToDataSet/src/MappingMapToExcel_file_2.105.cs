/*
 * Builds node sequences lazily for one mapping. Filter classes walk the ITR2 elements under the
 * first input item and keep only those whose ScheduleBFLA branch has a given child. Outer filters
 * wrap inner ones to narrow further to IncBFLA entries such as BFUnabsorbedDeprSetoff or
 * BFAllUs35Cl4Setoff. Each seq_ class yields three items: an attribute node handed in, a new
 * attribute with value "n", and a number read from one nested element and written back out as
 * text. Every enumerator is a switch-driven state machine that reads its inputs from a closure
 * object captured at construction, so no element is read until MoveNext is called.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{

		/// <summary>
		/// Keeps the ITR2 elements produced by seq1145_filter whose first ScheduleBFLA, first
		/// OthSrcExclRaceHorse and first IncBFLA children lead to at least one
		/// BFUnabsorbedDeprSetoff element. The input sequence is passed unchanged to the inner
		/// filter.
		/// </summary>
		private class seq1144_filter : IEnumerable
		{	
			/// <summary>
			/// Input sequence handed straight to seq1145_filter, which reads only its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1144_filter(	IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a fresh enumerator over the same stored input, so separate passes
			/// keep separate positions.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States: 1 builds the inner enumerator, 2 pulls and tests items, 1103 yields a match,
			/// 3 and 1104 release the inner enumerator, and 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Count of items yielded so far, so after the first match Position is 1.
				/// </summary>
				private int pos = 0;
				private seq1144_filter closure;
				/// <summary>
				/// Created in state 1 and set back to null once released, so it is non-null only
				/// while a pass is running.
				/// </summary>
				private IEnumerator var2_filter = null;

				public Enumerator( seq1144_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Jumps to the finished state instead of back to 1, so a MoveNext after Reset
				/// returns false rather than starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator. The field is
				/// declared here but read by Reset and MoveNext alike.
				/// </summary>
				private int state = 1;
				public bool MoveNext()
				{
				// Every case either returns or jumps with goto until state 0 is reached, where the
				// check below ends the call with false.
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						// State is set before the inner enumerator is built, so every later call
						// resumes in the pull-and-test step instead of building a second one.
						state = 2;
						var2_filter = new seq1145_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					}

					case 2:
					{
						// Re-set on each pass so that, after 1103 returns a match, the next call
						// continues with the next inner item.
						state = 2;
						if(!var2_filter.MoveNext())
						{
							// Inner sequence is used up, so run cleanup, which ends in state 0;
							// every later call then returns false at once.
							state = 3;
							goto case 3;
						}
						// Each step takes only the first matching child. If the first ScheduleBFLA
						// holds two OthSrcExclRaceHorse children, only the first is searched, and
						// the item is skipped unless a BFUnabsorbedDeprSetoff sits under that
						// single path.
						if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
						{
							goto case 2;
						}
						// A match leaves state at 2, so the yield below returns and the next call
						// tests the following item.
						goto case 1103;
					}

					case 1103:
					{
						// Yields the ITR2 element itself, not the nested element that was tested.
						current = var2_filter.Current;
						pos++;
						return true;
					}

					case 3:
					{
						state = 0;
						goto case 1104;
					}

					case 1104:
					{
						// Releases the inner enumerator before finishing, and nulls the field so
						// it no longer holds the spent enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						goto case 0;
					}

					case 0:
					{
					}break;
				}
				if(state == 0)
				return false;
				}
				return false;
				}

				/// <summary>
				/// Can be called at any point of enumeration and releases whichever inner
				/// enumerator the field holds at that moment.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter for seq1144_filter. It takes the ITR2 children of the first item of its
		/// input and keeps those whose first ScheduleBFLA child has an OthSrcExclRaceHorse child.
		/// </summary>
		private class seq1145_filter : IEnumerable
		{	
			private IEnumerable var1_filter_elements_qname;

			public seq1145_filter(	IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1145_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 elements, built in state 1 from the first input item
				/// only.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;

				public Enumerator( seq1145_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						state = 2;
						// Only the first input item is searched, so if the input holds two nodes,
						// the ITR2 elements of the second are never seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					}

					case 2:
					{
						state = 2;
						if(!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto case 3;
						}
						// The test uses Exists, so an element with no OthSrcExclRaceHorse child is
						// skipped, and one with several such children is still yielded once.
						if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						{
							goto case 2;
						}
						goto case 1104;
					}

					// Yields the ITR2 element. The case number is only a jump label and is
					// unrelated to the labels in the outer filter.
					case 1104:
					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}

					case 3:
					{
						state = 0;
						goto case 1106;
					}

					case 1106:
					{
						// Cleanup mirrors Dispose, so calling Dispose after a finished pass finds
						// the field already null.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						goto case 0;
					}

					case 0:
					{
					}break;
				}
				if(state == 0)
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
		/// Fixed three-item sequence. It yields the passed-in attribute, then a new attribute named
		/// by var2_create_qname with value "n", then the BFUnabsorbedDeprSetoff value as text.
		/// </summary>
		private class seq1146_seq_ : IEnumerable
		{	
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node the value path starts from; the path expects ScheduleBFLA children under it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1146_seq_(	Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1146_seq_ closure;

				public Enumerator( seq1146_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// States run 1, 1106, 2, 3, then 0, and each MoveNext yields exactly one item. A
				/// full pass therefore returns true three times and false from then on.
				/// </summary>
				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						// Goes to the first yield without changing state; 1106 then sets state to
						// 2.
						goto case 1106;
					}

					case 1106:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}

					case 2:
					{
						state = 3;
						// A new attribute node is built on each pass rather than reused.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					}

					case 3:
					{
						// State is set to 0 before the value is computed, so if the conversion
						// below throws, a later MoveNext returns false instead of trying again.
						state = 0;
						// Reads the text of the first BFUnabsorbedDeprSetoff under the first
						// ScheduleBFLA, OthSrcExclRaceHorse and IncBFLA. It then converts that
						// text to decimal, integer, unsigned long, back to decimal, to double and
						// finally to text. For "1500" the value stays 1500 at every step before
						// DoubleToString formats it.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}
				}
				// Reached only when state is already 0 on entry, since the switch has no case for
				// 0 and the loop does not run.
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
		/// Same layout as seq1144_filter, wrapping seq1148_filter. It keeps ITR2 elements only when
		/// the first IncBFLA on the OthSrcExclRaceHorse path has a BFAllUs35Cl4Setoff child.
		/// </summary>
		private class seq1147_filter : IEnumerable
		{	
			private IEnumerable var1_filter_elements_qname;

			public seq1147_filter(	IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1147_filter closure;
				/// <summary>
				/// Built in state 1 and nulled in cleanup; non-null only while a pass is running.
				/// </summary>
				private IEnumerator var2_filter = null;

				public Enumerator( seq1147_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						state = 2;
						// State is set first so later calls go straight to pulling items from this
						// single inner enumerator.
						var2_filter = new seq1148_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					}

					case 2:
					{
						state = 2;
						if(!var2_filter.MoveNext())
						{
							state = 3;
							goto case 3;
						}
						// Only the first child at each level is searched, so a BFAllUs35Cl4Setoff
						// under a second IncBFLA does not count.
						if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
						{
							goto case 2;
						}
						goto case 1103;
					}

					case 1103:
					{
						// The inner ITR2 element is yielded with state still 2, so the next call
						// resumes the scan.
						current = var2_filter.Current;
						pos++;
						return true;
					}

					case 3:
					{
						state = 0;
						goto case 1104;
					}

					case 1104:
					{
						// Releases the inner enumerator once the scan is done, before the finished
						// state is reached.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						goto case 0;
					}

					case 0:
					{
					}break;
				}
				if(state == 0)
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
		/// Same test as seq1145_filter: ITR2 children of the first input item whose first
		/// ScheduleBFLA has an OthSrcExclRaceHorse child. Its output feeds seq1147_filter.
		/// </summary>
		private class seq1148_filter : IEnumerable
		{	
			private IEnumerable var1_filter_elements_qname;

			public seq1148_filter(	IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1148_filter closure;
				private IEnumerator var2_filter_elements_qname = null;

				public Enumerator( seq1148_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						state = 2;
						// Only the first input item is read, and only when the first MoveNext
						// runs.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					}

					case 2:
					{
						state = 2;
						if(!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto case 3;
						}
						// Exists on the filtered children means zero matches skip the element,
						// while one or more keep it once.
						if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						{
							goto case 2;
						}
						goto case 1109;
					}

					case 1109:
					{
						// Yields the matched element and leaves state at 2 to continue the scan on
						// the next call.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}

					case 3:
					{
						state = 0;
						goto case 1110;
					}

					case 1110:
					{
						// Cleanup then falls into state 0, after which every call returns false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						goto case 0;
					}

					case 0:
					{
					}break;
				}
				if(state == 0)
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
		/// Same three-item layout as seq1146_seq_, but the third item comes from
		/// BFAllUs35Cl4Setoff.
		/// </summary>
		private class seq1149_seq_ : IEnumerable
		{	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1149_seq_(	Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1149_seq_ closure;

				public Enumerator( seq1149_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						// Goes to the first yield with state still 1; the yield sets state to 2.
						goto case 1110;
					}

					case 1110:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}

					case 2:
					{
						state = 3;
						// The second item is a new attribute with the fixed value "n" on every
						// pass.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					}

					case 3:
					{
						// Set to 0 before the value is read, so a throwing conversion still leaves
						// the sequence finished.
						state = 0;
						// Follows the first ScheduleBFLA, OthSrcExclRaceHorse, IncBFLA and
						// BFAllUs35Cl4Setoff in turn. It then converts the text through the same
						// decimal, integer, unsigned long, decimal, double and text chain as
						// seq1146_seq_.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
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
		/// Filters the ITR2 children of the first input item down to those whose first ScheduleBFLA
		/// has an OthSrcExclRaceHorse child, with no further IncBFLA test.
		/// </summary>
		private class seq1150_filter : IEnumerable
		{	
			private IEnumerable var1_filter_elements_qname;

			public seq1150_filter(	IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1150_filter closure;
				private IEnumerator var2_filter_elements_qname = null;

				public Enumerator( seq1150_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						state = 2;
						// The ITR2 enumerator is created lazily here, so nothing in the input is
						// read until the first MoveNext.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					}

					case 2:
					{
						state = 2;
						if(!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto case 3;
						}
						// Only the first ScheduleBFLA child of each ITR2 element is examined.
						if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						{
							goto case 2;
						}
						goto case 1114;
					}

					case 1114:
					{
						// Yields the ITR2 element; state stays 2 so the next call continues the
						// scan.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}

					case 3:
					{
						state = 0;
						goto case 1116;
					}

					case 1116:
					{
						// Releases the ITR2 enumerator before the final state.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						goto case 0;
					}

					case 0:
					{
					}break;
				}
				if(state == 0)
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
		/// Three-item sequence like seq1146_seq_, whose third item comes from
		/// IncOfCurYrAfterSetOffBFLosses under OthSrcExclRaceHorse.
		/// </summary>
		private class seq1151_seq_ : IEnumerable
		{	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1151_seq_(	Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1151_seq_ closure;

				public Enumerator( seq1151_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						goto case 1116;
					}

					case 1116:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}

					case 2:
					{
						state = 3;
						// The same fixed value "n" is used here as in the other seq_ classes.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					}

					case 3:
					{
						// Finishing first means a second pass over the same enumerator cannot
						// recompute the value.
						state = 0;
						// Reads the first IncOfCurYrAfterSetOffBFLosses on the first-child path
						// ScheduleBFLA, OthSrcExclRaceHorse, IncBFLA. The text goes through
						// decimal, integer, unsigned long, decimal and double before being
						// formatted as text.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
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
		/// Like seq1150_filter but tests for OthSrcRaceHorse instead of OthSrcExclRaceHorse, so it
		/// selects a different branch of ScheduleBFLA.
		/// </summary>
		private class seq1152_filter : IEnumerable
		{	
			private IEnumerable var1_filter_elements_qname;

			public seq1152_filter(	IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1152_filter closure;
				private IEnumerator var2_filter_elements_qname = null;

				public Enumerator( seq1152_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					}

					case 2:
					{
						state = 2;
						if(!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto case 3;
						}
						// An element is kept when its first ScheduleBFLA has at least one
						// OthSrcRaceHorse child.
						if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						{
							goto case 2;
						}
						goto case 1119;
					}

					case 1119:
					{
						// Yields the matched ITR2 element and resumes from state 2 next time.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}

					case 3:
					{
						state = 0;
						goto case 1120;
					}

					case 1120:
					{
						// Cleanup, after which the field is null and every call returns false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						goto case 0;
					}

					case 0:
					{
					}break;
				}
				if(state == 0)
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
		/// Three-item sequence whose third item comes from IncOfCurYrUndHeadFromCYLA under the
		/// OthSrcRaceHorse branch.
		/// </summary>
		private class seq1153_seq_ : IEnumerable
		{	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1153_seq_(	Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1153_seq_ closure;

				public Enumerator( seq1153_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				private int state = 1;
				public bool MoveNext()
				{
				while (state != 0)
				{
				switch (state)
				{
					case 1:
					{
						goto case 1120;
					}

					case 1120:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}

					case 2:
					{
						// Moves to state 3 so the next call computes the value.
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					}

					case 3:
					{
						state = 0;
						// Follows the first ScheduleBFLA, OthSrcRaceHorse, IncBFLA and
						// IncOfCurYrUndHeadFromCYLA. For text "2000" the value stays 2000 through
						// each numeric step before DoubleToString formats it.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq1154_filter : IEnumerable
		{	
			/// <summary>
			/// Input sequence stored for the enumerator that GetEnumerator creates.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1154_filter(	IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that shares only the stored input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1154_filter closure;
				/// <summary>
				/// Inner enumerator slot, null until a pass creates one.
				/// </summary>
				private IEnumerator var2_filter = null;

				public Enumerator( seq1154_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sends the enumerator to state 0 and clears the count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far in this pass.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Starts at 1, the same starting state the other filter enumerators use.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
