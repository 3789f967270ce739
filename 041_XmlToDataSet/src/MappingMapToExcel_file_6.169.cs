namespace XmlToDataSet {
	#pragma warning disable 1591 // disables missing comments warnings

	using System;
	using System.Xml.Schema;
#if ! BORLAND && ! ALTOVA_XMLSPY_RPF
	using System.Collections;
#endif
	using System.Collections.Generic;

	using System.Security.Permissions;
	
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;
	#pragma warning disable 175, 183 // disables some warnings related to unused functions (since there is no way to disable the warnings "procedurally")
	public partial class MappingMapToExcel_file_6 : TraceProvider {
	#region Object declaration
	private partial class seq1991_filter : System.Collections.IEnumerable {
		private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						break;
					case 2: 
						goto L0;
					case 3: 
						goto L1;
					default: 
						continue;
					}
					state = 2;
					var2_filter = new seq1992_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0: ;
					while (true) {
						state = 2;
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode) var2_filter.Current)))))) {
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					L1: ;
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	private class seq1992_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1992_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq1992_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq1992_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						break;
					case 2: 
						goto L0;
					case 3: 
						goto L1;
					default: 
						continue;
					}
					state = 2;
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0: ;
					while (true) {
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto L1;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode) var2_filter_elements_qname.Current)))) {
							break;
						}
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					L1: ;
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	private class seq1993_seq_ : System.Collections.IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		public seq1993_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq1993_seq_ closure;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq1993_seq_ closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2: 
						state = 3;
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3: 
						state = 0;
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() {}
		}
	}
	private class seq1994_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1994_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq1994_filter closure;
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq1994_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						break;
					case 2: 
						goto L0;
					case 3: 
						goto L1;
					default: 
						continue;
					}
					state = 2;
					var2_filter = new seq1995_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0: ;
					while (true) {
						state = 2;
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode) var2_filter.Current)))))))) {
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					L1: ;
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	private class seq1995_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1995_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq1995_filter closure;
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq1995_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						break;
					case 2: 
						goto L0;
					case 3: 
						goto L1;
					default: 
						continue;
					}
					state = 2;
					var2_filter = new seq1996_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0: ;
					while (true) {
						state = 2;
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode) var2_filter.Current)))))) {
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					L1: ;
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	private class seq1996_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1996_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq1996_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq1996_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						break;
					case 2: 
						goto L0;
					case 3: 
						goto L1;
					default: 
						continue;
					}
					state = 2;
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0: ;
					while (true) {
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto L1;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode) var2_filter_elements_qname.Current)))) {
							break;
						}
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					L1: ;
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	private class seq1997_seq_ : System.Collections.IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		public seq1997_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq1997_seq_ closure;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq1997_seq_ closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2: 
						state = 3;
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3: 
						state = 0;
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() {}
		}
	}
	private class seq1998_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1998_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq1998_filter closure;
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq1998_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						break;
					case 2: 
						goto L0;
					case 3: 
						goto L1;
					default: 
						continue;
					}
					state = 2;
					var2_filter = new seq1999_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0: ;
					while (true) {
						state = 2;
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode) var2_filter.Current)))))))) {
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					L1: ;
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	private class seq1999_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1999_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq1999_filter closure;
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq1999_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						break;
					case 2: 
						goto L0;
					case 3: 
						goto L1;
					default: 
						continue;
					}
					state = 2;
					var2_filter = new seq2000_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0: ;
					while (true) {
						state = 2;
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode) var2_filter.Current)))))) {
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					L1: ;
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	private class seq2000_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq2000_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2000_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq2000_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						break;
					case 2: 
						goto L0;
					case 3: 
						goto L1;
					default: 
						continue;
					}
					state = 2;
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0: ;
					while (true) {
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto L1;
						}
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode) var2_filter_elements_qname.Current)))) {
							break;
						}
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					L1: ;
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	private class seq2001_seq_ : System.Collections.IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		public seq2001_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2001_seq_ closure;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq2001_seq_ closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1: 
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2: 
						state = 3;
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					case 3: 
						state = 0;
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() {}
		}
	}
	private partial class seq2002_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq2002_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private MappingMapToExcel_file_6.seq2002_filter closure;
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			public Enumerator(MappingMapToExcel_file_6.seq2002_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
		}
	}
#endregion // Object declaration
}
}
