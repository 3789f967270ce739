namespace XmlToDataSet
{
	using System.Web;
	using System.Collections;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Xml.Xsl;

	/// <summary>
	/// Mapping ITR4OptionaPreformaParta_CapitalGains.mfd ==&gt; MapToExcel_file_4
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3457_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
							case 1:
							state = 2;
							
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
							
							case 2:
							state = 2;
							
							if ( !var2_filter_elements_qname.MoveNext() ) { state = 3; continue; }
							
							if ( !( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) ) )
								{ state = 2; continue; }
							
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							case 3:
							state = 0;
							
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							
							return false;
						}
					}
					return false;
				}
						
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
			}
		}
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3458_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3458_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				int state = 1;
				
				private object current;
				
				private int pos;
				
				private seq3458_seq_ closure;
				
				public Enumerator( seq3458_seq_ closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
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
							
							
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot30Percent","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3459_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3459_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq3459_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator( seq3459_filter closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
							case 1:
							state = 2;
							
							var2_filter = new seq3460_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
							
							case 2:
							state = 2;
							
							if ( !var2_filter.MoveNext() ) { state = 3; continue; }
							
							if ( !( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) ) )
								{ state = 2; continue; }
							
							current = var2_filter.Current;
							pos++;
							return true;
							
							case 3:
							state = 0;
							
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							
							return false;
						}
					}
					return false;
				}
						
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
		}
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3460_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3460_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq3460_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator( seq3460_filter closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
							case 1:
							state = 2;
							
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
							
							case 2:
							state = 2;
							
							if ( !var2_filter_elements_qname.MoveNext() ) { state = 3; continue; }
							
							if ( !( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) ) )
								{ state = 2; continue; }
							
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							case 3:
							state = 0;
							
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							
							return false;
						}
					}
					return false;
				}
						
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
			}
		}
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3461_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3461_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				int state = 1;
				
				private object current;
				
				private int pos;
				
				private seq3461_seq_ closure;
				
				public Enumerator( seq3461_seq_ closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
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
							
							
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot40Percent","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3462_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3462_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq3462_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator( seq3462_filter closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
							case 1:
							state = 2;
							
							var2_filter = new seq3463_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
							
							case 2:
							state = 2;
							
							if ( !var2_filter.MoveNext() ) { state = 3; continue; }
							
							if ( !( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) ) )
								{ state = 2; continue; }
							
							current = var2_filter.Current;
							pos++;
							return true;
							
							case 3:
							state = 0;
							
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							
							return false;
						}
					}
					return false;
				}
						
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
		}
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3463_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3463_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq3463_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator( seq3463_filter closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
							case 1:
							state = 2;
							
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
							
							case 2:
							state = 2;
							
							if ( !var2_filter_elements_qname.MoveNext() ) { state = 3; continue; }
							
							if ( !( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) ) )
								{ state = 2; continue; }
							
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							case 3:
							state = 0;
							
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							
							return false;
						}
					}
					return false;
				}
						
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
			}
		}
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3464_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3464_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				int state = 1;
				
				private object current;
				
				private int pos;
				
				private seq3464_seq_ closure;
				
				public Enumerator( seq3464_seq_ closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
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
							
							
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot50Percent","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3465_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3465_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq3465_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator( seq3465_filter closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
							case 1:
							state = 2;
							
							var2_filter = new seq3466_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
							
							case 2:
							state = 2;
							
							if ( !var2_filter.MoveNext() ) { state = 3; continue; }
							
							if ( !( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) ) )
								{ state = 2; continue; }
							
							current = var2_filter.Current;
							pos++;
							return true;
							
							case 3:
							state = 0;
							
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							
							return false;
						}
					}
					return false;
				}
						
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
		}
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3466_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3466_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq3466_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator( seq3466_filter closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
							case 1:
							state = 2;
							
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
							
							case 2:
							state = 2;
							
							if ( !var2_filter_elements_qname.MoveNext() ) { state = 3; continue; }
							
							if ( !( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) ) )
								{ state = 2; continue; }
							
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							case 3:
							state = 0;
							
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							
							return false;
						}
					}
					return false;
				}
						
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
			}
		}
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private class seq3467_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3467_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				int state = 1;
				
				private object current;
				
				private int pos;
				
				private seq3467_seq_ closure;
				
				public Enumerator( seq3467_seq_ closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public 
					bool
					MoveNext()
				{
					while ( state != 0 )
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
							
							
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot60Percent","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		
		[GeneratedCode("MapForceCodegen", "MF 2015r2")]
		private partial class seq3468_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3468_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq3468_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator( seq3468_filter closure )
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
			}
		}
	}
}
