/*
 * Lets the user give EI and EA values to an element that has no section yet. On load, the
 * drop-down is filled with the element numbers in elementData that don't appear in sectionData. On
 * confirm, the text boxes are checked for being empty, for number format and for zero. The result
 * then goes out as one comma-separated text line through setFormTextValue, and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StructureLab
{
    public partial class SectionForm : Form
    {
        /// <summary>
        /// Receives the finished section line; this form never adds to sectionData itself.
        /// </summary>
        public event setTextValue setFormTextValue;
        public List<Element> elementData;
        public List<Section> sectionData;
        public SectionForm(List<Element> elementData, List<Section> sectionData)
        {
            InitializeComponent();
            this.elementData = elementData;
            this.sectionData = sectionData;
        }

        private void btnAffirm_Click(object sender, EventArgs e)
        {
            int elenoNum = int.Parse(cobElementNo.Text);
            if (tbEI.Text == "" || tbEA.Text == "")
            {
                MessageBox.Show("单元截面性质不能为空！");
            }
            else
            {
                double eiNum, eaNum;
                if (!double.TryParse(tbEI.Text, out eiNum) || !double.TryParse(tbEA.Text, out eaNum))
                {
                    MessageBox.Show("单元截面值输入格式错误！");
                    return;
                }
                // A zero stiffness is rejected.
                if (eiNum == 0 || eaNum == 0)
                {
                    MessageBox.Show("单元截面值不能为零！");
                }
                else
                {
                    //截面定义
                    string str1 = "单元截面性质," + elenoNum + "," + eiNum + "," + eaNum + "\n";
                    // For element 3 with EI 2.5 and EA 100, the line is the label, then 3,2.5,100
                    // and a newline.
                    setFormTextValue(str1);
                    this.Close();
                }
            }
        }

        private void SectionForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < elementData.Count; i++)
            {
                bool flag = false;
                for (int j = 0; j < sectionData.Count; j++)
                {
                    if (elementData[i].elementNo == sectionData[j].elementNo)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    cobElementNo.Items.Add(elementData[i].elementNo.ToString());
                }
            }
            if (cobElementNo.Items.Count == 0)
            {
                MessageBox.Show("无多余单元使用！");
                this.Close();
            }
            else
            {
                // Selecting the first entry gives the DropDownList combo a number as its Text,
                // which btnAffirm_Click reads with int.Parse.
                cobElementNo.SelectedIndex = 0;
            }
        }
    }
}
