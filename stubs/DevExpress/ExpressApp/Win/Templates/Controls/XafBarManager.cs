// Stand-in for DevExpress.ExpressApp.Win.Templates.Controls.XafBarManager and XafBar (DevExpress is not
// served here): the manager holds the main window's bars and items and, when its set-up ends, shows each
// bar as a tool strip in the form's dock control of that edge.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Templates.Controls
{
    public class XafBarManager : Component, ISupportInitialize
    {
        private bool initializing;
        private bool laidOut;
        private Control form;

        public XafBarManager(IContainer container)
        {
            container?.Add(this);
        }

        public BarCollection Bars { get; } = new BarCollection();

        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();

        public BarItemCollection Items { get; } = new BarItemCollection();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object Images { get; set; }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public Control Form
        {
            get { return form; }
            set { form = value; if (!initializing) LayOut(); }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            LayOut();
        }

        /// <summary>Shows every bar once, top bars in the top dock control and bottom bars in the bottom one.</summary>
        private void LayOut()
        {
            if (laidOut || form == null) return;
            laidOut = true;
            ImageList images = Images as ImageList;
            foreach (Bar bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                ToolStrip strip = bar.CreateStrip(images);
                DockStyle edge = strip.Dock;
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == edge);
                if (dock != null)
                    dock.AddStrip(strip);
                else
                    form.Controls.Add(strip);
            }
        }
    }

    public class XafBar : Bar
    {
        public Color TargetPageCategoryColor { get; set; }
    }

    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
                Add(bar);
        }
    }
}
