/// <summary>
///&lt;B&gt;Source component(s):&lt;/B&gt;&lt;br&gt;&lt;br&gt;&lt;ul&gt;&lt;li&gt;&lt;i&gt;ITR4_Sample XML (1).xml&lt;/i&gt;&lt;/li&gt;&lt;/ul&gt;&lt;br&gt;&lt;B&gt;Target component(s):&lt;/B&gt;&lt;br&gt;&lt;br&gt;&lt;ul&gt;&lt;li&gt;&lt;i&gt;file 4.xlsx&lt;/i&gt;&lt;/li&gt;&lt;/ul&gt;&lt;p&gt;The code contains the following partial classes.&lt;/p&gt;&lt;ul&gt;&lt;li&gt;
///&lt;code&gt;XmlToDataSet.MappingMapToExcel_file_4&lt;/code&gt;
///&lt;/li&gt;&lt;/ul&gt;
/// </summary>
namespace XmlToDataSet {}
