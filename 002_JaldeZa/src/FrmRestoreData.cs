/*
 * Restores the application's data file from a file the user picks. The button on the path box
 * opens a file dialog, and its choice fills the box. The restore button asks for confirmation,
 * copies the current Data\MellaVex.sdf into a backup folder under the startup path, then copies
 * the chosen file over the data file. A failed backup stops the restore before the data file is
 * touched, and a failed restore leaves the form open for another path.
 */
namespace JaldeZa
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using JaldeZa.Properties;

    public class FrmRestoreData : XtraForm
    {
        private ButtonEdit buttonEdit1;
        private SimpleButton btn_Exit;
        private SimpleButton btn_Save;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        internal GroupBox groupBox1;
        internal GroupBox groupBox2;
        internal LabelControl labelControl1;
        internal LabelControl labelControl2;
        internal LabelControl labelControl3;
        internal LabelControl labelControl6;
        private IContainer components = null;
        public FrmRestoreData()
        {
            this.InitializeComponent();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Any answer other than 1 from the confirmation box cancels without touching any file.
            if (cSystemLib.NewMsgBox("Bạn có chắc chắn muốn khổi phục dữ liệu không", 2) != 1)
            {
                return;
            }
            string dataFileName = "MellaVex.sdf";
            string backupFolder = Application.StartupPath + @"\backup";
            // The backup folder is created on demand so that even the first restore can save a
            // copy.
            if (!Directory.Exists(backupFolder))
            {
                Directory.CreateDirectory(backupFolder);
            }
            string dataFolder = Application.StartupPath + @"\Data\";
            string currentFile = Path.Combine(dataFolder, dataFileName);
            string backupFile = Path.Combine(backupFolder, dataFileName);
            // dataFolder ends in a backslash, so this path is the same as currentFile. When there
            // is no current data file, nothing is backed up and the restore goes ahead.
            if (File.Exists(dataFolder + dataFileName))
            {
                try
                {
                    // Overwrite is on, so the backup folder only ever holds the copy made by the
                    // latest restore.
                    File.Copy(currentFile, backupFile, true);
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("Không backup được dữ liệu");
                    return;
                }
            }
            try
            {
                string text = this.buttonEdit1.Text.Trim();
                string sourceFileName = text.Substring(text.LastIndexOf(@"\") + 2);
                string path = Path.Combine(text, sourceFileName);
                string destFileName = Path.Combine(dataFolder, dataFileName);
                // Copies from the full path typed or picked in buttonEdit1 and overwrites the live
                // data file; an empty or missing path throws and ends in the catch below.
                File.Copy(text, destFileName, true);
                XtraMessageBox.Show("Khôi phục dữ liệu thành công");
                base.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Không backup được dữ liệu, chọn lại đường dẫn");
            }
        }

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog's result is not read here; the chosen path reaches buttonEdit1 through
            // openFileDialog1_FileOk.
            this.openFileDialog1.InitialDirectory = Application.StartupPath;
            this.openFileDialog1.Title = "Chọn File cần khôi phục";
            this.openFileDialog1.Filter = "Data Files|*";
            this.openFileDialog1.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonEdit1 = new ButtonEdit();
            this.labelControl6 = new LabelControl();
            this.groupBox1 = new GroupBox();
            this.btn_Exit = new SimpleButton();
            this.btn_Save = new SimpleButton();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.groupBox2 = new GroupBox();
            ((ISupportInitialize)this.buttonEdit1.Properties).BeginInit();
            base.SuspendLayout();
            this.buttonEdit1.Location = new Point(120, 0x4b);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.buttonEdit1.Size = new Size(0x131, 20);
            this.buttonEdit1.TabIndex = 0;
            this.buttonEdit1.ButtonClick += new ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.labelControl6.Appearance.Font = new Font("Tahoma", 8.25f);
            this.labelControl6.Location = new Point(3, 0x4e);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x5f, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Chọn file dữ liệu cũ:";
            this.groupBox1.Anchor = AnchorStyles.Bottom;
            this.groupBox1.Location = new Point(-163, 0x86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x2fa, 5);
            this.groupBox1.TabIndex = 440;
            this.groupBox1.TabStop = false;
            this.btn_Exit.Anchor = AnchorStyles.Bottom;
            this.btn_Exit.DialogResult = DialogResult.Cancel;
            this.btn_Exit.Image = Resources.shutdown;
            this.btn_Exit.Location = new Point(350, 0x91);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(0x4b, 0x17);
            this.btn_Exit.TabIndex = 0x1ba;
            this.btn_Exit.Text = "&Thoát";
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            this.btn_Save.Anchor = AnchorStyles.Bottom;
            this.btn_Save.Image = Resources.edit_row;
            this.btn_Save.Location = new Point(0x10d, 0x91);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(0x4b, 0x17);
            this.btn_Save.TabIndex = 0x1b9;
            this.btn_Save.Text = "&Khôi phục";
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            this.openFileDialog1.FileOk += new CancelEventHandler(this.openFileDialog1_FileOk);
            this.saveFileDialog1.FileOk += new CancelEventHandler(this.saveFileDialog1_FileOk);
            this.labelControl3.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Italic | FontStyle.Bold);
            this.labelControl3.Location = new Point(7, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x24, 13);
            this.labelControl3.TabIndex = 0x1c0;
            this.labelControl3.Text = "Lưu ý:";
            this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Italic | FontStyle.Bold);
            this.labelControl2.Location = new Point(0x2d, 0x1f);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0xcf, 13);
            this.labelControl2.TabIndex = 0x1bf;
            this.labelControl2.Text = "để phòng trừ nếu có vấn đề gì xảy ra";
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Italic | FontStyle.Bold);
            this.labelControl1.Location = new Point(0x2d, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x14c, 13);
            this.labelControl1.TabIndex = 0x1be;
            this.labelControl1.Text = "Trước khi khôi phục bạn nên backup 1 bản dữ liệu mới nhất";
            this.groupBox2.Anchor = AnchorStyles.Bottom;
            this.groupBox2.Location = new Point(-163, 0x37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x2fa, 5);
            this.groupBox2.TabIndex = 0x1c1;
            this.groupBox2.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1b5, 180);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.btn_Exit);
            base.Controls.Add(this.btn_Save);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.buttonEdit1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.KeyPreview = true;
            base.Name = "FrmRestoreData";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KHÔI PHỤC DỮ LIỆU CŨ";
            ((ISupportInitialize)this.buttonEdit1.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // FileOk fires only when the user accepts a file, so cancelling the dialog leaves the
            // current path untouched.
            string fileName = this.openFileDialog1.FileName.ToString();
            this.buttonEdit1.Text = fileName.Trim();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = this.saveFileDialog1.FileName.ToString();
            this.buttonEdit1.Text = fileName.Trim();
        }

        private void txtToDate_EditValueChanged(object sender, EventArgs e)
        {
        }
    }
}
