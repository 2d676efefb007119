/*
 * Shows a read-only grid as a pick list and hands the chosen row back through two static strings.
 * Load clears both strings and sets up the column filters. Enter or a double-click copies the
 * first two cells of the focused row into the strings and closes the form, while Escape closes it
 * with the strings still empty. Ctrl+P renders the grid through the printable link into a
 * landscape print preview. Because the results are static, a caller reads them after the form
 * closes, and each new load wipes the previous pick.
 */
namespace JaldeZa
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FrmBrowseGoods : XtraForm
    {
        private PrintableComponentLink printableComponentLink1;
        private PrintingSystem printingSystem1;
        /// <summary>
        /// Trimmed text of column 0 of the picked row; strReturn1 holds column 1. Both stay empty
        /// when the form closes without a pick.
        /// </summary>
        public static string strReturn;
        public static string strReturn1;
        public GridControl grd_Look;
        private GridView Look_View;
        private IContainer components = null;
        public FrmBrowseGoods()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid has focus. Any
        /// exception is swallowed, such as Enter with no focused row making ToString run on null,
        /// so the form simply stays open.
        /// </summary>
        private void FrmBrowse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        base.Close();
                        break;
                    case Keys.Return:
                        strReturn = this.Look_View.GetRowCellValue(this.Look_View.FocusedRowHandle, this.Look_View.Columns[0]).ToString().Trim();
                        strReturn1 = this.Look_View.GetRowCellValue(this.Look_View.FocusedRowHandle, this.Look_View.Columns[1]).ToString().Trim();
                        base.Close();
                        break;
                }
                if (e.Control && (e.KeyCode == Keys.P))
                {
                    // The page is set up again on each press before the document is rebuilt from
                    // the grid's current contents and previewed.
                    this.printableComponentLink1.Landscape = true;
                    this.printableComponentLink1.Margins.Left = 50;
                    this.printableComponentLink1.Margins.Right = 50;
                    this.printableComponentLink1.Margins.Bottom = 80;
                    this.printableComponentLink1.Margins.Top = 80;
                    this.printableComponentLink1.CreateDocument();
                    this.printableComponentLink1.ShowPreview();
                }
            }
            catch (Exception)
            {
            }
        }

        private void FrmBrowse_Load(object sender, EventArgs e)
        {
            this.Text = " Ấn Ctrl + P để in danh mục";
            // Columns 0 and 1 are indexed directly, so the grid must already have at least two
            // columns by the time the form loads.
            this.Look_View.OptionsBehavior.Editable = false;
            this.Look_View.BestFitColumns();
            this.Look_View.Columns[0].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.Look_View.Columns[1].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            strReturn = string.Empty;
            strReturn1 = string.Empty;
        }

        private void grd_Look_DoubleClick(object sender, EventArgs e)
        {
            // A null in column 0 means no data row is focused, so the click is ignored and the
            // form stays open.
            if (this.Look_View.GetRowCellValue(this.Look_View.FocusedRowHandle, this.Look_View.Columns[0]) != null)
            {
                strReturn = this.Look_View.GetRowCellValue(this.Look_View.FocusedRowHandle, this.Look_View.Columns[0]).ToString().Trim();
                strReturn1 = this.Look_View.GetRowCellValue(this.Look_View.FocusedRowHandle, this.Look_View.Columns[1]).ToString().Trim();
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The print link is bound to grd_Look, which is what Ctrl+P previews, and KeyPreview sends
        /// keystrokes to FrmBrowse_KeyDown before the grid sees them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBrowseGoods));
            this.grd_Look = new GridControl();
            this.Look_View = new GridView();
            this.printingSystem1 = new PrintingSystem(this.components);
            this.printableComponentLink1 = new PrintableComponentLink(this.components);
            ((ISupportInitialize)this.grd_Look).BeginInit();
            ((ISupportInitialize)this.Look_View).BeginInit();
            ((ISupportInitialize)this.printingSystem1).BeginInit();
            base.SuspendLayout();
            this.grd_Look.Dock = DockStyle.Fill;
            this.grd_Look.Location = new System.Drawing.Point(0, 0);
            this.grd_Look.MainView = this.Look_View;
            this.grd_Look.Name = "grd_Look";
            this.grd_Look.Size = new System.Drawing.Size(0x28e, 0x1b7);
            this.grd_Look.TabIndex = 0;
            this.grd_Look.ViewCollection.AddRange(new BaseView[] { this.Look_View });
            this.grd_Look.DoubleClick += new EventHandler(this.grd_Look_DoubleClick);
            this.Look_View.GridControl = this.grd_Look;
            this.Look_View.Name = "Look_View";
            this.Look_View.OptionsFind.AlwaysVisible = true;
            this.Look_View.OptionsView.ShowAutoFilterRow = true;
            this.Look_View.OptionsView.ShowGroupPanel = false;
            this.printingSystem1.Links.AddRange(new object[] { this.printableComponentLink1 });
            this.printableComponentLink1.Component = this.grd_Look;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x28e, 0x1b7);
            base.Controls.Add(this.grd_Look);
            base.KeyPreview = true;
            base.Name = "FrmBrowseGoods";
            this.Text = "FrmBrowse";
            this.Load += new EventHandler(this.FrmBrowse_Load);
            this.KeyDown += new KeyEventHandler(this.FrmBrowse_KeyDown);
            ((ISupportInitialize)this.grd_Look).EndInit();
            ((ISupportInitialize)this.Look_View).EndInit();
            ((ISupportInitialize)this.printingSystem1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
