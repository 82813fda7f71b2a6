/*
 * Lets the user choose the legacy encoding that a Word document is written in, then converts the
 * document to Unicode. The Convert button maps the combo box position to a ConvertOption and calls
 * the virtual convert step with the application held since construction. It then reports
 * completion and closes the form. By default, convert rewrites the whole active document through
 * FontConverter.ConvertForWhole.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word ;
using DevComponents.Editors;
using UniConversion;

namespace Myanmar3FontConvertionAddin
{
    public class FontOptionForWhole : System.Windows.Forms.Form
    {
        /// <summary>
        /// Kept as object and cast to the Word Application only when Convert is clicked, so any
        /// other object type makes that cast throw.
        /// </summary>
        private object officeApp;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.ComponentModel.IContainer components = null;

        public FontOptionForWhole(object officeApp)
        {
            InitializeComponent();
            this.officeApp = officeApp;//Opened Word Document
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 until an item is chosen, so the form stays open and asks again.
            if (comboBoxEx1.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Font Type to be converted!");
            }
            else
            {
                UniConversion.Converter.ConvertOption option;

                // The cases follow the order in which InitializeComponent adds the items to
                // comboBoxEx1. For example, index 2 is "CE" and index 6, "Zawgyi", reaches the
                // default branch. Reordering the items without changing this switch would convert
                // with the wrong encoding.
                switch (comboBoxEx1.SelectedIndex)
                {
                    case 0:
                        option = Converter.ConvertOption.Amyanmar;
                        break;
                    case 1:
                        option = Converter.ConvertOption.Ava;
                        break;
                    case 2:
                        option = Converter.ConvertOption.CE;
                        break;
                    case 3:
                        option = Converter.ConvertOption.Myanmar1;
                        break;
                    case 4:
                        option = Converter.ConvertOption.Myazedi;
                        break;
                    case 5:
                        option = Converter.ConvertOption.WinFamily;
                        break;
                    default:
                        option = Converter.ConvertOption.Zawgyi;
                        break;
                }

                convert((Microsoft.Office.Interop.Word.Application)officeApp, option);

                // Runs only after convert returns, so an exception from the conversion skips this
                // message and leaves the form open.
                MessageBox.Show("Conversion Process is finished..!");
                this.Close();
            }
        }

        /// <summary>
        /// The one step that FontOptionForSelected does otherwise.
        /// </summary>
        protected virtual void convert(Microsoft.Office.Interop.Word.Application wordApp, UniConversion.Converter.ConvertOption option)
        {
            FontConverter.ConvertForWhole(wordApp, option);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FontOptionForWhole));
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX2
            // 
            this.labelX2.Font = new System.Drawing.Font("Zawgyi-One", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(27, 26);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(224, 23);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "ေျပာင္းခ်င္ေသာ Font အမ်ိဳးအစား ေရြးခ်ယ္ရန္";
            this.comboItem7.Text = "Zawgyi";
            // 
            // labelX1
            // 
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(165, 75);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "To Unicode";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 14;
            this.comboBoxEx1.Items.AddRange(new object[] {
                                this.comboItem1,
                                this.comboItem2,
                                this.comboItem3,
                                this.comboItem4,
                                this.comboItem5,
                                this.comboItem6,
                                this.comboItem7});
            this.comboBoxEx1.Location = new System.Drawing.Point(38, 78);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(121, 20);
            this.comboBoxEx1.TabIndex = 6;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Amyanmar";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Ava";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "CE";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Myanmar1";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Myazedi";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Win-Family";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX1.Location = new System.Drawing.Point(119, 129);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(59, 23);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "Convert";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // FontOptionForWhole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(280, 176);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.comboBoxEx1);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FontOptionForWhole";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Convert Option";
            this.ResumeLayout(false);

        }
    }
}
