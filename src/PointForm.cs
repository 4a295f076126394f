/*
 * Dialog that collects a new node's number and coordinates and checks them against the node list
 * passed in. It reports an accepted node to its owner as one text line through setFormTextValue,
 * then closes. The checks run in a fixed order: empty fields, number format, duplicate number,
 * coordinate format, duplicate coordinate pair. The first failure shows a message and leaves the
 * dialog open. On load, the dialog proposes the next node number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace StructureLab
{
    public partial class PointForm : Form
    {
        public event setTextValue setFormTextValue;
        /// <summary>
        /// This is the caller's own list, held by reference; this form only reads it.
        /// </summary>
        public List<Point> pointData;
        public PointForm(List<Point> pointData)
        {
            InitializeComponent();
            this.pointData = pointData;
        }

        /// <summary>
        /// Empty fields and text that is not a number are rejected with a message.
        /// </summary>
        private void btnAffirm_Click(object sender, EventArgs e)
        {
            if (this.tbPointNo.Text == "")
            {
                MessageBox.Show("结点编号不能为空！");
            }
            else if (this.tbXCoor.Text == "" || this.tbYCoor.Text == "")
            {
                MessageBox.Show("结点坐标不能为空！");
            }
            else
            {
                int pointNo;
                if (!int.TryParse(this.tbPointNo.Text, out pointNo))
                {
                    MessageBox.Show("结点编号输入格式错误！");
                    return;
                }
                //判断输入的节点编号有没有和之前的重复，若无重复则不作处理，有则提醒
                for (int i = 0; i < pointData.Count; i++)
                    if (pointNo == pointData[i].pointNo)
                    {
                        MessageBox.Show("结点编号不能相同！");
                        return;
                    }
                double xCoor, yCoor;
                if (!double.TryParse(this.tbXCoor.Text, out xCoor) || !double.TryParse(this.tbYCoor.Text, out yCoor))
                {
                    MessageBox.Show("结点坐标输入格式错误！");
                    return;
                }

                //判断输入的节点坐标编号有没有和之前的重复，若无重复则不作处理，有则提醒
                for (int i = 0; i < pointData.Count; i++)
                    if (xCoor == pointData[i].xcoor && yCoor == pointData[i].ycoor)
                    {
                        MessageBox.Show("结点坐标不能完全相同！");
                        return;
                    }

                // Example line for node 3 at (1.5, 2): "结点,3,1.5,2" followed by a newline. The
                // doubles are formatted with the current culture.
                String sendData = "结点," + pointNo + ',' + xCoor + ',' + yCoor + '\n';
                // A handler must be attached to setFormTextValue before the button is used,
                // because the event is raised directly.
                this.setFormTextValue(sendData);
                this.Close();
            }
        }

        private void PointForm_Load(object sender, EventArgs e)
        {
            // The proposal is the last list entry's number plus one, not the largest number. For
            // nodes 1, 5, 2 it proposes 3, which the duplicate check still rejects if 3 already
            // exists.
            if (this.pointData.Count == 0)
                this.tbPointNo.Text = "1";
            else
                this.tbPointNo.Text = (this.pointData[this.pointData.Count - 1].pointNo + 1).ToString();
        }
    }
}
