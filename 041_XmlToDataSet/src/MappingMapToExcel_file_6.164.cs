/*
 * Lazily selects ITR6 return elements and builds per-row output values for a spreadsheet mapping,
 * using nested IEnumerable classes whose enumerators are hand-written state machines. The filter
 * classes chain into one another. seq1926_filter and seq1930_filter pick ITR6-namespace elements
 * under the first input item that have a ScheduleDOA child. seq1925_filter and seq1929_filter
 * narrow those to ones whose first ScheduleDOA has a FurnitureFittings child. seq1924_filter and
 * seq1928_filter narrow further to ones with a Rate10 child. Each seq_ class yields three items
 * for one ITR6 element: a given attribute node, a new attribute set to "n", and a depreciation
 * figure read from ScheduleDOA/FurnitureFittings/Rate10/DepreciationDetail and rewritten as a
 * whole-number string.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.XPath;
	using System.Xml.Schema;
	
	using Altova;
	

	using MapForceFunctions = Altova.Functions.Core;
	using MapFunctions = Altova.Functions.Core;
	using qname = Altova.Types.QName;
	
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
	
		private partial class seq1922_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Resumes from the stored state instead of restarting, so each call yields at most
				/// one matching ITR6 element. State 1 means not started, 2 means inside the scan
				/// loop, 3 means the source is exhausted, and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// Every path inside returns, so this loop body runs at most once per call. It
					// is entered only while the enumerator has not yet reported its end.
					while (state != 0)
					{
						// Dispatches on the saved state. Case 1 falls through to open the source,
						// case 2 jumps back into the scan loop, and case 3 jumps straight to
						// cleanup.
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _L1;
							case 3:
								goto _L2;
						}
						// Sets state 2 before the source is opened, so any later call re-enters
						// the loop at _L1 rather than opening a second enumerator.
						state = 2;
						// Only the first item of the captured sequence is used as the parent. Its
						// children named ITR6 in the ITR6 namespace become the candidates for this
						// filter.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname))).GetEnumerator();
						_L1: while(true)
						{
							state = 2;
							// When the candidates run out, state 3 routes execution to the shared
							// cleanup at _L2, which ends the sequence.
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto _L2;
							}
							// Keeps a candidate only if it has at least one ScheduleDOA child in
							// the Corpmaster namespace. Candidates without one are skipped without
							// being yielded.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
							{
								break;
							}
							state = 2;
						}
						// Yields the matching element itself, not its ScheduleDOA child. pos
						// counts the elements yielded so far, so after the first match Position is
						// 1.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Cleanup point for normal exhaustion. It releases the inner enumerator
						// and nulls it, and state 0 makes every later MoveNext return false at
						// once.
						_L2:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					// Reached when MoveNext is called again after the sequence has already ended.
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops early, before exhaustion. It
				/// nulls the field so a later Dispose or cleanup at _L2 receives null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}


		/// <summary>
		/// Supplies a fixed three-item sequence for one output row built from a single ITR6
		/// element: a prepared attribute, a new attribute with value "n", and the additions figure
		/// for assets held over 180 days under FurnitureFittings/Rate10.
		/// </summary>
		private class seq1923_seq_ : IEnumerable
		{
			/// <summary>
			/// var3_current is the ITR6 element that the third item's path starts from. The other
			/// two fields are emitted as the first two items without being read.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; private qname var2_create_qname; private Altova.Mapforce.IMFNode var3_current; 
			public seq1923_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, qname var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; 
			}
			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator that starts at state 1, so the same
				// sequence object can be iterated more than once.
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// pos counts the items handed out. state follows a fixed order, 1 then 2 then 3
				/// then 0, and starts at 1 so that the first MoveNext yields the first item.
				/// </summary>
				object current;
				int pos;
				seq1923_seq_ closure;
				int state = 1;
				public Enumerator(seq1923_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0 instead of 1, so after Reset any MoveNext returns false and the
				/// three items are not produced again.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Equals the number of items yielded so far, from 0 before the first MoveNext up
				/// to 3 after the last.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call advances one step through the switch and returns true three times. It
				/// returns false only once state has reached 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// First item: the attribute node passed into the constructor,
								// handed back as it is.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a newly created attribute whose name is the
								// captured qname and whose value is the boxed string "n". A new
								// node is made on every enumeration.
								current = MapForceFunctions.CreateAttribute(closure.var2_create_qname, MapForceFunctions.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: takes the first node at each step of the path
								// ScheduleDOA/FurnitureFittings/Rate10/DepreciationDetail/AddlnDeprOnGT180DayAdditions
								// and parses its text as a decimal. The value then passes through
								// integer, unsigned 64-bit, decimal and double conversions before
								// becoming a string. For example, text "2500" passes every step as
								// 2500. The integer step drops any fractional part of the parsed
								// number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached after the third item, when state has been set to 0 by case 3.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator, only
				/// references to the closure's values.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}


		/// <summary>
		/// Outer filter of the first chain: it pulls elements from seq1925_filter over the same
		/// input and passes on only those whose ScheduleDOA/FurnitureFittings has a Rate10 child.
		/// </summary>
		private class seq1924_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1924_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1924_filter closure;
				/// <summary>
				/// The enumerator of the inner seq1925_filter. It is opened on the first MoveNext
				/// and released at _L2 or by Dispose.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1924_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _L1;
							case 3:
								goto _L2;
						}
						state = 2;
						// Builds the inner filter from the captured input, so the input sequence
						// is filtered once per level. ITR6 selection and the FurnitureFittings
						// check happen before the Rate10 test here.
						var2_filter = new seq1925_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_L1: while(true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto _L2;
							}
							// Follows only the first ScheduleDOA and its first FurnitureFittings.
							// An element whose Rate10 sits under a later FurnitureFittings is
							// rejected.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
							{
								break;
							}
							state = 2;
						}
						// Passes the ITR6 element through unchanged, so callers can apply the same
						// path again from the root to read values, as the seq_ classes do.
						current = var2_filter.Current;
						pos++;
						return true;
						_L2:;
						// State 0 is set before disposal, so even if the dispose call fails,
						// MoveNext will not resume the loop afterwards.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Disposes only this level's inner enumerator. Disposal cascades because each
				/// inner filter's Dispose releases its own source in turn.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}


		/// <summary>
		/// Middle filter of the first chain: it keeps elements from seq1926_filter whose first
		/// ScheduleDOA contains a FurnitureFittings element.
		/// </summary>
		private class seq1925_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1925_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1925_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1925_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _L1;
							case 3:
								goto _L2;
						}
						state = 2;
						// Opens the innermost level, which picks ITR6 elements that have
						// ScheduleDOA. This check therefore runs only on elements already known to
						// have ScheduleDOA.
						var2_filter = new seq1926_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_L1: while(true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto _L2;
							}
							// Passes when the first ScheduleDOA has at least one FurnitureFittings
							// child, whether or not a Rate10 is present. The Rate10 test is left
							// to the outer level.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						_L2:;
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


		/// <summary>
		/// Innermost filter of the first chain, with the same logic as seq1922_filter: it picks
		/// ITR6 children of the first input item that have a ScheduleDOA child.
		/// </summary>
		private class seq1926_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1926_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1926_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1926_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _L1;
							case 3:
								goto _L2;
						}
						state = 2;
						// Only the first item of the captured sequence is used. If the input
						// yields several roots, the later ones are never examined.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname))).GetEnumerator();
						_L1: while(true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto _L2;
							}
							// Exists is true when the ScheduleDOA child sequence is non-empty. An
							// element with two ScheduleDOA children is still yielded only once.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						_L2:;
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


		/// <summary>
		/// Three-item row sequence of the same shape as seq1923_seq_. Its third item reads the
		/// figure for additions made during the year.
		/// </summary>
		private class seq1927_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; private qname var2_create_qname; private Altova.Mapforce.IMFNode var3_current; 
			public seq1927_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, qname var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1927_seq_ closure;
				int state = 1;
				public Enumerator(seq1927_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								current = MapForceFunctions.CreateAttribute(closure.var2_create_qname, MapForceFunctions.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: follows the first
								// ScheduleDOA/FurnitureFittings/Rate10/DepreciationDetail/AddlnDeprDuringYearAdditions
								// and converts its text through decimal, integer, unsigned 64-bit,
								// decimal and double to a string. For example, text "750.40"
								// becomes 750 at the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer filter of the second chain, with the same test as seq1924_filter. It reads its
		/// candidates from seq1929_filter.
		/// </summary>
		private class seq1928_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1928_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1928_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1928_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _L1;
							case 3:
								goto _L2;
						}
						state = 2;
						// Creates the inner enumerator lazily on the first MoveNext, so building
						// seq1928_filter itself touches no input.
						var2_filter = new seq1929_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_L1: while(true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto _L2;
							}
							// The same Rate10 test as the first chain, applied only to the first
							// ScheduleDOA and first FurnitureFittings of each candidate.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						_L2:;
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


		/// <summary>
		/// Middle filter of the second chain. It keeps elements from seq1930_filter that have
		/// FurnitureFittings under their first ScheduleDOA.
		/// </summary>
		private class seq1929_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1929_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1929_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1929_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _L1;
							case 3:
								goto _L2;
						}
						state = 2;
						// Builds the innermost ITR6 selector over the same captured input passed
						// down from seq1928_filter.
						var2_filter = new seq1930_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_L1: while(true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto _L2;
							}
							// A failed check sets state back to 2 and continues scanning, so one
							// MoveNext call may consume many inner items before returning.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						_L2:;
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


		/// <summary>
		/// Innermost filter of the second chain: it yields ITR6 elements under the first input item
		/// that contain ScheduleDOA.
		/// </summary>
		private class seq1930_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1930_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1930_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1930_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _L1;
							case 3:
								goto _L2;
						}
						state = 2;
						// If the first input item has no ITR6 children, the loop below ends on its
						// first test and the sequence is empty.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname))).GetEnumerator();
						_L1: while(true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto _L2;
							}
							// The element is yielded as soon as any ScheduleDOA child exists.
							// Deeper structure is checked by the wrapping filters.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						_L2:;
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


		/// <summary>
		/// Three-item row sequence whose third item reads the TotalDepreciation value under
		/// ScheduleDOA/FurnitureFittings/Rate10/DepreciationDetail.
		/// </summary>
		private class seq1931_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; private qname var2_create_qname; private Altova.Mapforce.IMFNode var3_current; 
			public seq1931_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, qname var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1931_seq_ closure;
				int state = 1;
				public Enumerator(seq1931_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								current = MapForceFunctions.CreateAttribute(closure.var2_create_qname, MapForceFunctions.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: the first TotalDepreciation text is parsed as a
								// decimal and turned into a whole-number string through the same
								// conversion chain as the other rows. For example, text "1200"
								// yields the string form of 1200.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer filter of the third chain: it keeps elements from seq1933_filter whose first
		/// ScheduleDOA/FurnitureFittings has a Rate10 child.
		/// </summary>
		private class seq1932_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1932_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1932_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1932_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _L1;
							case 3:
								goto _L2;
						}
						state = 2;
						// Draws candidates from seq1933_filter built over the same captured input,
						// then applies the Rate10 test below.
						var2_filter = new seq1933_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_L1: while(true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto _L2;
							}
							// A candidate without ScheduleDOA or FurnitureFittings makes the inner
							// FilterElements sequence empty, so Exists is false and the candidate
							// is skipped.
							if (MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						_L2:;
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


		private partial class seq1933_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence whose first item serves as the root at the innermost level. It is
			/// handed to each new enumerator through the closure reference.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1933_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Passes this object as the closure, so all enumerators share the captured input,
				// while each keeps its own state and position.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1933_filter closure;
				/// <summary>
				/// The inner enumerator this level draws from. It is null until the first MoveNext
				/// and again after cleanup.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, so the first MoveNext opens the inner source. The values 2, 3 and 0
				/// follow the same pattern as the other filter enumerators.
				/// </summary>
				int state = 1;
				public Enumerator(seq1933_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, which ends the sequence instead of restarting it. It leaves
				/// var2_filter as it is.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
