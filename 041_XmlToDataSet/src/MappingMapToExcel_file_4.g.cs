using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;
using XmlToDataSet;
#pragma warning disable 1591

namespace XmlToDataSet
{
	#region XSLT Template Support
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq2873_join : IEnumerable
		{
			public seq2873_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private System.Collections.IEnumerator var5_filter = null;
				private System.Collections.IEnumerator var7_filter = null;
				private System.Collections.IEnumerator var9_filter = null;
				private System.Collections.IEnumerator var11_filter = null;
				private System.Collections.IEnumerator var13_filter = null;
				private System.Collections.IEnumerator var15_filter = null;
				private System.Collections.IEnumerator var17_filter = null;
				private System.Collections.IEnumerator var19_filter = null;
				private System.Collections.IEnumerator var21_filter = null;
				private System.Collections.IEnumerator var23_filter = null;
				private System.Collections.IEnumerator var25_filter = null;
				private System.Collections.IEnumerator var27_filter = null;
				private System.Collections.IEnumerator var29_filter = null;
				private System.Collections.IEnumerator var31_filter = null;
				private System.Collections.IEnumerator var33_filter = null;
				private object current;
				private int pos;
				private seq2873_join closure;
				private int state = 1;
				public Enumerator(seq2873_join closure)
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
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2874_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
							case 2:
							{
								state = 4;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 7;
									break;
								}
								var5_filter = (new seq2875_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 4:
							{
								state = 4;
								if (!var5_filter.MoveNext())
								{
									state = 5;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2877_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var5_filter.Current)));
								pos++;
								return true;
							}
							case 5:
							{
								state = 7;
								MFEnumerator.Dispose(var5_filter);
								var5_filter = null;
								break;
							}
							case 7:
							{
								state = 9;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 12;
									break;
								}
								var7_filter = (new seq2878_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 9:
							{
								state = 9;
								if (!var7_filter.MoveNext())
								{
									state = 10;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2880_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var7_filter.Current)));
								pos++;
								return true;
							}
							case 10:
							{
								state = 12;
								MFEnumerator.Dispose(var7_filter);
								var7_filter = null;
								break;
							}
							case 12:
							{
								state = 14;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 17;
									break;
								}
								var9_filter = (new seq2881_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 14:
							{
								state = 14;
								if (!var9_filter.MoveNext())
								{
									state = 15;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2883_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var9_filter.Current)));
								pos++;
								return true;
							}
							case 15:
							{
								state = 17;
								MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								break;
							}
							case 17:
							{
								state = 19;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 22;
									break;
								}
								var11_filter = (new seq2884_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 19:
							{
								state = 19;
								if (!var11_filter.MoveNext())
								{
									state = 20;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2886_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var11_filter.Current)));
								pos++;
								return true;
							}
							case 20:
							{
								state = 22;
								MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								break;
							}
							case 22:
							{
								state = 24;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 27;
									break;
								}
								var13_filter = (new seq2887_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 24:
							{
								state = 24;
								if (!var13_filter.MoveNext())
								{
									state = 25;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2889_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var13_filter.Current)));
								pos++;
								return true;
							}
							case 25:
							{
								state = 27;
								MFEnumerator.Dispose(var13_filter);
								var13_filter = null;
								break;
							}
							case 27:
							{
								state = 29;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 32;
									break;
								}
								var15_filter = (new seq2890_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 29:
							{
								state = 29;
								if (!var15_filter.MoveNext())
								{
									state = 30;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2892_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var15_filter.Current)));
								pos++;
								return true;
							}
							case 30:
							{
								state = 32;
								MFEnumerator.Dispose(var15_filter);
								var15_filter = null;
								break;
							}
							case 32:
							{
								state = 34;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 37;
									break;
								}
								var17_filter = (new seq2893_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 34:
							{
								state = 34;
								if (!var17_filter.MoveNext())
								{
									state = 35;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2895_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var17_filter.Current)));
								pos++;
								return true;
							}
							case 35:
							{
								state = 37;
								MFEnumerator.Dispose(var17_filter);
								var17_filter = null;
								break;
							}
							case 37:
							{
								state = 39;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 42;
									break;
								}
								var19_filter = (new seq2896_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 39:
							{
								state = 39;
								if (!var19_filter.MoveNext())
								{
									state = 40;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2898_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var19_filter.Current)));
								pos++;
								return true;
							}
							case 40:
							{
								state = 42;
								MFEnumerator.Dispose(var19_filter);
								var19_filter = null;
								break;
							}
							case 42:
							{
								state = 44;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 47;
									break;
								}
								var21_filter = (new seq2899_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 44:
							{
								state = 44;
								if (!var21_filter.MoveNext())
								{
									state = 45;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2901_seq_(closure.var22_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var21_filter.Current)));
								pos++;
								return true;
							}
							case 45:
							{
								state = 47;
								MFEnumerator.Dispose(var21_filter);
								var21_filter = null;
								break;
							}
							case 47:
							{
								state = 49;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 52;
									break;
								}
								var23_filter = (new seq2902_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 49:
							{
								state = 49;
								if (!var23_filter.MoveNext())
								{
									state = 50;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2904_seq_(closure.var24_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var23_filter.Current)));
								pos++;
								return true;
							}
							case 50:
							{
								state = 52;
								MFEnumerator.Dispose(var23_filter);
								var23_filter = null;
								break;
							}
							case 52:
							{
								state = 54;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 57;
									break;
								}
								var25_filter = (new seq2905_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 54:
							{
								state = 54;
								if (!var25_filter.MoveNext())
								{
									state = 55;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2907_seq_(closure.var26_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var25_filter.Current)));
								pos++;
								return true;
							}
							case 55:
							{
								state = 57;
								MFEnumerator.Dispose(var25_filter);
								var25_filter = null;
								break;
							}
							case 57:
							{
								state = 59;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 62;
									break;
								}
								var27_filter = (new seq2908_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 59:
							{
								state = 59;
								if (!var27_filter.MoveNext())
								{
									state = 60;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2910_seq_(closure.var28_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var27_filter.Current)));
								pos++;
								return true;
							}
							case 60:
							{
								state = 62;
								MFEnumerator.Dispose(var27_filter);
								var27_filter = null;
								break;
							}
							case 62:
							{
								state = 64;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 67;
									break;
								}
								var29_filter = (new seq2911_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 64:
							{
								state = 64;
								if (!var29_filter.MoveNext())
								{
									state = 65;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2913_seq_(closure.var30_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var29_filter.Current)));
								pos++;
								return true;
							}
							case 65:
							{
								state = 67;
								MFEnumerator.Dispose(var29_filter);
								var29_filter = null;
								break;
							}
							case 67:
							{
								state = 69;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 72;
									break;
								}
								var31_filter = (new seq2914_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 69:
							{
								state = 69;
								if (!var31_filter.MoveNext())
								{
									state = 70;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2916_seq_(closure.var32_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var31_filter.Current)));
								pos++;
								return true;
							}
							case 70:
							{
								state = 72;
								MFEnumerator.Dispose(var31_filter);
								var31_filter = null;
								break;
							}
							case 72:
							{
								state = 74;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var33_filter = (new seq2917_filter(closure.var4_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 74:
							{
								state = 74;
								if (!var33_filter.MoveNext())
								{
									state = 75;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2919_seq_(closure.var34_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) (var33_filter.Current)));
								pos++;
								return true;
							}
							case 75:
							{
								state = 0;
								MFEnumerator.Dispose(var33_filter);
								var33_filter = null;
								return false;
							}
							default:
							return false;
						}
					}
					return false;
				}
				public void Dispose() 
				{
					MFEnumerator.Dispose(var5_filter);
					var5_filter = null;
					MFEnumerator.Dispose(var7_filter);
					var7_filter = null;
					MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
					MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					MFEnumerator.Dispose(var19_filter);
					var19_filter = null;
					MFEnumerator.Dispose(var21_filter);
					var21_filter = null;
					MFEnumerator.Dispose(var23_filter);
					var23_filter = null;
					MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
				}
			}
		}
		private class seq2874_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2874_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2874_seq_ closure;
				private int state = 1;
				public Enumerator(seq2874_seq_ closure)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(new decimal(60)));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		private class seq2875_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2875_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private System.Collections.IEnumerator var2_filter = null;
				private object current;
				private int pos;
				private seq2875_filter closure;
				private int state = 1;
				public Enumerator(seq2875_filter closure)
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
						switch (state)
						{
							case 1:
							{
								state = 2;
								var2_filter = (new seq2876_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) (var2_filter.Current))))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
							default:
							return false;
						}
					}
					return false;
				}
				public void Dispose() 
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private class seq2876_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2876_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private object current;
				private int pos;
				private seq2876_filter closure;
				private int state = 1;
				public Enumerator(seq2876_filter closure)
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
						switch (state)
						{
							case 1:
							{
								state = 2;
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								break;
							}
							case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) (var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							default:
							return false;
						}
					}
					return false;
				}
				public void Dispose() 
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private class seq2877_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2877_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2877_seq_ closure;
				private int state = 1;
				public Enumerator(seq2877_seq_ closure)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		#endregion // XSLT Template Support
	};
}
#pragma warning restore 1591
