/*
 * Adds a custom grid view and painter to a DevExpress grid, and builds a lookup editor that
 * matches typed text to a row of its DataTable source. The grid registers an extra registrator
 * that makes "CustomGridView" the default view and pairs it with a painter that highlights the
 * view's extra filter text in each cell. The editor keeps typed text in a field until the popup
 * closes. On close it searches the table for that text and writes the matched row's value member
 * into EditValue. The Text setter and EditValueChanged feed that field, and ProcessNewValue
 * restores the previous value for unmatched input.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Accessibility;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Base;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;

namespace Zendator.LMS.UI
{
    public class CustomGridControl : DevExpress.XtraGrid.GridControl
    {
        public CustomGridControl()
        {
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);

            // Base views are registered first and the custom registrator is added beside them, so
            // CreateDefaultView can find it by name.
            collection.Add(new CustomGridInfoRegistrator());
        }

        protected override BaseView CreateDefaultView()
        {
            // Must equal CustomGridInfoRegistrator.ViewName, or no registrator matches the name.
            return this.CreateView("CustomGridView");
        }

    }

    public class CustomGridPainter : GridPainter
    {
        public CustomGridPainter(GridView view) :base(view) { }

        public virtual new CustomGridView View
        {
            get
            {
                return base.View as CustomGridView;
            }
        }

        /// <summary>
        /// The view's extra filter text is highlighted anywhere inside the cell, not only at its
        /// start.
        /// </summary>
        protected override void DrawRowCell(GridViewDrawArgs e, GridCellInfo cell)
        {
            cell.ViewInfo.MatchedStringUseContains = true;
            cell.ViewInfo.MatchedString = this.View.GetExtraFilterText;
            // The cell is marked Dirty and its appearance is updated so the match settings just
            // assigned apply to this draw.
            cell.State = GridRowCellState.Dirty;
            e.ViewInfo.UpdateCellAppearance(cell);
            base.DrawRowCell(e, cell);
        }
    }

    public class CustomGridInfoRegistrator : GridInfoRegistrator
    {
        public CustomGridInfoRegistrator()
        {
        }

        /// <summary>
        /// Any view that is not a GridView is cast to null here.
        /// </summary>
        public override BaseViewPainter CreatePainter(BaseView view)
        {
            return new CustomGridPainter(view as GridView);
        }

        public override string ViewName
        {
            get { return "CustomGridView"; }
        }

        public override BaseView CreateView(GridControl grid)
        {
            CustomGridView view = new CustomGridView();
            view.SetGridControlAccessMetod(grid);
            return view;
        }    
    }



    /// <summary>
    /// 自定义下拉框
    /// </summary>
    public class CustomStationSel : GridLookUpEdit
    {
        static CustomStationSel()
        {
            // A static constructor runs once before the first instance, so the registration
            // happens once however many editors exist.
            RepositoryItemCustomGridLookUpEdit.RegisterCustomGridLookUpEdit();
        }

        /// <summary>
        /// Backing field for DisableAddNew; when it is true, the new-value handler does nothing.
        /// </summary>
        private bool fa = false;

        [Browsable(true), Description("是否禁止新增内容")]
        public bool DisableAddNew
        {
            get { return fa; }
            set { fa = value; }
        }


        /// <summary>
        /// Text still waiting to be matched to a row; "" means nothing is pending. It is cleared
        /// after each close that had pending text.
        /// </summary>
        private string customValue = "";
        /// <summary>
        /// Previous EditValue as text, kept so an unmatched entry can be undone.
        /// </summary>
        private string val = "";
        public CustomStationSel()
        {

            Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            Properties.ImmediatePopup = true;
            Properties.ValidateOnEnterKey = true;
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            Properties.NullText = "";
            Properties.NullValuePrompt = "";
            this.ProcessNewValue += CustomGridLookUpEdit_ProcessNewValue;
            this.Closed += CustomGridLookUpEdit_Properties_Closed;
            this.EditValueChanged += CustomGridLookUpEdit_EditValueChanged;
        }

        /// <summary>
        /// Example: value member Id, pending "K12", a 车次 column. If the popup result is "" or
        /// equals row 0's Id, the code searches 车次 = 'K12', then Id, then the display member. The
        /// first matching row's Id becomes EditValue.
        /// </summary>
        private void CustomGridLookUpEdit_Properties_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            if (customValue != "")
            {
                string displayMember = this.Properties.DisplayMember;
                string valueMember = this.Properties.ValueMember;
                string datavalue = customValue;
                DataTable dt = this.Properties.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {

                    string r = this.PopupForm.ResultValue.ToString();
                    // A nonempty result that differs from the first row counts as a real choice,
                    // so no text search runs.
                    if (r != "" && r != dt.Rows[0][valueMember].ToString())
                    {
                        customValue = r;
                    }
                    else
                    {
                        // Only the first of these three columns that exists is searched. Only 所属网点
                        // falls back to a substring match.
                        DataRow[] drs = null;
                        if (dt.Columns.Contains("拼音码"))
                        {
                            // Single quotes become a full-width quote so the text cannot close the
                            // filter's string literal. Argument {0} is an unused empty string.
                            drs = dt.Select(string.Format("[拼音码] = '{1}'",
                            "", datavalue.Replace("'", "‘")));

                        }
                        else if (dt.Columns.Contains("车次"))
                        {
                            drs = dt.Select(string.Format("[车次] = '{1}'",
                            "", datavalue.Replace("'", "‘")));
                        }
                        else if (dt.Columns.Contains("所属网点"))
                        {
                            drs = dt.Select(string.Format("[所属网点] = '{1}'",
                            "", datavalue.Replace("'", "‘")));
                            if (drs == null || drs.Length == 0)
                            {
                                drs = dt.Select(string.Format("[所属网点] like '%{1}%'",
                              "", datavalue.Replace("'", "‘")));
                            }
                        }
                        else
                        {
                            drs = null;
                        }

                        // If the named column gave no rows, or none of the columns exists, the
                        // value member and then the display member are tried.
                        if (drs == null || drs.Length == 0)
                        {
                            drs = dt.Select(string.Format("{0} = '{1}'",
                            valueMember, datavalue.Replace("'", "‘")));
                            if (drs == null || drs.Length == 0)
                            {
                                drs = dt.Select(string.Format("{0} = '{1}'",
                              displayMember, datavalue.Replace("'", "‘")));
                            }
                        }

                        // DataTable.Select returns an empty array when nothing matches, so in that
                        // case EditValue is left unchanged.
                        if (drs.Length > 0)
                        {
                            this.EditValue = drs[0][valueMember].ToString();
                        }
                    }
                }
                customValue = "";
            }
            else if (this.Text == "")
            {
                // Only an emptied box clears the value; a close with nothing typed keeps the
                // selection. Unhooked so this handler does not react to the programmatic clear.
                this.EditValueChanged -= CustomGridLookUpEdit_EditValueChanged;
                this.EditValue = "";
                this.EditValueChanged += CustomGridLookUpEdit_EditValueChanged;
                customValue = "";

            }
        }

        /// <summary>
        /// Records the first non-null value as pending text. If the editor goes null while text is
        /// pending, it restores the saved value.
        /// </summary>
        private void CustomGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (customValue == "" && this.EditValue != null)
            {
                customValue = this.EditValue.ToString();
            }
            // Example: val "5", EditValue becomes null, so it is reset to "5". The re-raised event
            // then changes nothing, because EditValue is no longer null.
            if (customValue != "" && this.EditValue == null && val != "")
            {

                this.EditValue = val;

            }
        }

        /// <summary>
        /// Handles typed text that is not in the list; it is skipped in the designer.
        /// </summary>
        private void CustomGridLookUpEdit_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            if (!this.DisableAddNew && !this.DesignMode)
            {
                string displayMember = this.Properties.DisplayMember;
                string valueMember = this.Properties.ValueMember;
                string datavalue = e.DisplayValue.ToString();
                // The current value is saved first so that this handler or EditValueChanged can
                // restore it.
                if (this.EditValue != null) val = this.EditValue.ToString();
                DataTable dt = this.Properties.DataSource as DataTable;
                if (dt != null)
                {
                    // Only an exact display-member match counts.
                    var drs = dt.Select(string.Format("{0}='{1}'", displayMember, datavalue.Replace("'", "‘")));
                    if (drs == null || drs.Length == 0)
                    {
                        // Empty text is not reverted, so clearing the box stays cleared.
                        if (datavalue != "")
                        {
                            this.EditValue = val;
                        }
                    }
                }

                // Marks the entry as handled so the editor does not treat it as unprocessed.
                e.Handled = true;
            }
        }


        public override string EditorTypeName
        {
            get { return "CustomGridLookUpEdit"; }
        }

        /// <summary>
        /// The editor's settings as the custom repository item; the cast gives null for any other
        /// type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomGridLookUpEdit Properties
        {
            get
            {
                return base.Properties as RepositoryItemCustomGridLookUpEdit;
            }
        }

        /// <summary>
        /// The set value never reaches base.Text. It only becomes pending text for the next close,
        /// and "" clears EditValue at once.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                customValue = value;

                if (customValue == "")
                {
                    // Detached so the programmatic clear does not run the handler.
                    this.EditValueChanged -= CustomGridLookUpEdit_EditValueChanged;
                    this.EditValue = "";
                    this.EditValueChanged += CustomGridLookUpEdit_EditValueChanged;
                }
            }
        }
    }

}
