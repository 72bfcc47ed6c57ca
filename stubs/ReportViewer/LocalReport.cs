// Stand-in for Microsoft.Reporting.WinForms' LocalReport, ReportDataSource and ReportParameter.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// A report processed on this machine: its definition is an .rdlc embedded in a loaded assembly.
    /// </summary>
    public class LocalReport
    {
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        /// <summary>The manifest resource name of the .rdlc.</summary>
        public string ReportEmbeddedResource { get; set; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parameters[p.Name] = p.Value;
            }
        }

        /// <summary>
        /// Reads the definition and checks it against what was supplied: each data set of the
        /// report needs a data source of its name, each parameter set must be declared.
        /// </summary>
        internal void Check()
        {
            XDocument rdl = null;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (rdl != null || a.IsDynamic || Array.IndexOf(a.GetManifestResourceNames(), ReportEmbeddedResource) < 0) continue;
                using (Stream s = a.GetManifestResourceStream(ReportEmbeddedResource))
                {
                    rdl = XDocument.Load(s);
                }
            }
            if (rdl == null)
            {
                throw new InvalidOperationException("未指定报表“" + ReportEmbeddedResource + "”的报表定义。");
            }
            List<string> declared = new List<string>();
            foreach (XElement x in rdl.Descendants())
            {
                if (x.Name.LocalName == "ReportParameter") declared.Add((string)x.Attribute("Name"));
                if (x.Name.LocalName == "DataSet" && !DataSources.Exists(d => d.Name == (string)x.Attribute("Name")))
                {
                    throw new InvalidOperationException("尚未为数据源“" + (string)x.Attribute("Name") + "”提供数据源实例。");
                }
            }
            foreach (string name in Parameters.Keys)
            {
                if (!declared.Contains(name)) throw new InvalidOperationException("报表中没有定义参数“" + name + "”。");
            }
        }
    }

    /// <summary>A named data table handed to the report.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    /// <summary>A report parameter's name and value.</summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
