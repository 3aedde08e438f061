/*
 * Typed Crystal Reports class for the StationTruck1.rpt layout. FullResourceName gives the
 * manifest resource name of the embedded .rpt. The Section and Parameter accessors fetch items by
 * position, so they depend on the section and parameter order stored in that .rpt file. The five
 * parameters, rkmoney, zzmoney, xnshmoney, sjyf and WeightBulk, match the names that
 * StationTruckPrint fills in by name when it loads the same layout from disk.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// Summary description for StationTruck1.
    /// </summary>
    public class StationTruck1 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Adds nothing to the base constructor.
        /// </summary>
        public StationTruck1() : base()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "StationTruck1.rpt";
            }
            set
            {
                // Do nothing.  Overriding ResourceName was added
                // in version 9.1.5000.0 of the .NET Framework.
                // The ResourceName property is ignored
                // at load time and is used *only* to specify
                // the .rpt file associated with the class at design time.
            }
        }
        
        
        /// <summary>
        /// Always true; an assigned value is ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Namespace plus file name; if the namespace or the file is renamed, this string must
        /// change with it or the embedded layout cannot be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.StationTruck1.rpt";
            }
            set
            {
            }
        }
	
        /// <summary>
        /// Section1 to Section5 are the report sections at indexes 0 to 4, in the order the .rpt
        /// defines them.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0: the first section in the report definition.
                return this.ReportDefinition.Sections[0];
            }
        }
	
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Index 1 of the report definition's sections.
                return this.ReportDefinition.Sections[1];
            }
        }
	
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Index 2 of the report definition's sections.
                return this.ReportDefinition.Sections[2];
            }
        }
	
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Index 3 of the report definition's sections.
                return this.ReportDefinition.Sections[3];
            }
        }
	
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 4: the fifth and last section exposed here.
                return this.ReportDefinition.Sections[4];
            }
        }
	
        /// <summary>
        /// Each parameter accessor reads ParameterFields by position and casts to IParameterField,
        /// so the property name is correct only while the .rpt keeps this parameter order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_rkmoney
        {
            get
            {
                // Position 0 is expected to be rkmoney.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
	
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_zzmoney
        {
            get
            {
                // Position 1 is expected to be zzmoney.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }
	
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_xnshmoney
        {
            get
            {
                // Position 2 is expected to be xnshmoney.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }
	
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_sjyf
        {
            get
            {
                // Position 3 is expected to be sjyf.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }
	
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_WeightBulk
        {
            get
            {
                // Position 4 is expected to be WeightBulk, the text built as weight in KG and bulk
                // in M3.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }
    }
}
