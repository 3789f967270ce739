using System.Collections.Generic;
using System.Collections;
using Altova.Mapforce;
using Altova;
using Altova.Functions;
using System.Linq; 

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq292_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos = pos + 1;
								return true;
							}
						}
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		
		private class seq293_filter : System.Collections.IEnumerable
		{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq293_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq293_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq293_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: 
							{
								if (!var2_filter_elements_qname.MoveNext()){ state = 3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3: 
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
								return false;
						}
					}
				}
				public void Dispose() { 
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private class seq294_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq294_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq294_seq_ closure;
				public Enumerator(seq294_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 4;
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos = pos + 1;
								return true;
							}
							case 4: 
							{
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								pos = pos + 1;
								return true;
							}
						}
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		
		private class seq295_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq295_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq295_seq_ closure;
				public Enumerator(seq295_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnType", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos = pos + 1;
								return true;
							}
						}
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		
		private class seq296_filter : System.Collections.IEnumerable
		{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq296_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq296_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq296_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: 
							{
								if (!var2_filter_elements_qname.MoveNext()){ state = 3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3: 
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
								return false;
						}
					}
				}
				public void Dispose() { 
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private class seq297_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq297_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq297_seq_ closure;
				public Enumerator(seq297_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos = pos + 1;
								return true;
							}
						}
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		
		private class seq298_filter : System.Collections.IEnumerable
		{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq298_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq298_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq298_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: 
							{
								if (!var2_filter_elements_qname.MoveNext()){ state = 3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3: 
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
								return false;
						}
					}
				}
				public void Dispose() { 
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private class seq299_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq299_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq299_seq_ closure;
				public Enumerator(seq299_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 4;
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos = pos + 1;
								return true;
							}
							case 4: 
							{
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
								pos = pos + 1;
								return true;
							}
						}
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		
		private class seq300_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq300_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq300_seq_ closure;
				public Enumerator(seq300_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Place", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos = pos + 1;
								return true;
							}
						}
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		
		private class seq301_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq301_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq301_seq_ closure;
				public Enumerator(seq301_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							}
							case 2: 
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 4;
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos = pos + 1;
								return true;
							}
							case 4: 
							{
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Date", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
								pos = pos + 1;
								return true;
							}
						}
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		
		private class seq302_filter : System.Collections.IEnumerable
		{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq302_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq302_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq302_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(true)
					{
						switch(state)
						{
							case 1: 
							{
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: 
							{
								if (!var2_filter_elements_qname.MoveNext()){ state = 3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ClaimUS9090A91Flg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								break;
							}
							case 3: 
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
								return false;
						}
					}
				}
				public void Dispose() { 
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq303_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq303_seq_ closure;
			}
		}
		
	}
}
