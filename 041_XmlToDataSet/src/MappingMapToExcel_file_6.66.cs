/*
 * Lazy state-machine enumerators that walk an XML tree and produce the parts of an output row.
 * seq860, seq862, seq865, seq867 and seq869 each take the first node of their input sequence, go
 * through its ITR6 child elements and yield only those that have a PARTA_OI child. seq864 runs
 * seq865 first and then keeps only the ITR6 elements whose PARTA_OI/AmtDisallUs40A branch holds an
 * AnyOthDisallowance element. seq861, seq863, seq866, seq868 and the seq859 enumerator each yield
 * three objects in a fixed order: a stored attribute node, a new attribute built from a stored
 * QName with the value "n", and the text of one element under PARTA_OI/AmtDisallUs40A of a stored
 * context node, converted through several numeric types into a string. Each enumerable only keeps
 * its constructor arguments, so every GetEnumerator call starts a separate walk, and an int state
 * field picks the step the next MoveNext performs, with 0 meaning finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;

using System.Data.SqlClient;

using System.Web;

using Altova.Mapforce;

using Altova;

#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member

namespace XmlToDataSet {
public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
{
	partial class seq859_seq_ : System.Collections.IEnumerable
	{
		partial class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			/// <summary>
			/// Three-step generator driven by state: step 1 yields the stored attribute node and
			/// step 2 a newly created attribute. Step 3 yields the converted element text and sets
			/// state to 0, so the next call skips the loop and returns false. Each yielding step
			/// increments pos, so Position reads 1, 2 and 3 after the three successful calls.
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
							// The first item is the closure's attribute node, returned as it is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// A new attribute is built on every pass through this step, using the
							// stored QName and the boxed string "n" as its value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							// State is cleared before returning, which makes this third item the
							// last one.
							state = 0;
							// Takes var3_current's first PARTA_OI child, that element's first
							// AmtDisallUs40A child and its first AmtGT20kCash child, then reads
							// the text. The text is parsed as a decimal and passed through
							// integer, ulong, decimal and double conversions before DoubleToString
							// formats it. For the text "1500", the value stays 1500 at every step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtGT20kCash", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
				}
				// Reached only when state is already 0, which happens after the third item or
				// after Reset.
				return false;
			}
			/// <summary>
			/// There is nothing to release, because this enumerator holds no inner enumerator.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Enumerable over the ITR6 elements that contain a PARTA_OI element. It stores only the input
	/// sequence, so each enumeration reads that sequence again.
	/// </summary>
	class seq860_filter : System.Collections.IEnumerable
	{
		public seq860_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Walks the ITR6 candidates lazily. The inner enumerator is created on the first MoveNext
		/// call, not in the constructor.
		/// </summary>
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq860_filter closure)
			{
				this.closure = closure;
				// State 1 means the inner enumerator has not been built yet.
				state = 1;
			}
			/// <summary>
			/// Moves straight to the finished state 0 and clears the count. After this, MoveNext
			/// returns false without touching the inner enumerator.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Number of matching elements yielded so far.
			/// </summary>
			public int Position
			{
				get { return pos; }
			}
			public object Current
			{
				get { return current; }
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
							// Only the first node of the input is searched, so any later nodes in
							// var1_filter_elements_qname are ignored. The ITR6 children of that
							// first node become the candidates.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						// Falls through into the scan loop within the same call, so the first
						// MoveNext can already return a match.
						goto case 2;
						case 2:
						{					
							while (true)
							{
                                // State stays 2 while scanning. A call that returned true
                                // therefore resumes here on the next call and moves to the next
                                // candidate.
                                state = 2;
                                if (var2_filter_elements_qname.MoveNext() == false)
                                {
                                    // No candidates remain, so control goes to the cleanup step.
                                    state = 3;
                                    goto case 3;
								}
                                // Keeps the candidate if it has at least one PARTA_OI child.
                                // Candidates without one are skipped and the loop moves on.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 2;
									// The ITR6 element itself is yielded, not its PARTA_OI child.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						case 3:
						{
							state = 0;
							// The inner enumerator is released and set to null as soon as the scan
							// ends, before false is returned.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						default:
							continue;
					}
				}
				// Reached when MoveNext is called again after completion or after Reset.
				return false;
			}
			/// <summary>
			/// Releases the inner enumerator when the caller stops early, for example after taking
			/// only the first matching ITR6 element.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			seq860_filter closure;
			/// <summary>
			/// Inner enumerator over the candidate ITR6 elements. It is null before the first
			/// MoveNext and after cleanup.
			/// </summary>
			System.Collections.IEnumerator var2_filter_elements_qname;
			object current;
			int pos;
			int state;
		}
		/// <summary>
		/// Input sequence whose first node is the parent searched for ITR6 elements.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;
	}
	
	/// <summary>
	/// Three-item sequence for the ProvPmtGrat value: the stored attribute, a new "n" attribute,
	/// and the converted element text.
	/// </summary>
	class seq861_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Only stores the three inputs. Nothing is evaluated until MoveNext, so var3_current is
		/// read only when the third step runs.
		/// </summary>
		public seq861_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq861_seq_ closure)
			{
				this.closure = closure;
				// Every enumerator starts at step 1, independent of any other enumerator over the
				// same object.
				state = 1;
			}
			public void Reset()
			{
				state = 0;
				// Setting state to 0 marks the enumerator finished, so later MoveNext calls return
				// false instead of restarting at step 1.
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
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
						{
							state = 2;
							// The first item is the stored attribute node, returned as it is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// A new attribute with the stored QName and the value "n" is created
							// each time this step runs.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Same lookup and conversion chain as the seq859 enumerator, but the
							// last element read is ProvPmtGrat. For the text "250000", every
							// conversion keeps the value 250000 before it is formatted.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProvPmtGrat", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
				}
				return false;
			}
			/// <summary>
			/// There is nothing to release, so Dispose does nothing.
			/// </summary>
			public void Dispose()
			{
			}
			seq861_seq_ closure;
			object current;
			int pos;
			int state;
		}
		/// <summary>
		/// Attribute node returned unchanged as the first item.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name of the attribute created at step 2.
		/// </summary>
		Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Context node under which PARTA_OI is looked up at step 3.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
	}
	
	/// <summary>
	/// Same ITR6-with-PARTA_OI filter as seq860_filter, as a separate class with its own state.
	/// </summary>
	class seq862_filter : System.Collections.IEnumerable
	{
		public seq862_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq862_filter closure)
			{
				this.closure = closure;
				state = 1;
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
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
						{
							state = 2;
							// As in seq860_filter, only the first input node is searched for ITR6
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						goto case 2;
						case 2:
						{					
							while (true)
							{
                                state = 2;
                                if (var2_filter_elements_qname.MoveNext() == false)
                                {
                                    state = 3;
                                    goto case 3;
								}
                                // A candidate passes on the presence of a PARTA_OI child alone.
                                // That child's contents are not checked here.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						case 3:
						{
							state = 0;
							// Cleanup runs inside MoveNext, so a caller that enumerates to the end
							// releases the inner enumerator even without calling Dispose.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						default:
							continue;
					}
				}
				return false;
			}
			public void Dispose()
			{
				// When the scan has already ended, this field is null by the time Dispose runs.
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			seq862_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			object current;
			int pos;
			int state;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	}
	
	/// <summary>
	/// Three-item sequence for the ContToSetupTrust value, built the same way as seq861_seq_.
	/// </summary>
	class seq863_seq_ : System.Collections.IEnumerable
	{
		public seq863_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq863_seq_ closure)
			{
				this.closure = closure;
				state = 1;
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
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
						{
							state = 2;
							// The first item is the stored attribute node, returned as it is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Reads PARTA_OI, then AmtDisallUs40A, then ContToSetupTrust under
							// var3_current, always taking the first match at each level. The text
							// "0" stays 0 through every conversion before DoubleToString formats
							// it.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ContToSetupTrust", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
			seq863_seq_ closure;
			object current;
			int pos;
			int state;
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Context node for the step-3 lookup. It is only read when the third item is produced.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
	}
	
	/// <summary>
	/// Two-stage filter: it runs seq865_filter over the same input, then keeps only the ITR6
	/// elements whose PARTA_OI/AmtDisallUs40A branch contains AnyOthDisallowance.
	/// </summary>
	class seq864_filter : System.Collections.IEnumerable
	{
		public seq864_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq864_filter closure)
			{
				this.closure = closure;
				state = 1;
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
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
						{
							state = 2;
							// The inner source is a new seq865_filter enumerator, so the PARTA_OI
							// test runs before the deeper test below.
							var2_filter = (new seq865_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						goto case 2;
						case 2:
						{					
							while (true)
							{
                                state = 2;
                                if (var2_filter.MoveNext() == false)
                                {
                                    state = 3;
                                    goto case 3;
								}
                                // Follows only the first PARTA_OI and the first AmtDisallUs40A
                                // under it. An AnyOthDisallowance element under a later
                                // AmtDisallUs40A does not count. For example, an ITR6 element
                                // holding PARTA_OI/AmtDisallUs40A/AnyOthDisallowance as first
                                // children passes.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									state = 2;
									// The yielded item is the ITR6 element from the first stage,
									// not the AnyOthDisallowance element found inside it.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						case 3:
						{
							state = 0;
							// Releases the seq865_filter enumerator once no candidate remains.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						default:
							continue;
					}
				}
				return false;
			}
			public void Dispose()
			{
				// Releases the first-stage enumerator if the caller stops before the scan ends.
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			seq864_filter closure;
			/// <summary>
			/// Enumerator of the seq865_filter stage. It is created on the first MoveNext and set
			/// to null after cleanup.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			object current;
			int pos;
			int state;
		}
		/// <summary>
		/// Input sequence passed on unchanged to seq865_filter.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;
	}
	
	/// <summary>
	/// First stage for seq864_filter, applying the same ITR6-with-PARTA_OI test as seq860_filter.
	/// </summary>
	class seq865_filter : System.Collections.IEnumerable
	{
		public seq865_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq865_filter closure)
			{
				this.closure = closure;
				state = 1;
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
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
						{
							state = 2;
							// Only the first node of the input is searched, and its ITR6 children
							// are the candidates.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						goto case 2;
						case 2:
						{					
							while (true)
							{
                                state = 2;
                                if (var2_filter_elements_qname.MoveNext() == false)
                                {
                                    state = 3;
                                    goto case 3;
								}
                                // Candidates without a PARTA_OI child are dropped here, before
                                // seq864_filter looks for the deeper path.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						default:
							continue;
					}
				}
				return false;
			}
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			seq865_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			object current;
			int pos;
			int state;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	}
	
	/// <summary>
	/// Three-item sequence for the AnyOthDisallowance value, the same element seq864_filter checks
	/// for.
	/// </summary>
	class seq866_seq_ : System.Collections.IEnumerable
	{
		public seq866_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq866_seq_ closure)
			{
				this.closure = closure;
				state = 1;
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
							// A new attribute with the stored QName and the value "n" is created
							// each time this step runs.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Reads the first AnyOthDisallowance under the first
							// PARTA_OI/AmtDisallUs40A of var3_current. For the text "42", the
							// value is 42 at each numeric step before DoubleToString formats it.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
			seq866_seq_ closure;
			object current;
			int pos;
			int state;
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
	}
	
	/// <summary>
	/// Another copy of the ITR6-with-PARTA_OI filter, with its own independent enumerator state.
	/// </summary>
	class seq867_filter : System.Collections.IEnumerable
	{
		public seq867_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq867_filter closure)
			{
				this.closure = closure;
				state = 1;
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
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
						{
							state = 2;
							// Only the first input node is searched for ITR6 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						goto case 2;
						case 2:
						{					
							while (true)
							{
                                state = 2;
                                if (var2_filter_elements_qname.MoveNext() == false)
                                {
                                    state = 3;
                                    goto case 3;
								}
                                // Existence of a PARTA_OI child is the only condition for yielding
                                // the candidate.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						default:
							continue;
					}
				}
				return false;
			}
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			seq867_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			object current;
			int pos;
			int state;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	}
	
	/// <summary>
	/// Three-item sequence for the TotAmtDisallUs40A value, built the same way as seq861_seq_.
	/// </summary>
	class seq868_seq_ : System.Collections.IEnumerable
	{
		public seq868_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq868_seq_ closure)
			{
				this.closure = closure;
				state = 1;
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Reads the first TotAmtDisallUs40A under PARTA_OI/AmtDisallUs40A of
							// var3_current. For the text "300", the value stays 300 through the
							// decimal, integer, ulong, decimal and double steps before formatting.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
			seq868_seq_ closure;
			object current;
			int pos;
			int state;
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
	}
	
	/// <summary>
	/// Another copy of the ITR6-with-PARTA_OI filter.
	/// </summary>
	class seq869_filter : System.Collections.IEnumerable
	{
		public seq869_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			public Enumerator(seq869_filter closure)
			{
				this.closure = closure;
				state = 1;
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
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
						{
							state = 2;
							// Only the first input node is searched, and its ITR6 children are the
							// candidates.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						goto case 2;
						case 2:
						{					
							while (true)
							{
                                state = 2;
                                if (var2_filter_elements_qname.MoveNext() == false)
                                {
                                    state = 3;
                                    goto case 3;
								}
                                // Keeps the candidate when it has at least one PARTA_OI child.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						case 3:
						{
							state = 0;
							// The inner enumerator is released as soon as no candidate remains.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						default:
							continue;
					}
				}
				return false;
			}
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			seq869_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			object current;
			int pos;
			int state;
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	}
	
	partial class seq870_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Captures the attribute, the QName and the context node for the enumerator. Nothing is
		/// read from the tree here.
		/// </summary>
		public seq870_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		partial class Enumerator : IEnumerator, System.IDisposable, IMFEnumerator
		{
			/// <summary>
			/// Keeps a reference to the enumerable rather than copying its fields, and starts at
			/// step 1.
			/// </summary>
			public Enumerator(seq870_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			/// <summary>
			/// Moves to the finished state 0 and clears the count.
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
			/// Enumerable whose stored inputs the enumerator reads while producing its items.
			/// </summary>
			seq870_seq_ closure;
			object current;
			int pos;
			/// <summary>
			/// Step counter: 1 before any item, 0 once finished.
			/// </summary>
			int state;
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
	}
}

}
