/*
 * Builds, on demand, a fixed run of 41 XML elements that all share one element name, each holding
 * two attribute nodes followed by one short text value. The outer enumerator steps a numbered
 * state through its cases. Each case passes the closure's shared name and a fresh child sequence
 * object to Altova.Functions.Core.CreateElement. Each child sequence class stores the two
 * attribute nodes it is given, and its own enumerator yields them in order, then a fixed string
 * literal. The closure's var2 attribute goes into every element, while the second attribute
 * changes per element, from var3 up to var43.
 */
using System.Collections.Generic;
using System.Web;
using Altova;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider  {
	private partial class seq982_seq_ : System.Collections.IEnumerable  {
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			#region IEnumerator Members
			/// <summary>
			/// Each call runs one case. It moves state on to the next number, builds one element
			/// into current, bumps pos and returns true. Case 41 sets state to 0, so the call after
			/// the 41st element skips the loop and returns false. Case k builds its children with
			/// seq(982+k) and closure var(k+2); for example, case 20 uses seq1002_seq_ with var22.
			/// </summary>
			public bool MoveNext()
			{
				// The loop is left only through a case's return or once state is 0. Every case
				// returns, so one call never runs more than one case.
				while (state != 0)
				{
					switch(state)
					{
						// The first element gets the attribute pair (var2, var3) and the literal
						// "HP1" as its children, by way of seq983_seq_.
						case 1:
							state = 2;
							// The closure's var2 is passed as the child sequence's first
							// attribute, so every element yields that shared attribute before its
							// own one.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq983_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							// Each case adds exactly one to pos, so pos rises in step with the
							// elements handed out.
							pos++;
							// Returning here hands back one element per call. Later elements are
							// not built until the caller asks again.
							return true;
						case 2:
							state = 3;
							// The second element pairs the shared var2 with var4 and ends with
							// "HP2" from seq984_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq984_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq985_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq986_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq987_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq988_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							// From case 6 on, the literals switch from the "HP" group to the "BP"
							// group; case 7 here reaches "BP2" through seq989_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq989_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq990_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq991_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 11;
							// Case 10 uses seq992_seq_ and var12, and its child sequence ends with
							// "BP5".
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq992_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11:
							state = 12;
							// Case 11 is the first whose child sequence ends with "BS1", through
							// seq993_seq_ and var13.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq993_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12:
							state = 13;
							// Case 12 uses seq994_seq_ with var14.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq994_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq995_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq996_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq997_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;
						case 16:
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq998_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq999_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
							pos++;
							return true;
						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1000_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
							pos++;
							return true;
						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1001_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						case 20:
							state = 21;
							// Following the k to 982+k rule, case 20 builds with seq1002_seq_ and
							// closure var22.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1002_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
							pos++;
							return true;
						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1003_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;
						case 22:
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1004_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
							pos++;
							return true;
						case 23:
							state = 24;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1005_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
							pos++;
							return true;
						case 24:
							state = 25;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1006_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
							pos++;
							return true;
						case 25:
							state = 26;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1007_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
							pos++;
							return true;
						case 26:
							state = 27;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1008_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
							pos++;
							return true;
						case 27:
							state = 28;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1009_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
							pos++;
							return true;
						case 28:
							state = 29;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1010_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
							pos++;
							return true;
						case 29:
							state = 30;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1011_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
							pos++;
							return true;
						case 30:
							state = 31;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1012_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
							pos++;
							return true;
						case 31:
							state = 32;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1013_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
							pos++;
							return true;
						case 32:
							state = 33;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1014_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
							pos++;
							return true;
						case 33:
							state = 34;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1015_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
							pos++;
							return true;
						case 34:
							state = 35;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1016_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
							pos++;
							return true;
						case 35:
							state = 36;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1017_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
							pos++;
							return true;
						case 36:
							state = 37;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1018_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
							pos++;
							return true;
						case 37:
							state = 38;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1019_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
							pos++;
							return true;
						case 38:
							state = 39;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1020_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
							pos++;
							return true;
						case 39:
							state = 40;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1021_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
							pos++;
							return true;
						case 40:
							state = 41;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1022_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
							pos++;
							return true;
						// This is the last element: seq1023_seq_ with var43, which is 41 elements
						// counted from case 1.
						case 41:
							// Setting state to 0 here, rather than to 42, ends the run. The next
							// MoveNext finds the loop condition false.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_5.seq1023_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
							pos++;
							return true;
					}
				}
				// This is reached only when state is already 0. Current is left as it was, so it
				// still holds the 41st element after the end.
				return false;
			}
			/// <summary>
			/// The enumerator holds no resources of its own, so there is nothing to release here.
			/// </summary>
			public void Dispose()
			{
			}
			#endregion
		}
	}
	/// <summary>
	/// Makes the child content of the first element: a three-item sequence of two attribute nodes
	/// and the text "HP1".
	/// </summary>
	private class seq983_seq_ : System.Collections.IEnumerable  {
		/// <summary>
		/// The outer closure passes its var2 here, the attribute that every element shares. It is
		/// yielded first.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// This holds the attribute for this element only (the outer closure's var3). It is yielded
		/// second.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The constructor only stores the two references. Nothing is enumerated or checked until
		/// an enumerator reads them.
		/// </summary>
		public seq983_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		/// <summary>
		/// Each call returns a new enumerator that starts at state 1, so the sequence can be walked
		/// again. Separate walks share only this object's two fields.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator(){return new seq983_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// This holds the item most recently yielded. It starts as null, the default for an
			/// object field, until the first MoveNext.
			/// </summary>
			object current;
			/// <summary>
			/// Counts the items yielded so far: 0 before the first call and 3 after the last.
			/// </summary>
			int pos = 0;
			/// <summary>
			/// This is the next case to run. The value 1 starts at the first attribute, and 0 means
			/// the walk is finished.
			/// </summary>
			int state = 1;
			/// <summary>
			/// The fields are read through this reference each time MoveNext runs, not copied when
			/// the enumerator is built.
			/// </summary>
			XmlToDataSet.MappingMapToExcel_file_5.seq983_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq983_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			/// <summary>
			/// After the first successful MoveNext this is 1, and after the third it is 3. It stays
			/// 3 once MoveNext starts returning false.
			/// </summary>
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			/// <summary>
			/// Three calls return true, yielding var1, var2 and "HP1" in that order. The fourth
			/// call sees state 0 and returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							// The shared attribute comes first, ahead of this element's own
							// attribute.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The last item is a plain string, not an IMFNode, so Current holds
							// either node or string items in one object field.
							current = "HP1";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This has the same shape as seq983_seq_. The second element is built from this sequence, and
	/// it ends with the text "HP2".
	/// </summary>
	private class seq984_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq984_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		/// <summary>
		/// A fresh enumerator per call means two readers of the same element content do not disturb
		/// each other's position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator(){return new seq984_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq984_seq_ closure;
			/// <summary>
			/// The enumerator keeps only the reference to its sequence and reads both attributes
			/// through it on each step.
			/// </summary>
			public Enumerator(MappingMapToExcel_file_5.seq984_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				// Each of the three cases returns, so one call yields exactly one item or, once
				// state is 0, returns false.
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// This fixed text is the only item that differs from the other child
							// sequences built the same way.
							current = "HP2";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the third element's children: the shared attribute, the outer var5 attribute,
	/// then "HP3".
	/// </summary>
	private class seq985_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq985_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new seq985_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			/// <summary>
			/// Starting at 1 makes the first MoveNext yield var1. If this started at 0, the walk
			/// would yield nothing.
			/// </summary>
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq985_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq985_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Case 3 ends the walk by setting state to 0 while still returning its
							// literal "HP3".
							current = "HP3";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the fourth element's children: the shared attribute, the outer var6 attribute,
	/// then "HP4".
	/// </summary>
	private class seq986_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq986_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new seq986_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq986_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq986_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			/// <summary>
			/// Three calls yield var1, var2 and "HP4". Any later call returns false without
			/// touching current.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "HP4";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the fifth element's children: the shared attribute, the outer var7 attribute,
	/// then "HP5", which is the last of the "HP" literals.
	/// </summary>
	private class seq987_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq987_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new seq987_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq987_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq987_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							// Pos is incremented before the return, so Position already counts the
							// item that is now in current.
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "HP5";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the sixth element's children: the shared attribute, the outer var8 attribute,
	/// then "BP1".
	/// </summary>
	private class seq988_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq988_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		/// <summary>
		/// The returned enumerator is typed as the non-generic IEnumerator, so callers receive each
		/// item as object.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator(){return new seq988_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq988_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq988_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// This literal begins the "BP" group that runs through cases 6 to 10
							// of the outer enumerator.
							current = "BP1";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the seventh element's children: the shared attribute, the outer var9
	/// attribute, then "BP2".
	/// </summary>
	private class seq989_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq989_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new seq989_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq989_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq989_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The second yield is the attribute that belongs only to this element.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "BP2";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the eighth element's children: the shared attribute, the outer var10
	/// attribute, then "BP3".
	/// </summary>
	private class seq990_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq990_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new seq990_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq990_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq990_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Setting state to 0 here means the next MoveNext skips the loop
							// entirely and returns false.
							current = "BP3";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the ninth element's children: the shared attribute, the outer var11 attribute,
	/// then "BP4".
	/// </summary>
	private class seq991_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq991_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new seq991_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq991_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq991_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			/// <summary>
			/// Position counts items yielded from this sequence only, apart from the outer
			/// enumerator's own pos.
			/// </summary>
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "BP4";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the tenth element's children: the shared attribute, the outer var12 attribute,
	/// then "BP5".
	/// </summary>
	private class seq992_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq992_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new seq992_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq992_seq_ closure;
			public Enumerator(MappingMapToExcel_file_5.seq992_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// This is the last literal of the "BP" group. The next outer case
							// moves on to "BS1".
							current = "BP5";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	/// <summary>
	/// This supplies the eleventh element's children: the shared attribute, the outer var13
	/// attribute, then "BS1".
	/// </summary>
	private class seq993_seq_ : System.Collections.IEnumerable  {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq993_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator(){return new seq993_seq_.Enumerator(this);}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos = 0;
			int state = 1;
			XmlToDataSet.MappingMapToExcel_file_5.seq993_seq_ closure;
			/// <summary>
			/// The closure is stored once, so every step of this walk reads the same two attribute
			/// nodes.
			/// </summary>
			public Enumerator(MappingMapToExcel_file_5.seq993_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			#region IEnumerator Members
			public int Position { get { return pos; }}
			public object Current { get { return current; }}
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// This literal differs in its first two letters from those of the ten
							// sequences before it.
							current = "BS1";
							pos++;
							return true;
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
			#endregion
		}
		}
	private partial class seq994_seq_ : System.Collections.IEnumerable  {
		/// <summary>
		/// This holds the first constructor argument, the attribute shared by all elements (outer
		/// var2) when case 12 builds it.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// This holds the second constructor argument, the attribute for the twelfth element only
		/// (outer var14).
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
