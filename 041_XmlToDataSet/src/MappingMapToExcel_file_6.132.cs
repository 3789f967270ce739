/*
 * Builds lazy sequences that read depreciation figures for the Rate60 block of PlantMachinery
 * under ScheduleDPM from an ITR6 XML tree. The filters work in pairs. The inner filter (seq1591,
 * seq1594, seq1597, seq1600) takes the first node of its input and yields that node's ITR6 child
 * elements that contain a ScheduleDPM element. The outer filter (seq1590, seq1593, seq1596,
 * seq1599) passes on only those items whose first ScheduleDPM and first PlantMachinery hold a
 * Rate60 element. Each seq_ class yields three items in a fixed order: a given node, an attribute
 * holding "n", and one DepreciationDetail field turned into a numeric string. Every enumerator is
 * a hand-written state machine in which state 1 means not started, 2 means inside the scan, 3
 * means the input ran out and 0 means finished.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
	
	private partial class seq1589_seq_ : IEnumerable
	{
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Each call moves one step along 1, 2, 3, 0 and returns true for each of the three
			/// items; the surrounding while loop never repeats because every reachable case
			/// returns.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 0:
							// Finished: after the third item, every further call reports the end
							// without touching the closure.
							return false;
						case 1:
							state = 2;
							// First item: the node passed into the closure is yielded unchanged.
							current = closure.var1_create_attribute_qname;
							// pos counts the items produced, so Position reads 1, 2 and 3 after
							// the three successful calls.
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a newly created attribute whose name is
							// var2_create_qname and whose value is the literal text "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Third item: starting at var3_current, takes the first ScheduleDPM,
							// then its first PlantMachinery, Rate60, DepreciationDetail and
							// AddlnDeprDuringYearAdditions, and reads the element's text. The text
							// is parsed as a decimal, narrowed to an integer and then an unsigned
							// long, widened back through decimal to double, and the double is
							// rendered as the string that becomes current.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
				}
			}
			/// <summary>
			/// Empty because MoveNext opens no enumerator that would need closing.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Outer filter stage that yields only the items of seq1591_filter, built over the same source,
	/// whose first ScheduleDPM and first PlantMachinery contain a Rate60 element.
	/// </summary>
	private class seq1590_filter : IEnumerable
	{
		/// <summary>
		/// The source sequence is passed on untouched to seq1591_filter, which uses only its first
		/// item.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		/// <summary>
		/// Only stores the source, so no XML is read until an enumerator is advanced.
		/// </summary>
		public seq1590_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;		}
		/// <summary>
		/// Each call gives a fresh enumerator, so the sequence can be walked more than once, and
		/// every walk rebuilds the inner filter from the stored source.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1590_filter closure;
			/// <summary>
			/// 1 before the first MoveNext, 2 while positioned inside the scan loop, 3 once the
			/// inner sequence is exhausted, 0 when finished.
			/// </summary>
			int state = 1;
			/// <summary>
			/// Inner enumerator over seq1591_filter. It is created on the first MoveNext and
			/// released either when it runs out or in Dispose.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			public Enumerator(seq1590_filter closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Goes straight to the finished state, so a MoveNext after Reset returns false and
			/// does not start a new scan.
			/// </summary>
			public void Reset() { state = 0; pos = 0;
}
			/// <summary>
			/// Number of items this enumerator has yielded so far.
			/// </summary>
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// Resumes according to state. State 1 matches no case, so control falls out of the
			/// switch into the one-time setup. State 2 jumps back into the scan loop to advance the
			/// inner enumerator, state 3 jumps to cleanup, and state 0 ends at once.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 2: goto S2;
						case 3: goto S3;
						case 0:
							return false;
					}
					// State becomes 2 before the inner enumerator is opened, so any later call
					// resumes at S2 and never repeats this setup.
					state = 2;
					var2_filter = new seq1591_filter(closure.var1_filter_elements_qname).GetEnumerator();
					S2:
					while (true)
					{
						state = 2;
						// When the inner sequence is exhausted, state 3 sends control to the
						// cleanup block, which disposes it and returns false.
						if (!var2_filter.MoveNext()) { state = 3; goto S3; };
						// The test follows the first ScheduleDPM of the candidate, then that
						// element's first PlantMachinery, and keeps the candidate only if a Rate60
						// child exists there. Otherwise the loop pulls the next candidate.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						state = 2;
					}
					// The match is yielded as the same object. State stays 2, so the next call
					// continues the scan right after this item.
					current = var2_filter.Current;
					pos++;
					return true;
					// Cleanup: mark finished, release the inner enumerator and clear the field so
					// no stale reference is kept.
					S3:state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
			}
			/// <summary>
			/// Lets a caller that stops early release the inner enumerator, which MoveNext releases
			/// only on exhaustion.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Inner filter stage that takes the first item of the source and yields that node's ITR6 child
	/// elements, in the ITR6 namespace, that have at least one ScheduleDPM child in the Corpmaster
	/// namespace.
	/// </summary>
	private class seq1591_filter : IEnumerable
	{
		/// <summary>
		/// Only the first item of this sequence is used, as the node whose ITR6 children are
		/// scanned.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1591_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1591_filter closure;
			/// <summary>
			/// Same state codes as the outer filters: 1 fresh, 2 scanning, 3 exhausted, 0 done.
			/// </summary>
			int state = 1;
			/// <summary>
			/// Enumerator over the ITR6 children of the source's first item; opened once per walk
			/// and released on exhaustion or Dispose.
			/// </summary>
			System.Collections.IEnumerator var2_filter_elements_qname;
			public Enumerator(seq1591_filter closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// State 1 falls through the switch into setup, state 2 re-enters the loop at S2, state
			/// 3 goes to cleanup, and state 0 returns false at once.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 2: goto S2;
						case 3: goto S3;
						case 0:
							return false;
					}
					state = 2;
					// Any items after the first one in var1_filter_elements_qname are ignored.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					S2:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto S3; };
						// An ITR6 element with no ScheduleDPM child is skipped; the first element
						// that has one breaks out of the loop and is yielded.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					// State is still 2 here, so the following call advances past this ITR6 element
					// instead of yielding it again.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					// Exhaustion path: mark finished and release the ITR6 enumerator before
					// reporting the end.
					S3:state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
			}
			/// <summary>
			/// Releases the ITR6 enumerator when iteration is abandoned before the end.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Yields three items for one DepreciationDetail field: the given node, an attribute holding
	/// "n", and the TotalDepreciation value as a numeric string.
	/// </summary>
	private class seq1592_seq_ : IEnumerable
	{
		/// <summary>
		/// Yielded as the first item exactly as received.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name given to the attribute created for the second item.
		/// </summary>
		private Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Node from which the ScheduleDPM path is resolved for the third item.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;
		public seq1592_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;		}
		/// <summary>
		/// A fresh enumerator per call, so each walk produces the three items again from the stored
		/// values.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1592_seq_ closure;
			/// <summary>
			/// Steps 1, 2, 3 produce the three items, and 0 marks the end.
			/// </summary>
			int state = 1;
			public Enumerator(seq1592_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// Each case sets the next state before returning, so one call yields exactly one item
			/// and the fourth call returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a newly created attribute named var2_create_qname
							// carrying the text "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Third item: follows the first ScheduleDPM, PlantMachinery, Rate60,
							// DepreciationDetail and TotalDepreciation elements below
							// var3_current, parses the text as a decimal and passes it through
							// integer and unsigned-long conversions before rendering it as a
							// double string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
				}
			}
			/// <summary>
			/// Empty, since this enumerator opens nothing that needs releasing.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Outer filter that wraps seq1594_filter and applies the same Rate60 test as seq1590_filter.
	/// </summary>
	private class seq1593_filter : IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1593_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1593_filter closure;
			int state = 1;
			/// <summary>
			/// Holds the seq1594_filter enumerator between calls, so the scan can resume where the
			/// last match left it.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			public Enumerator(seq1593_filter closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// Same control flow as the other outer filters: setup on first call, resume at S2,
			/// then cleanup at S3 once the inner filter has nothing left.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 2: goto S2;
						case 3: goto S3;
						case 0:
							return false;
					}
					state = 2;
					// The inner filter is built from the same source sequence this outer filter
					// received.
					var2_filter = new seq1594_filter(closure.var1_filter_elements_qname).GetEnumerator();
					S2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) { state = 3; goto S3; };
						// Candidates whose ScheduleDPM/PlantMachinery path has no Rate60 child are
						// dropped here.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					// Finish and release the inner enumerator; a later Dispose then finds the
					// field already cleared.
					S3:state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
			}
			/// <summary>
			/// Covers the case where the consumer stops before the inner sequence ends.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Inner filter: yields the ITR6 children of the source's first item that contain a ScheduleDPM
	/// element.
	/// </summary>
	private class seq1594_filter : IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1594_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1594_filter closure;
			int state = 1;
			System.Collections.IEnumerator var2_filter_elements_qname;
			public Enumerator(seq1594_filter closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 2: goto S2;
						case 3: goto S3;
						case 0:
							return false;
					}
					state = 2;
					// Scans the children of the first source item only, looking for ITR6 elements.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					S2:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto S3; };
						// Exists on ScheduleDPM is the only test at this stage; the Rate60 test
						// happens in seq1593_filter.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					S3:state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
			}
			/// <summary>
			/// Releases the child enumerator if the walk is abandoned early.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Three-item sequence for the ExpdrOnTrforSaleAsset field: the given node, an attribute
	/// holding "n", then the field's value as a string.
	/// </summary>
	private class seq1595_seq_ : IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		public seq1595_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1595_seq_ closure;
			int state = 1;
			public Enumerator(seq1595_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// Steps through states 1, 2 and 3, yielding one item each, and then stays at 0.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Attribute named by var2_create_qname with the fixed value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same path and conversion chain as the other seq_ classes, ending at
							// ExpdrOnTrforSaleAsset under DepreciationDetail of Rate60.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Outer filter over seq1597_filter that keeps only items with a Rate60 element under their
	/// first ScheduleDPM/PlantMachinery.
	/// </summary>
	private class seq1596_filter : IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1596_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1596_filter closure;
			int state = 1;
			System.Collections.IEnumerator var2_filter;
			public Enumerator(seq1596_filter closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 2: goto S2;
						case 3: goto S3;
						case 0:
							return false;
					}
					state = 2;
					// Inner stage is rebuilt from the stored source on each new walk.
					var2_filter = new seq1597_filter(closure.var1_filter_elements_qname).GetEnumerator();
					S2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) { state = 3; goto S3; };
						// Rate60 presence test on the first PlantMachinery of the first
						// ScheduleDPM; failing items are skipped without being yielded.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					S3:state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
			}
			/// <summary>
			/// Releases the seq1597_filter enumerator when iteration stops early.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Inner filter: ITR6 children of the source's first item that have a ScheduleDPM child.
	/// </summary>
	private class seq1597_filter : IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1597_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1597_filter closure;
			int state = 1;
			System.Collections.IEnumerator var2_filter_elements_qname;
			public Enumerator(seq1597_filter closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 2: goto S2;
						case 3: goto S3;
						case 0:
							return false;
					}
					state = 2;
					// Opened once, on the first MoveNext of a walk.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					S2:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto S3; };
						// Keeps the ITR6 element only when it has a ScheduleDPM child.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					S3:state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Three-item sequence for the CapGainUs50 field: the given node, an attribute holding "n", and
	/// the field's value as a numeric string.
	/// </summary>
	private class seq1598_seq_ : IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		public seq1598_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1598_seq_ closure;
			int state = 1;
			public Enumerator(seq1598_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: attribute named var2_create_qname with value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Narrows through a signed long (DecimalToLong, then LongToDecimal)
							// instead of the unsigned long used by the other three seq_ classes,
							// then widens to double and renders the string. The value is read from
							// CapGainUs50 under the same
							// ScheduleDPM/PlantMachinery/Rate60/DepreciationDetail path.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Outer filter paired with seq1600_filter; yields the items whose first
	/// ScheduleDPM/PlantMachinery contains Rate60.
	/// </summary>
	private class seq1599_filter : IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1599_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			seq1599_filter closure;
			int state = 1;
			/// <summary>
			/// seq1600_filter enumerator kept across calls and released at the end or in Dispose.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			public Enumerator(seq1599_filter closure)
			{
				this.closure = closure;
			}
			public void Reset() { state = 0; pos = 0;
}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 2: goto S2;
						case 3: goto S3;
						case 0:
							return false;
					}
					state = 2;
					// The source is passed on unevaluated; seq1600_filter decides which node it
					// reads.
					var2_filter = new seq1600_filter(closure.var1_filter_elements_qname).GetEnumerator();
					S2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) { state = 3; goto S3; };
						// Rate60 test identical to the other outer filters; only passing items
						// reach the yield below.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					// End of input: state 0 makes every later call return false straight away.
					S3:state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
			}
			/// <summary>
			/// Releases the inner enumerator when the consumer quits before exhaustion.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	private partial class seq1600_filter : IEnumerable
	{
		/// <summary>
		/// Source sequence handed over by seq1599_filter's enumerator; stored without being
		/// evaluated.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1600_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;		}
		/// <summary>
		/// Gives seq1599_filter's enumerator a new Enumerator bound to this instance on each walk.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	}
}
}
