/*
 * A find-and-replace dialog for Burmese text in Word. Typing in either box enables the buttons
 * that depend on it. The click handlers check that the boxes are not empty before passing the Word
 * application and the strings to SearchInWord. SearchInWord does the searching and remembers
 * between calls whether a match is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word ;

namespace Myanmar3FontConvertionAddin
{
    public class SearchDialog : System.Windows.Forms.Form
    {

        private System.Windows.Forms.TextBox findTxt;
        private System.Windows.Forms.Button findBut;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox replaceTxt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button replaceBut;
        private System.Windows.Forms.Button replaceAllBut;
        /// <summary>
        /// Held as object, and the handlers act only when it is a Word Application; otherwise a
        /// click does nothing.
        /// </summary>
        private object officeApp;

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
            this.findTxt = new System.Windows.Forms.TextBox();
            this.findBut = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.replaceTxt = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.replaceBut = new System.Windows.Forms.Button();
            this.replaceAllBut = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // findTxt
            //
            this.findTxt.Font = new System.Drawing.Font("Myanmar3", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findTxt.Location = new System.Drawing.Point(23, 21);
            this.findTxt.Name = "findTxt";
            this.findTxt.Size = new System.Drawing.Size(274, 25);
            this.findTxt.TabIndex = 1;
            this.findTxt.TextChanged += new System.EventHandler(this.findTxt_TextChanged);
            //
            // findBut
            //
            this.findBut.Enabled = false;
            this.findBut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBut.Location = new System.Drawing.Point(211, 42);
            this.findBut.Name = "findBut";
            this.findBut.Size = new System.Drawing.Size(75, 23);
            this.findBut.TabIndex = 2;
            this.findBut.Text = "Find Next";
            this.findBut.UseVisualStyleBackColor = true;
            this.findBut.Click += new System.EventHandler(this.findBtn_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.findBut);
            this.groupBox1.Font = new System.Drawing.Font("Myanmar3", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(11, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 69);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Find What:";
            //
            // replaceTxt
            //
            this.replaceTxt.Font = new System.Drawing.Font("Myanmar3", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.replaceTxt.Location = new System.Drawing.Point(23, 92);
            this.replaceTxt.Name = "replaceTxt";
            this.replaceTxt.Size = new System.Drawing.Size(274, 25);
            this.replaceTxt.TabIndex = 9;
            this.replaceTxt.TextChanged += new System.EventHandler(this.replaceTxt_TextChanged);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.replaceBut);
            this.groupBox2.Controls.Add(this.replaceAllBut);
            this.groupBox2.Location = new System.Drawing.Point(11, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(298, 67);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Replace With:";
            //
            // replaceBut
            //
            this.replaceBut.Enabled = false;
            this.replaceBut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.replaceBut.Location = new System.Drawing.Point(136, 40);
            this.replaceBut.Name = "replaceBut";
            this.replaceBut.Size = new System.Drawing.Size(75, 23);
            this.replaceBut.TabIndex = 2;
            this.replaceBut.Text = "Replace";
            this.replaceBut.UseVisualStyleBackColor = true;
            this.replaceBut.Click += new System.EventHandler(this.replaceBtn_Click);
            //
            // replaceAllBut
            //
            this.replaceAllBut.Enabled = false;
            this.replaceAllBut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.replaceAllBut.Location = new System.Drawing.Point(211, 40);
            this.replaceAllBut.Name = "replaceAllBut";
            this.replaceAllBut.Size = new System.Drawing.Size(75, 23);
            this.replaceAllBut.TabIndex = 3;
            this.replaceAllBut.Text = "Replace All";
            this.replaceAllBut.UseVisualStyleBackColor = true;
            this.replaceAllBut.Click += new System.EventHandler(this.replaceBtn_Click);
            //
            // SearchDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 156);
            this.Controls.Add(this.replaceTxt);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.findTxt);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Burmese Text Searching";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }







        public SearchDialog(object officeApp)
        {
            this.officeApp = officeApp;//Opened Word Document
            InitializeComponent();
        }


        private void findTxt_TextChanged(object sender, EventArgs e)
        {
            // The buttons start disabled and are enabled by the first edit. Clearing the box does
            // not disable them again, so the click handlers still test for empty text.
            findBut.Enabled = true;
        }

        private void replaceTxt_TextChanged(object sender, EventArgs e)
        {
            replaceBut.Enabled = true;
            replaceAllBut.Enabled = true;
        }


        private void findBtn_Click(object sender, EventArgs e)
        {
            if (findTxt.Text != "")
            {
                if (officeApp is Microsoft.Office.Interop.Word.Application)
                {
                    SearchInWord.findNext((Microsoft.Office.Interop.Word.Application)officeApp, findTxt.Text);
                }
            }
            else
            {
                MessageBox.Show("Please Enter a text that you want to find!");
                return;
            }
        }

        /// <summary>
        /// Shared by Replace and Replace All, with the button's caption choosing the action: any
        /// caption other than "Replace" runs replaceAll. Both boxes must be non-empty, and the find
        /// text is checked first.
        /// </summary>
        private void replaceBtn_Click(object sender, EventArgs e)
        {
            Button sentBtn;

            if (findTxt.Text != "")
            {
                if (replaceTxt.Text != "")
                {
                    sentBtn = (Button)sender;

                    if (officeApp is Microsoft.Office.Interop.Word.Application)
                    {
                        // Replace changes the match that Find Next left selected. If none is
                        // pending, it finds the next match and replaces it at once.
                        if (sentBtn.Text == "Replace")
                            SearchInWord.replace((Microsoft.Office.Interop.Word.Application)officeApp, findTxt.Text, replaceTxt.Text);
                        else
                            SearchInWord.replaceAll((Microsoft.Office.Interop.Word.Application)officeApp, findTxt.Text, replaceTxt.Text);

                    }
                }
                else
                {
                    MessageBox.Show("Please Enter a text that you want to replace!");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please Enter a text that you want to find!");
                return;
            }
        }
    }
}
