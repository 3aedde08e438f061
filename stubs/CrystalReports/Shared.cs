// Stand-in for Crystal Reports (CrystalDecisions.Shared): report parameters (ParameterFields, ParameterField,
// ParameterDiscreteValue), ExportOptions and RequestContext as the code names them.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    /// <summary>A parameter of a report.</summary>
    public interface IParameterField
    {
        string ParameterFieldName { get; set; }
        ParameterValues CurrentValues { get; }
    }

    /// <summary>Base of the parameter values.</summary>
    public abstract class ParameterValue
    {
    }

    /// <summary>A single parameter value.</summary>
    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? "" : Value.ToString();
        }
    }

    /// <summary>The values of a parameter.</summary>
    public class ParameterValues : List<ParameterValue>
    {
    }

    /// <summary>A parameter name with its current values, handed to the viewer.</summary>
    public class ParameterField : IParameterField
    {
        private readonly ParameterValues currentValues = new ParameterValues();

        public string ParameterFieldName { get; set; }

        public ParameterValues CurrentValues
        {
            get { return currentValues; }
        }
    }

    /// <summary>The parameters handed to the viewer (CrystalReportViewer.ParameterFieldInfo).</summary>
    public class ParameterFields : List<ParameterField>
    {
    }

    /// <summary>Export settings (named by the cached report classes' toolbox attribute).</summary>
    public class ExportOptions
    {
    }

    /// <summary>The request a cached report is made for.</summary>
    public class RequestContext
    {
    }
}
