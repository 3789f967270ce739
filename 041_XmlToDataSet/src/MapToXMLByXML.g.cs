using System.Collections.Generic;
using System.Collections;
using Dalnezo.Mapforce;
using Dalnezo;
using Dalnezo.Functions;
using System.Linq; 

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Dalnezo.TraceProvider
	{
		private partial class seq292_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								current = Dalnezo.CoreTypes.NodeToString((Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								var2_filter_elements_qname = Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: 
							{
								if (!var2_filter_elements_qname.MoveNext()){ state = 3; break;}
								if (Dalnezo.Functions.Core.Exists(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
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
								Dalnezo.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
								return false;
						}
					}
				}
				public void Dispose() { 
					Dalnezo.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private class seq294_seq_ : System.Collections.IEnumerable
		{
			
			private Dalnezo.Mapforce.IMFNode var1_create_attribute_qname;
			private Dalnezo.Types.QName var2_create_qname;
			private Dalnezo.Mapforce.IMFNode var3_current;
			public seq294_seq_(Dalnezo.Mapforce.IMFNode var1_create_attribute_qname, Dalnezo.Types.QName var2_create_qname, Dalnezo.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								current = Dalnezo.Functions.Core.CreateAttribute(closure.var2_create_qname, Dalnezo.Functions.Core.Box("n"));
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 4;
								current = Dalnezo.Functions.Core.CreateAttribute(Dalnezo.Functions.Core.CreateQName("f", ""), Dalnezo.Functions.Core.Box("d"));
								pos = pos + 1;
								return true;
							}
							case 4: 
							{
								state = 0;
								current = Dalnezo.CoreTypes.DoubleToString(Dalnezo.Functions.Xlsx.DateToXLSX(Dalnezo.CoreTypes.ParseDate(Dalnezo.CoreTypes.NodeToString((Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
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
			
			private Dalnezo.Mapforce.IMFNode var1_create_attribute_qname;
			private Dalnezo.Mapforce.IMFNode var2_create_attribute_qname;
			private Dalnezo.Mapforce.IMFNode var3_current;
			public seq295_seq_(Dalnezo.Mapforce.IMFNode var1_create_attribute_qname, Dalnezo.Mapforce.IMFNode var2_create_attribute_qname, Dalnezo.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								current = Dalnezo.CoreTypes.NodeToString((Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ReturnType", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								var2_filter_elements_qname = Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: 
							{
								if (!var2_filter_elements_qname.MoveNext()){ state = 3; break;}
								if (Dalnezo.Functions.Core.Exists(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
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
								Dalnezo.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
								return false;
						}
					}
				}
				public void Dispose() { 
					Dalnezo.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private class seq297_seq_ : System.Collections.IEnumerable
		{
			
			private Dalnezo.Mapforce.IMFNode var1_create_attribute_qname;
			private Dalnezo.Mapforce.IMFNode var2_create_attribute_qname;
			private Dalnezo.Mapforce.IMFNode var3_current;
			public seq297_seq_(Dalnezo.Mapforce.IMFNode var1_create_attribute_qname, Dalnezo.Mapforce.IMFNode var2_create_attribute_qname, Dalnezo.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								current = Dalnezo.CoreTypes.NodeToString((Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								var2_filter_elements_qname = Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: 
							{
								if (!var2_filter_elements_qname.MoveNext()){ state = 3; break;}
								if (Dalnezo.Functions.Core.Exists(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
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
								Dalnezo.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
								return false;
						}
					}
				}
				public void Dispose() { 
					Dalnezo.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private class seq299_seq_ : System.Collections.IEnumerable
		{
			
			private Dalnezo.Mapforce.IMFNode var1_create_attribute_qname;
			private Dalnezo.Types.QName var2_create_qname;
			private Dalnezo.Mapforce.IMFNode var3_current;
			public seq299_seq_(Dalnezo.Mapforce.IMFNode var1_create_attribute_qname, Dalnezo.Types.QName var2_create_qname, Dalnezo.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								current = Dalnezo.Functions.Core.CreateAttribute(closure.var2_create_qname, Dalnezo.Functions.Core.Box("n"));
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 4;
								current = Dalnezo.Functions.Core.CreateAttribute(Dalnezo.Functions.Core.CreateQName("f", ""), Dalnezo.Functions.Core.Box("d"));
								pos = pos + 1;
								return true;
							}
							case 4: 
							{
								state = 0;
								current = Dalnezo.CoreTypes.DoubleToString(Dalnezo.Functions.Xlsx.DateToXLSX(Dalnezo.CoreTypes.ParseDate(Dalnezo.CoreTypes.NodeToString((Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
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
			
			private Dalnezo.Mapforce.IMFNode var1_create_attribute_qname;
			private Dalnezo.Mapforce.IMFNode var2_create_attribute_qname;
			private Dalnezo.Mapforce.IMFNode var3_current;
			public seq300_seq_(Dalnezo.Mapforce.IMFNode var1_create_attribute_qname, Dalnezo.Mapforce.IMFNode var2_create_attribute_qname, Dalnezo.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								current = Dalnezo.CoreTypes.NodeToString((Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("Place", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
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
			
			private Dalnezo.Mapforce.IMFNode var1_create_attribute_qname;
			private Dalnezo.Types.QName var2_create_qname;
			private Dalnezo.Mapforce.IMFNode var3_current;
			public seq301_seq_(Dalnezo.Mapforce.IMFNode var1_create_attribute_qname, Dalnezo.Types.QName var2_create_qname, Dalnezo.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								current = Dalnezo.Functions.Core.CreateAttribute(closure.var2_create_qname, Dalnezo.Functions.Core.Box("n"));
								pos = pos + 1;
								return true;
							}
							case 3: 
							{
								state = 4;
								current = Dalnezo.Functions.Core.CreateAttribute(Dalnezo.Functions.Core.CreateQName("f", ""), Dalnezo.Functions.Core.Box("d"));
								pos = pos + 1;
								return true;
							}
							case 4: 
							{
								state = 0;
								current = Dalnezo.CoreTypes.DoubleToString(Dalnezo.Functions.Xlsx.DateToXLSX(Dalnezo.CoreTypes.ParseDate(Dalnezo.CoreTypes.NodeToString((Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("Date", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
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
			private class Enumerator: Dalnezo.Mapforce.IMFEnumerator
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
								var2_filter_elements_qname = Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: 
							{
								if (!var2_filter_elements_qname.MoveNext()){ state = 3; break;}
								if (Dalnezo.Functions.Core.Exists(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("ClaimUS9090A91Flg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)Dalnezo.Functions.Core.First(Dalnezo.Functions.Core.FilterElements(Dalnezo.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Dalnezo.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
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
								Dalnezo.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
								return false;
						}
					}
				}
				public void Dispose() { 
					Dalnezo.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq303_seq_ : System.Collections.IEnumerable
		{
			
			private Dalnezo.Mapforce.IMFNode var1_create_attribute_qname;
			private Dalnezo.Mapforce.IMFNode var2_create_attribute_qname;
			private Dalnezo.Mapforce.IMFNode var3_current;
			public seq303_seq_(Dalnezo.Mapforce.IMFNode var1_create_attribute_qname, Dalnezo.Mapforce.IMFNode var2_create_attribute_qname, Dalnezo.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator: Dalnezo.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq303_seq_ closure;
			}
		}
		
	}
}
