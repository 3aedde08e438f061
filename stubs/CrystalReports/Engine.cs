// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): ReportDocument / ReportClass keep the
// report file name and the data set handed to them; the .rpt layout itself is not read (the viewer shows the data).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports
{
    internal static class NamespaceMarker
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A report: its file and its data.</summary>
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition = new DataDefinition();

        /// <summary>The report file given to Load.</summary>
        public string FileName { get; private set; }

        /// <summary>The data handed to SetDataSource.</summary>
        public DataSet DataSource { get; private set; }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        /// <summary>Names the report file (the layout is not read by the stand-in).</summary>
        public virtual void Load(string filename)
        {
            FileName = filename;
        }

        /// <summary>Lets go of the loaded report (the stand-in holds nothing beyond its data).</summary>
        public virtual void Close()
        {
            DataSource = null;
        }

        public virtual void SetDataSource(DataTable dataTable)
        {
            DataSet ds = new DataSet();
            // A table can belong to one data set only.
            ds.Tables.Add(dataTable.DataSet == null ? dataTable : dataTable.Copy());
            DataSource = ds;
        }

        public virtual void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    /// <summary>Base of the report classes generated for an embedded .rpt.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    /// <summary>The sections of a report.</summary>
    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    public class Sections : List<Section>
    {
    }

    public class Section
    {
        public string Name { get; set; }
    }

    /// <summary>The parameter definitions of a report.</summary>
    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

        public ParameterFieldDefinitions ParameterFields
        {
            get { return parameterFields; }
        }
    }

    public class ParameterFieldDefinitions : List<ParameterFieldDefinition>
    {
    }

    public class ParameterFieldDefinition : ParameterField
    {
    }
}
