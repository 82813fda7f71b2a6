/*
 * Hosts the add-in's dialogs. Each show method builds one dialog around the Word application
 * object it is given, hooks the dialog's FormClosed event to a shared handler, and shows it
 * modally. When the child closes, both it and this host are disposed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Myanmar3FontConvertionAddin
{
    public class ControlForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the most recent dialog of each kind, and each show call replaces it with a new
        /// instance.
        /// </summary>
        FontOptionForSelected fs;
        FontOptionForWhole fw;
        SearchDialog sd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ControlForm";
        }

        public ControlForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The application arrives as object and is passed unchanged to the dialog's constructor.
        /// ShowDialog blocks until the user closes the dialog.
        /// </summary>
        public void showConverterForSelectedDialog(object officeapp)
        {
            fs = new FontOptionForSelected(officeapp);
            // Subscribed before ShowDialog, so closing the dialog reaches childDialog_FormClosed
            // whatever result it returns.
            fs.FormClosed += new FormClosedEventHandler(childDialog_FormClosed);
            if (System.Windows.Forms.DialogResult.Cancel == fs.ShowDialog())
            {
                return;
            }
        }

        public void showConverterForWholeDialog(object officeapp)
        {
            fw = new FontOptionForWhole(officeapp);
            fw.FormClosed += new FormClosedEventHandler(childDialog_FormClosed);
            if (System.Windows.Forms.DialogResult.Cancel == fw.ShowDialog())
            {
                return;
            }
        }

        public void showSearchDialog(object officeapp)
        {
            sd = new SearchDialog(officeapp);
            sd.FormClosed += new FormClosedEventHandler(childDialog_FormClosed);
            if (System.Windows.Forms.DialogResult.Cancel == sd.ShowDialog())
            {
                return;
            }
        }

        // Event handler  for FormClosed Event
        private void childDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing any child dialog disposes it (a closed modal dialog is only hidden) and this
            // host, so one ControlForm serves a single dialog. Create a new one per command.
            ((Form)sender).Dispose();
            this.Dispose();
            this.Close();
        }
    }

}
