/*
 * A fixed-size settings dialog for the picture folder and the UI language. On load it shows
 * SettingConfig.instance.PicPath, creates that folder if it is missing, and preselects the
 * language of the current UI culture. Each image button swaps to its pressed image on MouseDown,
 * then switches back on MouseUp, where it also does its work. OK writes both settings back to
 * SettingConfig.instance and closes, but only when the typed folder exists; Cancel closes without
 * writing. GetLanguage and GetCultureName translate between culture names and the display strings
 * in the combo box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing;
using AxWMPLib;
using WMPLib;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing.Text;
using System.Threading;
using System.Globalization;
using Gecko;

namespace GPSPlayer
{
    public class SettingForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelPic;
        private System.Windows.Forms.TextBox textBoxPic;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.ComboBox comboBoxLanguage;

        /// <summary>
        /// Standard designer disposal: components is disposed only on explicit disposal, before the
        /// base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.labelPic = new System.Windows.Forms.Label();
            this.textBoxPic = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelPic
            // 
            resources.ApplyResources(this.labelPic, "labelPic");
            this.labelPic.BackColor = System.Drawing.Color.Transparent;
            this.labelPic.ForeColor = System.Drawing.Color.White;
            this.labelPic.Name = "labelPic";
            // 
            // textBoxPic
            // 
            resources.ApplyResources(this.textBoxPic, "textBoxPic");
            this.textBoxPic.Name = "textBoxPic";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.BackColor = System.Drawing.Color.Transparent;
            this.buttonBrowse.BackgroundImage = global::GPSPlayer.Properties.Resources.BrowseIcon();
            resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
            this.buttonBrowse.FlatAppearance.BorderSize = 0;
            this.buttonBrowse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonBrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonBrowse.ForeColor = System.Drawing.Color.White;
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.UseVisualStyleBackColor = false;
            this.buttonBrowse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonBrowse_MouseDown);
            this.buttonBrowse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonBrowse_MouseUp);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.BackgroundImage = global::GPSPlayer.Properties.Resources.OkImage();
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.FlatAppearance.BorderSize = 0;
            this.buttonOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseDown);
            this.buttonOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseUp);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.BackgroundImage = global::GPSPlayer.Properties.Resources.OkImage();
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCancel_MouseDown);
            this.buttonCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonCancel_MouseUp);
            // 
            // labelLanguage
            // 
            resources.ApplyResources(this.labelLanguage, "label1");
            this.labelLanguage.BackColor = System.Drawing.Color.Transparent;
            this.labelLanguage.ForeColor = System.Drawing.Color.White;
            this.labelLanguage.Name = "label1";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxLanguage, "comboBoxLanguage");
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Items.AddRange(new object[] {
            resources.GetString("comboBoxLanguage.Items"),
            resources.GetString("comboBoxLanguage.Items1"),
            resources.GetString("comboBoxLanguage.Items2"),
            resources.GetString("comboBoxLanguage.Items3"),
            resources.GetString("comboBoxLanguage.Items4"),
            resources.GetString("comboBoxLanguage.Items5"),
            resources.GetString("comboBoxLanguage.Items6"),
            resources.GetString("comboBoxLanguage.Items7"),
            resources.GetString("comboBoxLanguage.Items8"),
            resources.GetString("comboBoxLanguage.Items9"),
            resources.GetString("comboBoxLanguage.Items10")});
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Sorted = true;
            // 
            // SettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxPic);
            this.Controls.Add(this.labelPic);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public SettingForm()
        {
            this.InitializeComponent();
            this.Icon = App.AppResources.AboutInfo.GetIcon();
        }

        private void SettingForm_Load(System.Object sender, System.EventArgs e)
        {
            string sPicPath = SettingConfig.instance.PicPath;
            
            textBoxPic.Text = sPicPath;
            if (Directory.Exists(sPicPath) == false)
            {
                // Missing folders are created at load, so an unchanged path passes the existence
                // check in OnOK.
                Directory.CreateDirectory(sPicPath);
            }
            PrivateFontCollection pf = new PrivateFontCollection();
            // The font file is read from the application's startup folder, and the combo box uses
            // the first family loaded from it.
            pf.AddFontFile(Path.GetFullPath(Application.StartupPath + "\\Malgun_Gothic.ttf"));
            // Made by the family's name: Mono's libgdiplus cannot measure a font made from a
            // private collection's family (FontFamilyNotFound), so setting it would throw.
            comboBoxLanguage.Font = new Font(pf.Families[0].Name, 15.75f, FontStyle.Regular);

            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // Walk up to the neutral parent so a specific culture matches a key in GetLanguage,
            // e.g. "de-DE" becomes "de" and "pt-BR" becomes "pt". The walk stops at the invariant
            // culture, its own parent, which GetLanguage shows as English.
            while (culture.IsNeutralCulture == false && !culture.Equals(CultureInfo.InvariantCulture))
            {
                culture = culture.Parent;
            }
            // Setting Text selects the matching item, so the string returned here must equal one
            // of the combo items; any culture without a case falls to English.
            comboBoxLanguage.Text = GetLanguage(culture.Name);
        }

        private void buttonBrowse_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            buttonBrowse.BackgroundImage = global::GPSPlayer.Properties.Resources.BrowseSelectedIcon();
        }

        private void buttonBrowse_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            buttonBrowse.BackgroundImage = global::GPSPlayer.Properties.Resources.BrowseIcon();
            // The dialog opens at the current text box path, cancelling it leaves the text
            // unchanged, and Dispose runs in both cases.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = textBoxPic.Text;
            
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textBoxPic.Text = dlg.SelectedPath;
            }
            dlg.Dispose();
        }

        private void buttonOK_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.buttonOK.BackgroundImage = global::GPSPlayer.Properties.Resources.OkSelectedImage();
        }

        private void buttonOK_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            buttonOK.BackgroundImage = global::GPSPlayer.Properties.Resources.OkImage();
            // The action runs on MouseUp after the normal image is restored, so the button looks
            // released even if the form closes.
            OnOK();
        }

        private void buttonCancel_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.buttonCancel.BackgroundImage = global::GPSPlayer.Properties.Resources.OkSelectedImage();
        }

        private void buttonCancel_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.buttonCancel.BackgroundImage = global::GPSPlayer.Properties.Resources.OkImage();
            OnCancel();
        }

        private void OnOK()
        {
            // A missing folder only shows a warning and keeps the dialog open; nothing is saved,
            // the language included.
            if (Directory.Exists(textBoxPic.Text) == false)
            {
                MessageBox.Show(ResourceStrings.Strings.PathNotExistText(), ResourceStrings.Strings.HintText(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                SettingConfig.instance.PicPath = textBoxPic.Text;
                // The display string is turned back into a culture name, and any string without a
                // case saves "en".
                SettingConfig.instance.Language = GetCultureName(comboBoxLanguage.Text);
                this.Close();
            }
        }

        private void OnCancel()
        {
            this.Close();
        }

        /// <summary>
        /// Maps a neutral culture name to the display string used in the combo box, e.g. "de" to
        /// "Deutsch", and unknown names give English. It must stay the inverse of GetCultureName,
        /// and each string must match a combo item exactly.
        /// </summary>
        private string GetLanguage(string name)
        {
            switch (name)
            {
                case "en":
                    return "English";
                case "zh-CHS":
                    return "简体中文";
                case "de":
                    return "Deutsch";
                case "ko":
                    return "한국어";
                case "ja":
                    return "日本語";
                case "it":
                    return "Italiano";
                case "pt":
                    return "Português";
                case "es":
                    return "Español";
                case "fr":
                    return "Français";
                case "ru":
                    return "Pусский";
                case "pl":
                    return "Polski";
                default:
                    return "English";
            }
        }

        /// <summary>
        /// Inverse of GetLanguage; because comboBoxLanguage is sorted, matching is by text and
        /// never by index.
        /// </summary>
        private string GetCultureName(string name)
        {
            switch (name)
            {
                case "English":
                    return "en";
                case "简体中文":
                    return "zh-CHS";
                case "Deutsch":
                    return "de";
                case "한국어":
                    return "ko";
                case "日本語":
                    return "ja";
                case "Italiano":
                    return "it";
                case "Português":
                    return "pt";
                case "Español":
                    return "es";
                case "Français":
                    return "fr";
                case "Pусский":
                    return "ru";
                case "Polski":
                    return "pl";
                default:
                    return "en";
            }
        }
    }
}
