/*
 * Builds a fixed-size About dialog centred on its parent. Its icon, caption and text come from
 * AboutInfo and the assembly version, and Enter or OK closes it with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GPSPlayer
{
    public class AboutForm : Form
    {
        private Label labelProduct;
        private Button buttonOK;

        private void InitializeComponent()
        {
            this.labelProduct = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            this.labelProduct.Location = new Point(20, 20);
            this.labelProduct.Size = new Size(260, 50);
            this.labelProduct.Name = "labelProduct";
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(105, 80);
            this.buttonOK.Size = new Size(90, 28);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new Size(300, 125);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        public AboutForm()
        {
            this.InitializeComponent();
            this.Icon = App.AppResources.AboutInfo.GetIcon();
            this.Text = "About " + App.AppResources.AboutInfo.GetProductName();
            this.labelProduct.Text = App.AppResources.AboutInfo.GetProductName() + "\nVersion " + typeof(AboutForm).Assembly.GetName().Version;
        }
    }
}
