/*
 * Builds lazy sequences over a source XML tree for an Excel-bound mapping. Each sequence class
 * stores its constructor arguments, and each GetEnumerator call passes that instance as `closure`
 * to a new Enumerator. The Enumerator is a resumable state machine: `state` marks where the next
 * MoveNext resumes, `current` holds the last item, and `pos` counts items yielded. The seq_
 * classes each yield two attribute nodes and then a number read from one child of
 * ScheduleDOA/FurnitureFittings/Rate10/DepreciationDetail. The three filter classes are nested so
 * that only ITR5 elements with a ScheduleDOA/IntangibleAssets/Rate25 path pass through.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		
		private partial class seq2980_seq_ : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				/// <summary>
				/// Yields exactly three items, one per call, then false. The stored attribute node
				/// comes first, then a newly built attribute, then the text of
				/// AddlnDeprOnGT180DayAdditions. Each case sets the next state before returning, so
				/// the following call resumes at the next item.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the sequence is finished. Reset also sets it, so any call
					// after the third item or after Reset skips the loop and returns false.
					while (state != 0)
					{
						switch (state) {
						case 1:
							// The next state is stored before `current` is computed and returned;
							// the following call then goes straight to case 2.
							state = 2;
							current = closure.var1_create_attribute_qname;
							// `pos` is raised before returning, so Position reads 1 for the first
							// item, 2 for the second and 3 for the third.
							pos++;
							return true;
						case 2:
							state = 3;
							// A fresh attribute node is built on every pass, named by the stored
							// QName and holding the boxed text "n". It is not cached, so walking
							// the sequence again yields a new node.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks from `var3_current` down ScheduleDOA, FurnitureFittings,
							// Rate10 and DepreciationDetail to AddlnDeprOnGT180DayAdditions,
							// taking the first match at each level. The node text is parsed as a
							// decimal and passed through integer, ulong, decimal and double
							// conversions, then turned back into text. Text such as 1500 carries
							// the number 1500 through each type.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AddlnDeprOnGT180DayAdditions", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when `state` is already 0 on entry. Each case returns from
					// inside the switch, so the loop never runs twice in one call.
					return false;
				}
				
				
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator. It only reads the
				/// closure's stored fields.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
		}
		
		
		
		/// <summary>
		/// Three-item sequence for the AddlnDeprDuringYearAdditions value under the same Rate10
		/// depreciation path. Apart from that leaf element it matches the other seq_ classes in
		/// this file.
		/// </summary>
		private class seq2981_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Stores the two attribute inputs and the context node. Nothing is evaluated here: all
			/// tree lookups wait until the third MoveNext of an enumerator.
			/// </summary>
			public seq2981_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a separate enumerator with its own state, so the sequence can be
			/// walked more than once. Every walk builds new attribute nodes and looks up the source
			/// tree again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2981_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// A prebuilt attribute node, returned unchanged as the first item of every walk.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute that is created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node that the third item's path lookup starts from. It must contain the
			/// ScheduleDOA element for that lookup to find its value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Reads the enclosing sequence's fields through `closure` on each MoveNext. It keeps
			/// no copy of its own, so the closure instance must stay alive while the enumeration
			/// runs.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(MappingMapToExcel_file_5.seq2981_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets `state` to 0 rather than back to its starting value of 1. After Reset,
				/// MoveNext returns false on every call; ask GetEnumerator for a new enumerator to
				/// walk the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded so far, which is also the 1-based position of Current. It
				/// reads 0 before the first MoveNext and after Reset.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Holds null until the first successful MoveNext. After the last item it keeps
				/// that item, because the false-returning path leaves `current` unchanged.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Same three-step machine as the other seq_ enumerators: stored attribute, new "n"
				/// attribute, then the converted source value. State goes 1 to 2 to 3 to 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same descent as its sibling classes, ending at
							// AddlnDeprDuringYearAdditions. The value goes through the same
							// decimal, integer, ulong and double conversions before it becomes
							// text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AddlnDeprDuringYearAdditions", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when `state` is 0, either after the third item or after Reset.
					return false;
				}
				
				
				/// <summary>
				/// Link back to the sequence instance that holds the constructor arguments. It is
				/// set once in the constructor.
				/// </summary>
				private MappingMapToExcel_file_5.seq2981_seq_ closure;
				private object current;
				private int pos;
				public void Dispose()
				{
				}
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the stored attribute node. Setting
				/// it to 0 at any point ends the sequence.
				/// </summary>
				private int state = 1;
			}
			
		}
		
		
		
		/// <summary>
		/// Three-item sequence whose third item is the TotalDepreciation value of the
		/// FurnitureFittings Rate10 depreciation entry.
		/// </summary>
		private class seq2982_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Stores the inputs unchanged; the source tree is not read until the third item is
			/// requested.
			/// </summary>
			public seq2982_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2982_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// A separate enumerator instance is created for each GetEnumerator call, so concurrent
			/// walks do not share `state` or `pos`.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(MappingMapToExcel_file_5.seq2982_seq_ closure)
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
				/// Order of items is fixed: stored attribute, new attribute, TotalDepreciation
				/// text. Code that reads these positions depends on that order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first TotalDepreciation under the first DepreciationDetail
							// of the first Rate10, FurnitureFittings and ScheduleDOA below
							// `var3_current`. The text then goes through decimal, integer, ulong
							// and double conversions, so a value like 2500 stays 2500 before it is
							// written out as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotalDepreciation", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				
				private MappingMapToExcel_file_5.seq2982_seq_ closure;
				private object current;
				private int pos;
				public void Dispose()
				{
				}
				
				/// <summary>
				/// Starting state; the first MoveNext enters case 1.
				/// </summary>
				private int state = 1;
			}
			
		}
		
		
		
		/// <summary>
		/// Three-item sequence whose last item comes from ExpdrOnTrforSaleAsset in the same
		/// depreciation entry.
		/// </summary>
		private class seq2983_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Captures the inputs for later, lazy use by each enumerator.
			/// </summary>
			public seq2983_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2983_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(MappingMapToExcel_file_5.seq2983_seq_ closure)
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
				/// Yields the stored attribute, then a new attribute with value "n", then the
				/// ExpdrOnTrforSaleAsset text. After the third item `state` is 0 and calls return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same lookup path as its siblings; only the final element name
							// differs. The conversion chain is the same decimal, integer, ulong,
							// double sequence.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ExpdrOnTrforSaleAsset", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				
				private MappingMapToExcel_file_5.seq2983_seq_ closure;
				private object current;
				private int pos;
				public void Dispose()
				{
				}
				
				private int state = 1;
			}
			
		}
		
		
		
		/// <summary>
		/// Three-item sequence for CapGainUs50. Unlike its siblings, it converts the value through
		/// long rather than ulong.
		/// </summary>
		private class seq2984_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Stores the inputs; nothing is evaluated until the enumerator reaches state 3.
			/// </summary>
			public seq2984_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2984_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(MappingMapToExcel_file_5.seq2984_seq_ closure)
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
				/// Same three-state progression as the other seq_ enumerators; only the third
				/// item's lookup and conversion differ.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The decimal goes through a signed long conversion instead of ulong,
							// so this value is not forced into the unsigned range. Text like 1200
							// still carries 1200 through each step before it becomes text again.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CapGainUs50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				
				private MappingMapToExcel_file_5.seq2984_seq_ closure;
				private object current;
				private int pos;
				public void Dispose()
				{
				}
				
				private int state = 1;
			}
			
		}
		
		
		
		/// <summary>
		/// Three-item sequence whose value comes from WDVLastDay in the FurnitureFittings Rate10
		/// depreciation entry.
		/// </summary>
		private class seq2985_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Stores the attribute node, attribute name and context node for each enumerator to
			/// read.
			/// </summary>
			public seq2985_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2985_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(MappingMapToExcel_file_5.seq2985_seq_ closure)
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
				/// Yields stored attribute, new "n" attribute and WDVLastDay text in that order,
				/// then ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The final element is WDVLastDay; the path and the ulong-based
							// conversion match the other unsigned siblings.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"WDVLastDay", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate10", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FurnitureFittings", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				
				private MappingMapToExcel_file_5.seq2985_seq_ closure;
				private object current;
				private int pos;
				public void Dispose()
				{
				}
				
				private int state = 1;
			}
			
		}
		
		
		
		/// <summary>
		/// Outermost of three nested filters. It passes on only those items from seq2987_filter
		/// whose first ScheduleDOA's first IntangibleAssets has a Rate25 child. Items keep their
		/// original order, and each passing item is yielded as is.
		/// </summary>
		private class seq2986_filter : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// The input sequence is handed down unchanged to seq2987_filter. Only the innermost
			/// filter reads its first item.
			/// </summary>
			public seq2986_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2986_filter.Enumerator(this);
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(MappingMapToExcel_file_5.seq2986_filter closure)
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
				/// Pull-based filter. State 1 opens the inner enumerator, state 2 resumes scanning,
				/// and state 3 disposes the inner enumerator and ends. A match returns with state
				/// 2, so the next call continues from the following inner item rather than starting
				/// over.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2;
							// The inner filter chain is built only on the first MoveNext, so
							// creating this enumerator costs nothing until it is used.
							var2_filter = new MappingMapToExcel_file_5.seq2987_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// Resume point after a match: falling out of the switch goes back into
							// the scan loop below.
							break;
						case 3:
							// Entered after the inner sequence runs out. The inner enumerator is
							// released and nulled before returning false, and `state` 0 keeps
							// later calls returning false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							continue;
						}
						// Scans inner items until one passes the Rate25 test or the inner sequence
						// ends.
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// Marks the inner sequence as finished; leaving this loop lets the
								// outer loop run case 3 to clean up.
								state = 3;
								break;
							}
							// True when at least one Rate25 element exists under the first
							// IntangibleAssets of the first ScheduleDOA of the item. An item with
							// IntangibleAssets but no Rate25 is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
							{
								// The matching inner item itself is yielded, not the Rate25 node.
								// State remains 2 for resumption.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							state = 2;
						}
					}
					return false;
				}
				
				
				private MappingMapToExcel_file_5.seq2986_filter closure;
				/// <summary>
				/// Inner enumerator from seq2987_filter. It is null before the first MoveNext and
				/// again after the inner sequence is finished or Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private object current;
				private int pos;
				/// <summary>
				/// Releases the inner filter chain if enumeration stops early. The reference is
				/// nulled to mark it released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				/// <summary>
				/// 1 means the inner enumerator has not been created yet.
				/// </summary>
				private int state = 1;
			}
			
		}
		
		
		
		/// <summary>
		/// Middle filter. It keeps items from seq2988_filter whose first ScheduleDOA child has at
		/// least one IntangibleAssets child.
		/// </summary>
		private class seq2987_filter : System.Collections.IEnumerable
		{
			
			public seq2987_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2987_filter.Enumerator(this);
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(MappingMapToExcel_file_5.seq2987_filter closure)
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
						switch (state) {
						case 1:
							state = 2;
							// Builds the innermost filter over the unchanged input sequence on the
							// first call only.
							var2_filter = new MappingMapToExcel_file_5.seq2988_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							break;
						case 3:
							state = 0;
							// Releases the innermost enumerator once it reports no more items.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							continue;
						}
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Checks only the first ScheduleDOA of each item. An IntangibleAssets
							// under a later ScheduleDOA is not seen.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								// Yields the item unchanged and leaves `state` at 2, so the scan
								// picks up from the next item.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							state = 2;
						}
					}
					return false;
				}
				
				
				private MappingMapToExcel_file_5.seq2987_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private object current;
				private int pos;
				public void Dispose()
				{
					// Disposal cascades: releasing this enumerator releases seq2988_filter's
					// enumerator, which in turn releases its element scan.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				private int state = 1;
			}
			
		}
		
		
		
		/// <summary>
		/// Innermost filter. From the first item of the input it takes the ITR5 child elements, in
		/// the ITR5 namespace, and keeps those that contain a ScheduleDOA element.
		/// </summary>
		private class seq2988_filter : System.Collections.IEnumerable
		{
			
			public seq2988_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2988_filter.Enumerator(this);
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				public Enumerator(MappingMapToExcel_file_5.seq2988_filter closure)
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
				/// Enumerates the ITR5 children lazily and returns each one that passes the
				/// ScheduleDOA test. Its states match the other filters.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2;
							// Only the first item of the input sequence is used as the parent. Its
							// ITR5 children are matched by name and namespace, and the resulting
							// sequence is opened here for the scan.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							break;
						case 3:
							state = 0;
							// The element scan is finished; it is disposed and dropped before the
							// false result.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// True when the ITR5 element has at least one ScheduleDOA child in the
							// Corpmaster namespace. The two outer filters then test deeper below
							// its first ScheduleDOA.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								// The ITR5 element itself is returned, so the outer filters
								// receive ITR5 elements as their input items.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							state = 2;
						}
					}
					return false;
				}
				
				
				private MappingMapToExcel_file_5.seq2988_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private object current;
				private int pos;
				public void Dispose()
				{
					// Ends the element scan when the enumeration is dropped before it finishes.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				private int state = 1;
			}
			
		}
		
		
		
		private partial class seq2989_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Captures 23 values: four QNames, one element node, seventeen attribute nodes (var5
			/// to var21) and the context node `var23_current`. Each value is stored unchanged for
			/// later evaluation.
			/// </summary>
			public seq2989_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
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
				this.var22_create_qname = var22_create_qname;
				this.var23_current = var23_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2989_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// QName fields: var1, var3, var4 and var22 each hold a name.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt element node kept as stored.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Seventeen prebuilt attribute nodes follow, held in the same order they were passed
			/// in.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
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
			/// <summary>
			/// Another name stored alongside the attribute nodes; it has the same type as the names
			/// the seq_ classes use to build their "n" attributes.
			/// </summary>
			private Altova.Types.QName var22_create_qname;
			/// <summary>
			/// Context node from the source tree, like `var3_current` in the three-item sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var23_current;
		}
		
	}
}
