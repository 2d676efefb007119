/*
 * Two layout checks on the SplitContainerControl of the sale screens. A SplitterPosition of 620
 * set before docking must keep Panel1 at 620 when the form grows, and under font auto-scaling it
 * must grow by the form's scale factor.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>The split container of the cafe and fast sale screens, laid out as their InitializeComponent does.</summary>
    public class SplitContainerStandInTests
    {
        [Fact]
        public void APanel1OfSplitterPosition620KeepsItsSizeWhenTheFormIsMadeWider()
        {
            using (var form = new Form { ClientSize = new Size(1000, 600) })
            {
                // Set while the control has its default size, before docking fills the form.
                var split = new SplitContainerControl { Dock = DockStyle.Fill, SplitterPosition = 620 };
                form.Controls.Add(split);
                form.Show();
                // The form grows by 920 pixels after it is shown, and DoEvents lets that layout
                // run before the widths are read. All the growth must land in Panel2.
                form.ClientSize = new Size(1920, 1000);
                Application.DoEvents();

                Assert.Equal(620, split.Panel1.Width);
                Assert.Equal(1920 - 620 - split.SplitterWidth, split.Panel2.Width);
            }
        }

        [Fact]
        public void ThePositionIsScaledWithTheForm()
        {
            using (var form = new Form())
            {
                var split = new SplitContainerControl();
                // The steps follow designer order: suspend layout, set the position, then the 6x13
                // design dimensions. ResumeLayout and Show then scale the 620 by the current font
                // width divided by 6.
                form.SuspendLayout();
                split.Dock = DockStyle.Fill;
                split.SplitterPosition = 620;
                form.AutoScaleDimensions = new SizeF(6F, 13F);
                form.AutoScaleMode = AutoScaleMode.Font;
                form.ClientSize = new Size(1280, 720);
                form.Controls.Add(split);
                form.ResumeLayout(false);
                form.Show();
                Application.DoEvents();

                // For example, a current width of 7 gives 620 × 7 / 6 = 723.33, rounded to 723. At
                // exactly 6 the panel stays 620.
                Assert.Equal((int)System.Math.Round(620 * form.CurrentAutoScaleDimensions.Width / 6F), split.Panel1.Width);
            }
        }
    }
}
