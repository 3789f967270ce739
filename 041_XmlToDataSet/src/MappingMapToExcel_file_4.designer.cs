using System.Collections.Generic;
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;


namespace XmlToDataSet {
	/// <summary>
	/// The <c>MappingMapToExcel_file_4</c> class provides a strongly typed interface
	/// to the mapping <c>MapToExcel_file_4</c>.
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq1441_seq_: System.Collections.IEnumerable {
			// IEnumerable implementation
			private partial class Enumerator:Altova.Mapforce.IMFEnumerator {
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}

		private class seq1442_filter:System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1442_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			// IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			// IEnumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1442_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_4.seq1442_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new MappingMapToExcel_file_4.seq1443_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; // exit
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
										break;
									}
								}
								current = var2_filter.Current;
								pos += 1;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		private class seq1443_filter:System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1443_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			// IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			// IEnumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1443_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_4.seq1443_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new MappingMapToExcel_file_4.seq1444_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; // exit
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;
									}
								}
								current = var2_filter.Current;
								pos += 1;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		private class seq1444_filter:System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1444_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			// IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			// IEnumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1444_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_4.seq1444_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; // exit
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private class seq1445_seq_: System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1445_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1445_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1445_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}

		private class seq1446_filter:System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1446_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			// IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			// IEnumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1446_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_4.seq1446_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new MappingMapToExcel_file_4.seq1447_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; // exit
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
										break;
									}
								}
								current = var2_filter.Current;
								pos += 1;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		private class seq1447_filter:System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1447_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			// IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			// IEnumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1447_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_4.seq1447_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new MappingMapToExcel_file_4.seq1448_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; // exit
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;
									}
								}
								current = var2_filter.Current;
								pos += 1;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		private class seq1448_filter:System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1448_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			// IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			// IEnumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1448_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_4.seq1448_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; // exit
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private class seq1449_seq_: System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1449_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1449_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1449_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}

		private class seq1450_filter:System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1450_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			// IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			// IEnumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1450_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_4.seq1450_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new MappingMapToExcel_file_4.seq1451_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; // exit
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;
									}
								}
								current = var2_filter.Current;
								pos += 1;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		private class seq1451_filter:System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1451_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			// IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			// IEnumerator
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1451_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_4.seq1451_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; // exit
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos += 1;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq1452_seq_:System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1452_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator:Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1452_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1452_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
					}
				public object Current {
					 get { return current; }
				}
			}
		}
	}
}
