using Altova;
using Altova.Types;
using System.Collections;
using Altova.Mapforce;
using System;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		#region "Generated Code - Do not edit"

		private class seq1564_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		
			public seq1564_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1564_seq_ closure;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1564_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								this.state = 3;

								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								this.state = 0;

								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));

								pos++;
								return true;
						}
					}

					return false;
				}

				#endregion
		
				#region "IDisposable Member"
			
				public void Dispose()
				{
				}

				#endregion
		
			}
			#endregion
		}

		private class seq1565_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1565_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1565_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1565_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter = new seq1566_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									this.current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}

					return false;
				}

				#endregion
		
				#region "IDisposable Member"
		
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
			}
			#endregion
		}

		private class seq1566_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1566_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1566_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1566_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									this.current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				#endregion
		
				#region "IDisposable Member"
		
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}

				#endregion
			}
			#endregion
		}

		private class seq1567_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		
			public seq1567_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1567_seq_ closure;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1567_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								this.state = 3;

								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								this.state = 0;

								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));

								pos++;
								return true;
						}
					}

					return false;
				}

				#endregion
		
				#region "IDisposable Member"
		
				public void Dispose()
				{
				}

				#endregion
			}
			#endregion
		}

		private class seq1568_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1568_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1568_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1568_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter = new seq1569_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									this.current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}

					return false;
				}

				#endregion
		
				#region "IDisposable Member"
		
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
			}
			#endregion
		}

		private class seq1569_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1569_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1569_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1569_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter = new seq1570_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									this.current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}

					return false;
				}

				#endregion
		
				#region "IDisposable Member"
		
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
			}
			#endregion
		}

		private class seq1570_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1570_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1570_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1570_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									this.current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				#endregion
		
				#region "IDisposable Member"
		
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}

				#endregion
			}
			#endregion
		}

		private class seq1571_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		
			public seq1571_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1571_seq_ closure;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1571_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								this.state = 3;

								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								this.state = 0;

								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));

								pos++;
								return true;
						}
					}

					return false;
				}

				#endregion
		
				#region "IDisposable Member"
			
				public void Dispose()
				{
				}

				#endregion
		
			}
			#endregion
		}

		private partial class seq1572_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1572_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			#region "IEnumerable Member"
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1572_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;
		
				// variable declarations
				private object current;
		
				public Enumerator(MappingMapToExcel_file_3.seq1572_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}
		
				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				#endregion
			}
			#endregion
		}

		#endregion

		#region "Implementation"
		private partial class seq1561_filter : System.Collections.IEnumerable
		{
			#region "IEnumerable Member"

			private partial class Enumerator : IMFEnumerator
			{
				#region "IEnumerator Member"

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter = new seq1562_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									this.current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}

					return false;
				}

				#endregion

				#region "IDisposable Member"

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
			}
			#endregion
		}

		private class seq1562_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1562_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region "IEnumerable Member"

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1562_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state;

				// variable declarations
				private object current;

				public Enumerator(MappingMapToExcel_file_3.seq1562_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				#endregion

				#region "IEnumerator Member"

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter = new seq1563_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									this.current = var2_filter.Current;
									pos++;
									return true;
								}
								break;

							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}

					return false;
				}

				#endregion

				#region "IEnumerator Member"

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				#endregion

				#region "IDisposable Member"

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
			}
			#endregion
		}

		private class seq1563_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1563_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region "IEnumerable Member"

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int pos;
				private MappingMapToExcel_file_3.seq1563_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state;

				// variable declarations
				private object current;

				public Enumerator(MappingMapToExcel_file_3.seq1563_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				#region "IEnumerator Member"

				public object Current
				{
					get { return current; }
				}

				#endregion

				#region "IEnumerator Member"

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}

								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									this.current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				#endregion

				#region "IEnumerator Member"

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position {
					get
					{
						return this.pos;
					}
				}

				#endregion

				#region "IDisposable Member"

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}

				#endregion
			}
			#endregion
		}

		#endregion "Implementation"
	}
}
