/*
 * Main window of a frame-structure editor. Each model item is one comma-separated line in
 * rtbEdition, and its first field names the kind: node, element, support, element load or section.
 * The same items are parsed into the public lists and drawn on panelShow. Dialog input arrives
 * through Form_setFormTextValue, while delete, resize and open rebuild the lists by clearing them
 * and replaying the text line by line, so the lists are always derived from the text. Solving
 * writes the text to data.txt, runs the solver forms and reads Moment.txt, Shear.txt and Axial.txt
 * into DrawInterForce lists. Any edit discards those results and their files.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TJU.AC.LinearAlgebra;
using StructureLab.interForce;
using StructureLab.matLab;

namespace StructureLab
{
	/// <summary>
	/// Holds the model state and every handler. Most handlers draw straight onto the panel through
	/// a Graphics from CreateGraphics, clearing and redrawing what they need.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		// defination of graphic tool for the panel
		System.Drawing.Graphics showStructure;
		
		// defination of tool strip
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton PointStripButton;
		private System.Windows.Forms.ToolStripButton ElementStripButton;
		private System.Windows.Forms.ToolStripButton SupportStripButton;
		private System.Windows.Forms.ToolStripButton LoadStripButton;
		private System.Windows.Forms.ToolStripButton SectionStripButton;
		
		// defination of menu strip
		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSave;
		private System.Windows.Forms.RichTextBox rtbEdition;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOpen;
		
		private System.Windows.Forms.Label lbDeleteObject;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Label lbAllLines;
		private System.Windows.Forms.Label lbCurrentLine;
		private System.Windows.Forms.TextBox tbAllLines;
		private System.Windows.Forms.TextBox tbCurrentLine;
		private System.Windows.Forms.TextBox tbDeleteLine;
		private System.Windows.Forms.Panel panelShow;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSolution;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOutput;
		private System.Windows.Forms.ToolStripMenuItem 结构图ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem 弯矩图ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 剪力图ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 轴力图ToolStripMenuItem;
		/// <summary>
		/// Parsed model with one entry per text line of each kind, in text order. The dialog forms
		/// receive these same list objects, and every rebuild clears and refills them rather than
		/// replacing them.
		/// </summary>
		public List<Point> pointData = new List<Point>();
		public List<Element> elementData = new List<Element>();
		public List<Support> supportData = new List<Support>();
		public List<Load> loadData = new List<Load>();
		/// <summary>
		/// Only counted against elementData before solving and handed to the section dialog;
		/// section lines are never drawn.
		/// </summary>
		public List<Section> sectionData = new List<Section>();
		private System.Windows.Forms.Label lbShowAll;
		/// <summary>
		/// One DrawInterForce per 101-row element block of the matching result file. An empty
		/// Moment list is what panelShow_Paint takes to mean there are no results.
		/// </summary>
		public List<DrawInterForce> Moment = new List<DrawInterForce>();
		public List<DrawInterForce> Shear = new List<DrawInterForce>();
		public List<DrawInterForce> Push = new List<DrawInterForce>();
		private System.Windows.Forms.RadioButton rabShowStructure;
		private System.Windows.Forms.RadioButton rabShowBending;
		private System.Windows.Forms.RadioButton rabShowShear;
		private System.Windows.Forms.RadioButton rabShowPush;
		/// <summary>
		/// Zero-based indices into the snapshot of rtbEdition.Lines gathered by btnDelete_Click.
		/// Duplicates can occur and do no harm, because deleteSelectedLines only tests membership.
		/// </summary>
		public List<int> deleteLineData = new List<int>();
		private System.Windows.Forms.Label lbElement;
		private System.Windows.Forms.Label lbLeftPlace;
		private System.Windows.Forms.ComboBox cobShowElement;
		private System.Windows.Forms.ComboBox cobLeftPlace;
		private System.Windows.Forms.Label lbLeftBending;
		private System.Windows.Forms.Label lbRightBending;
		private System.Windows.Forms.Label lbLeftShear;
		private System.Windows.Forms.Label lbRightShear;
		private System.Windows.Forms.Label lbLeftPush;
		private System.Windows.Forms.Label lbRightPush;
		private System.Windows.Forms.TextBox tbLeftBending;
		private System.Windows.Forms.TextBox tbRightBending;
		private System.Windows.Forms.TextBox tbLeftShear;
		private System.Windows.Forms.TextBox tbRightShear;
		private System.Windows.Forms.TextBox tbLeftPush;
		private System.Windows.Forms.TextBox tbRightPush;
		private System.Windows.Forms.Button btnViewForce;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemClear;

		private System.ComponentModel.IContainer components = null;

		//构造函数
		public MainForm()
		{
			InitializeComponent();
		}

		//删除指定行为
		private void deleteSelectedLines(List<int> deleteLineData, string[] sLines, Graphics g)
		{
			// Rebuilds text and model from sLines, skipping every index in deleteLineData. The
			// caller has already emptied the lists and rtbEdition, so each kept line is appended,
			// parsed and drawn exactly as when it was first entered. The panel is wiped first
			// because DrawGraph adds to the picture unless a line forces newPaint.
			g.Clear(this.panelShow.BackColor);

			// Stops before the last entry of sLines. btnDelete_Click accepts indices only up to
			// Lines.Length-2, so that final entry is never a deletable line and is not replayed.
			for (int i = 0; i < sLines.Length - 1; i++)
			{
				bool isFound = false;
				for (int j = 0; j < deleteLineData.Count; j++)
					if (i == deleteLineData[j])
					{
						isFound = true;
						break;
					}
				if (!isFound)
				{
					// The '\n' restores one text line per kept entry, so the rebuilt text keeps
					// the original order minus the deleted lines.
					this.rtbEdition.Text += sLines[i] + '\n';
					string[] oneData = sLines[i].Split(',');
					// Parse before draw, because DrawGraph looks up the node and element entries
					// that transferToData has just added.
					transferToData(oneData);
					DrawGraph(oneData, g);
				}
			}
			
			// An empty editor still shows a total of 1, the same rule the open handler uses.
			if(rtbEdition.Lines.Length==0)
				this.tbAllLines.Text = (rtbEdition.Lines.Length + 1).ToString();
			else
				this.tbAllLines.Text = rtbEdition.Lines.Length.ToString();
			
			currentLine();
		}
		//获取当前行数function
		private void currentLine()
		{
			// Turns the caret's line into a 1-based number for display; a caret anywhere on the
			// third line gives index 2 and shows 3.
			int currentCharIndex = rtbEdition.GetFirstCharIndexOfCurrentLine();
			int currentLineIndex = rtbEdition.GetLineFromCharIndex(currentCharIndex)+1;
			tbCurrentLine.Text = currentLineIndex.ToString();
		}

		//返回节点在list中的索引
		private int getPointListNo(int pointNo)
		{
			// Linear search for the list position of the node with this pointNo, since node
			// numbers need not equal positions; nodes numbered 5, 2, 9 give position 1 for number
			// 2. The number must be present, otherwise i runs past the end and the list indexer
			// throws ArgumentOutOfRangeException. With duplicate numbers the first match wins.
			int i = 0;
			while (pointNo != pointData[i].pointNo)
			{
				i++;
			}
			return i;
		}
		//返回单元在list中的索引
		private int getElementListNo(int elementNo)
		{
			// Same search over elementData by elementNo, with the same rule that the number must
			// exist.
			int i = 0;
			while (elementNo != elementData[i].elementNo)
			{
				i++;
			}
			return i;
		}
		//若有节点添加，则与该节点相联系的杆件、支座重画
		private void ElementAndSupportIsGrid(int pointNo)
		{
			// Sets the grid flags on every element end and every support attached to pointNo.
			// Flags are only switched on here, never off.
			int i;
			if (this.elementData.Count > 0)
			{
				for (i = 0; i < elementData.Count; i++)
				{
					if (pointNo == elementData[i].leftPoint)
						elementData[i].leftIsGrid = true;
					if (pointNo == elementData[i].rightPoint)
						elementData[i].rightIsGrid = true;
				}
			}
			if (this.supportData.Count > 0)
			{
				for (i = 0; i < supportData.Count; i++)
				{
					if (pointNo == supportData[i].pointNo)
						supportData[i].isGrid = true;
				}
			}
		}
		//转化数据到各list
		private void transferToData(string[] oneData)
		{
			// Dispatches on the first comma field. Any other first field, including an empty line,
			// is ignored.
			if (oneData[0] == "结点")
			{
				Point addPoint = new Point(oneData[1], oneData[2], oneData[3],panelShow);
				this.pointData.Add(addPoint);
				// A new node changes the scale of everything. ScalePoint is built from all points
				// and the panel, and its centreXcoor, centreYcoor and percentage are applied to
				// every point. Elements, supports and loads are then recomputed in that order,
				// because elements read point coordinates and loads read element coordinates.
				ScalePoint sp = new ScalePoint(pointData, panelShow);
				//获取中心坐标
				for (int i = 0; i < pointData.Count; i++)
					pointData[i].getxCoorTransAndyCoorTrans(sp.centreXcoor, sp.centreYcoor, sp.percentage, panelShow);
				//重新获取杆件端点坐标与大小
				for (int i = 0; i < elementData.Count; i++)
					elementData[i].getTransCoor(pointData[getPointListNo(elementData[i].leftPoint)], pointData[getPointListNo(elementData[i].rightPoint)]);
				//重新获取支座坐标与大小
				for (int i = 0; i < supportData.Count; i++)
					supportData[i].getTransCoor(pointData[getPointListNo(supportData[i].pointNo)]);
				//重新获取荷载大小
				for (int i = 0; i < loadData.Count; i++)
					loadData[i].getTransCoor(elementData[getElementListNo(loadData[i].elementNo)]);
			}
			else if (oneData[0] == "单元")
			{
				// Fields 1 to 9 go to the constructor with the Point objects found by the node
				// numbers in fields 2 and 3. Both node lines must already have been parsed, or
				// getPointListNo throws.
				Element addElement = new Element(oneData[1], oneData[2], oneData[3], oneData[4], oneData[5], oneData[6], oneData[7], oneData[8], oneData[9], pointData[getPointListNo(int.Parse(oneData[2]))], pointData[getPointListNo(int.Parse(oneData[3]))]);
				this.elementData.Add(addElement);
			}
			else if (oneData[0] == "支座")
			{
				// Field 1 is the support's node number, looked up the same way.
				Support addSupport = new Support(oneData[1], oneData[2], oneData[3], oneData[4], oneData[5], pointData[getPointListNo(int.Parse(oneData[1]))]);
				this.supportData.Add(addSupport);
			}
			else if (oneData[0] == "单元荷载")
			{
				// Field 1 is the element number, so the element line must come before its load
				// line.
				Load addLoad = new Load(oneData[1], oneData[2], oneData[3], oneData[4], oneData[5], oneData[6], elementData[getElementListNo(int.Parse(oneData[1]))]);
				this.loadData.Add(addLoad);
			}
			else if (oneData[0] == "单元截面性质")
			{
				// Section lines are stored but cause no rescale and no drawing.
				Section addSection = new Section(oneData[1], oneData[2],oneData[3]);
				this.sectionData.Add(addSection);
			}
			
		}
		private void DrawGraph(string[] oneData, Graphics g)
		{
			// Draws the effect of one line already parsed by transferToData. A node line changed
			// the scale of everything, so the whole panel is redrawn.
			if (oneData[0] == "结点")
			{
				this.newPaint(g);
			}
			else if (oneData[0] == "单元")
			{
				// A separate Element built from the same fields, used only for counting and
				// drawing; it is not the instance stored in elementData.
				Element addElement = new Element(oneData[1], oneData[2], oneData[3], oneData[4], oneData[5], oneData[6], oneData[7], oneData[8], oneData[9], pointData[getPointListNo(int.Parse(oneData[2]))], pointData[getPointListNo(int.Parse(oneData[3]))]);
				// Each end node adds this element end's grid count and joint count to its own.
				// isNewPaint on those nodes then decides whether attached items get the grid flag
				// and whether the whole model is repainted.
				pointData[getPointListNo(addElement.leftPoint)].hasGrid += addElement.leftGridNo;
				pointData[getPointListNo(addElement.rightPoint)].hasGrid += addElement.rightGridNo;
				if (addElement.leftIsJoint)
					pointData[getPointListNo(addElement.leftPoint)].hasJoint += 1;
				if (addElement.rightIsJoint)
					pointData[getPointListNo(addElement.rightPoint)].hasJoint+=1;
				if (pointData[getPointListNo(addElement.leftPoint)].isNewPaint())
					ElementAndSupportIsGrid(addElement.leftPoint);
				if (pointData[getPointListNo(addElement.rightPoint)].isNewPaint())
					ElementAndSupportIsGrid(addElement.rightPoint);
				// If either end node asks for it, everything is repainted with newPaint; otherwise
				// only the new element is drawn over the existing picture.
				if (pointData[getPointListNo(addElement.leftPoint)].isNewPaint() || pointData[getPointListNo(addElement.rightPoint)].isNewPaint())
					this.newPaint(g);
				else
					addElement.drawElement(g);
			}
			else if (oneData[0] == "支座")
			{
				Support addSupport = new Support(oneData[1], oneData[2], oneData[3], oneData[4], oneData[5], pointData[getPointListNo(int.Parse(oneData[1]))]);
				
				// A support with a joint adds one to its node's joint count. The same isNewPaint
				// test then chooses between flagging and repainting everything or drawing just
				// this support.
				if (addSupport.hasJoint)
					pointData[getPointListNo(addSupport.pointNo)].hasJoint += 1;
				if (pointData[getPointListNo(addSupport.pointNo)].isNewPaint())
				{
					ElementAndSupportIsGrid(addSupport.pointNo);
					newPaint(g);
				}
				else
					addSupport.drawSupport(g);
			}
			else if (oneData[0] == "单元荷载")
			{
				// Loads never trigger a full repaint, and field 1 must name an element already in
				// elementData. Section lines and unknown kinds reach no branch and draw nothing.
				Load addLoad = new Load(oneData[1], oneData[2], oneData[3], oneData[4], oneData[5], oneData[6], elementData[getElementListNo(int.Parse(oneData[1]))]);
				addLoad.drawLoad(g);
			}
		}

		//清除obj里的数据
		private void clearThisObject()
		{
			// Empties the five model lists only; the text, results and panel are left to the
			// caller.
			this.pointData.Clear();
			this.elementData.Clear();
			this.supportData.Clear();
			this.loadData.Clear();
			this.sectionData.Clear();
		}

		//form的form中传来的数据
		public void Form_setFormTextValue(string textValue)
		{
		    //每次添加结点等数据时清空弯矩等数据，隐藏求解界面
			Moment.Clear();
			Shear.Clear();
			Push.Clear();
			// The result files are deleted too, so a later resize cannot reload results that
			// belong to the model before this line was added.
			this.deleteFile();

            this.thisNoShow();

			// Target of every input dialog's setTextValue event. The line is parsed before it is
			// appended and drawn, the same order used when text is replayed.
			string[] oneData = textValue.Split(',');
			transferToData(oneData);
			rtbEdition.Text += textValue;

			//光标到最后一行
			rtbEdition.Focus();
			rtbEdition.Select(rtbEdition.TextLength, 0);
			rtbEdition.ScrollToCaret();

			//总行数
			this.tbAllLines.Text = rtbEdition.Lines.Length.ToString();
			//当前行数
			currentLine();

			// Draws through the stored showStructure, which the panel's paint handler sets.
			this.DrawGraph(oneData, showStructure);
		}
		
		//window load
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// These styles apply to the form itself; drawing on panelShow goes through
			// CreateGraphics.
			this.SetStyle(ControlStyles.UserPaint,true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer,true);
		}

		//结点button
		private void PointStripButton_Click(object sender, System.EventArgs e)
		{
			// The dialog gets the live pointData list and reports its line through setTextValue
			// into Form_setFormTextValue. ShowDialog blocks until the dialog closes.
			PointForm pointform = new PointForm(pointData);
			pointform.setFormTextValue += new setTextValue(Form_setFormTextValue);
			pointform.ShowDialog();
		}

		//单元button
		private void ElementStripButton_Click(object sender, System.EventArgs e)
		{
			// An element joins two nodes, so its dialog opens only when at least two exist.
			if (this.pointData.Count == 0)
			{
				MessageBox.Show("结点数为零！");
			}
			else if (this.pointData.Count == 1)
			{
				MessageBox.Show("结点数少于两个！");
			}
			else
			{
				ElementForm elementForm = new ElementForm(pointData, elementData);
				elementForm.setFormTextValue += new setTextValue(Form_setFormTextValue);
				elementForm.ShowDialog();
			}
		}

		//支座button
		private void SupportStripButton_Click(object sender, System.EventArgs e)
		{
			// Supports need at least one node; the load and section buttons below need at least
			// one element.
			if (this.pointData.Count == 0)
			{
				MessageBox.Show("结点数为零！");
			}
			else
			{
				SupportForm supportForm = new SupportForm(pointData, supportData);
				supportForm.setFormTextValue += new setTextValue(Form_setFormTextValue);
				supportForm.ShowDialog();
			}
		}

		//荷载button
		private void LoadStripButton_Click(object sender, System.EventArgs e)
		{
			if (this.elementData.Count == 0)
			{
				MessageBox.Show("单元数为零！");
			}
			else
			{
				LoadForm loadForm = new LoadForm(elementData);
				loadForm.setFormTextValue += new setTextValue(Form_setFormTextValue);
				loadForm.ShowDialog();
			}
		}
		
		//截面性质button
		private void SectionStripButton_Click(object sender, System.EventArgs e)
		{
			if (this.elementData.Count == 0)
			{
				MessageBox.Show("单元数为零！");
			}
			else
			{
				SectionForm sectionForm = new SectionForm(elementData, sectionData);
				sectionForm.setFormTextValue += new setTextValue(Form_setFormTextValue);
				sectionForm.ShowDialog();
			}
		}

		//一行显示
		private void rtbEdition_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Refreshes the current-line display when the user clicks in the read-only text.
			currentLine();
		}

		//删除按钮
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// Every delete throws away results and result files. The lists are cleared only when
			// lines are removed, and the model is then rebuilt from the lines that are kept.
			Moment.Clear();
			Shear.Clear();
			Push.Clear();

            this.thisNoShow();
			// The list is reused between clicks, so it is emptied before gathering.
			deleteLineData.Clear();
			this.deleteFile();
			// Snapshot taken before anything is cleared. deleteSelectedLines replays from it after
			// rtbEdition has been emptied.
			string[] sLines = rtbEdition.Lines;
		
			//无可删除数据
			if (rtbEdition.Lines.Length == 0)
			{
				MessageBox.Show("没有可删除数据！");
				tbDeleteLine.Text = "";
			}
				//删除框为空
			else if (tbDeleteLine.Text == "")
			{
				MessageBox.Show("输入行数不能为空！");
				tbDeleteLine.Text = "";
			}
			else if (!int.TryParse(tbDeleteLine.Text, out int lineNo))
			{
				// Non-numeric input stops here, so the later int.Parse calls on the same text
				// cannot fail.
				MessageBox.Show("输入行数格式错误！");
				tbDeleteLine.Text = "";
			}                                            //注意索引与行号
			else if (int.Parse(tbDeleteLine.Text)-1<0)
			{
				MessageBox.Show("输入行数不能小于一！");
				tbDeleteLine.Text = "";
			}
			else if (int.Parse(tbDeleteLine.Text)-1 > rtbEdition.Lines.Length-2)
			{
				// Entered numbers are 1-based. With Lines.Length 4, numbers 1 to 3 pass and 4 is
				// rejected, because the last entry of Lines is not treated as a deletable line.
				MessageBox.Show("输入行数不能大于总行数！");
				tbDeleteLine.Text = "";
			}
			else
			{
				//获取删除行的行数索引
				int i = int.Parse(tbDeleteLine.Text) - 1;
				
				//删除位置行数据
				string indexLineValue = rtbEdition.Lines[i];
				// The kind of the selected line decides what else goes. Each branch asks first,
				// and Cancel returns with the input kept, after results and result files have
				// already been discarded above.
				string[] oneData = indexLineValue.Split(',');
                                                               
                //删除节点时，与该节点联系的数据也应该删除
                if (oneData[0]=="结点")
                {
                    // Deleting a node also marks its supports, every element using it at either
                    // end, and those elements' load and section lines.
                    if(MessageBox.Show("提示：删除结点会导致所有相关数据被删除！", "删除结点提示", MessageBoxButtons.OKCancel)==DialogResult.Cancel)
                        return;
                    
                    deleteLineData.Add(i);
                    int thisPointNo = int.Parse(oneData[1]);
                    // Scans begin at the node's own line, since transferToData needs a node line
                    // before any line that refers to it.
                    for (int j = i; j < rtbEdition.Lines.Length; j++)
                    {
						string jLine = rtbEdition.Lines[j];
						string[] jLineoneData = jLine.Split(',');
                        if (jLineoneData[0]=="支座")
                            if (int.Parse(jLineoneData[1])==thisPointNo)
                                deleteLineData.Add(j);
                        if (jLineoneData[0] == "单元")
                            if (int.Parse(jLineoneData[2]) == thisPointNo || int.Parse(jLineoneData[3]) == thisPointNo)
                            {
								deleteLineData.Add(j);
								int thisElementNo= int.Parse(jLineoneData[1]);
								// Inner scan for this element's load and section lines, starting
								// at the element line for the same reason.
								for (int k=j;k<rtbEdition.Lines.Length;k++)
								{
									string kLine = rtbEdition.Lines[k];
									string[] kLineoneData = kLine.Split(',');
									if((kLineoneData[0] == "单元荷载"||kLineoneData[0]=="单元截面性质")&&int.Parse(kLineoneData[1])==thisElementNo)
											deleteLineData.Add(k);
								}
							}
                    }
                }
                //删除支座时
                if (oneData[0] == "支座")
                {
                    if(MessageBox.Show("提示：是否删除支座？", "删除支座提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    deleteLineData.Add(i);   
                }
                //删除单元杆件时
                if (oneData[0] == "单元")
                {
                    if(MessageBox.Show("提示：删除单元会导致所有相关数据被删除！", "删除单元提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    deleteLineData.Add(i);
                    // Deleting an element removes only its load and section lines; nodes and
                    // supports stay.
                    int thisElementNo = int.Parse(oneData[1]);
                    for (int j = i; j < rtbEdition.Lines.Length; j++)
                    {
						string jLine = rtbEdition.Lines[j];
						string[] jLineoneData = jLine.Split(',');
                        if((jLineoneData[0] == "单元荷载"||jLineoneData[0]=="单元截面性质")&&int.Parse(jLineoneData[1])==thisElementNo)
                                deleteLineData.Add(j);
                    }
                }
                //删除荷载时
                if (oneData[0] == "单元荷载")
                {
                    if(MessageBox.Show("提示：是否删除单元荷载？", "删除单元荷载提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                        deleteLineData.Add(i);

                }
                //删除截面性质
                if (oneData[0] == "单元截面性质")
                {
                    if(MessageBox.Show("提示：是否删除单元截面性质？", "删除单元截面性质提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    deleteLineData.Add(i);
                }

						//删除点出来等part
						this.clearThisObject();
						// Lists and text are emptied here and refilled by deleteSelectedLines,
						// which also recomputes the scale because each kept node line is processed
						// again.
						rtbEdition.Clear();
                        deleteSelectedLines(deleteLineData, sLines, showStructure);
						tbDeleteLine.Text = "";
			}
		}

		//计算绝对坐标转化为屏幕坐标
		private void CalculateCoordinateInfo(ref int x, ref int y)
		{
			// Maps axis-glyph offsets to panel pixels with a 10-pixel margin on the left and
			// bottom, and flips y because screen y grows downward. With a 400-pixel-high panel,
			// (50, 0) becomes (60, 390).
			x = x + 10;
			y = panelShow.Size.Height - y - 10;

		}
		//paint the coordinate
		private void paintCoor(Graphics showStructure)
		{
			// Draws the axis glyph at the lower-left corner: 50-pixel x and y axes from the
			// origin, each with a two-stroke arrowhead, plus x and y labels. At height 400 the
			// origin is (10, 390), the x tip is (60, 390), and its strokes start at (50, 387) and
			// (50, 393).
			System.Drawing.Pen drawPen = new System.Drawing.Pen(Color.Black, 1);

			int[] originWidth = { 0, 0 };                   // for  "____"
			int[] originHeight = { 0, 0 };                  // for  "|" 
			int[] endLineWidthFirst = { 50, 0 };            // for  "---"     3:00
			int[] endLineWidthSecond = { 40, 3 };           //for   "---"     3:10
			int[] endLineWidthThird = { 40, -3 };           //for   "---"     3:50
			int[] endLineHeightFirst = { 0, 50 };           // for  "|"       0:12
			int[] endLineHeightSecond = { 3, 40 };          //for   "|"       0:30
			int[] endLineHeightThird = { -3, 40 };          //for   "|"       0:52
			int[] words_X = { 53, 13 };                    //for "X:"
			int[] words_Y = { -5, 76 };                    //for "Y:"

			//calculate the coordinate information
			CalculateCoordinateInfo(ref originWidth[0], ref originWidth[1]);
			CalculateCoordinateInfo(ref originHeight[0], ref originHeight[1]);
			CalculateCoordinateInfo(ref endLineWidthFirst[0], ref endLineWidthFirst[1]);
			CalculateCoordinateInfo(ref endLineWidthSecond[0], ref endLineWidthSecond[1]);
			CalculateCoordinateInfo(ref endLineWidthThird[0], ref endLineWidthThird[1]);
			CalculateCoordinateInfo(ref endLineHeightFirst[0], ref endLineHeightFirst[1]);
			CalculateCoordinateInfo(ref endLineHeightSecond[0], ref endLineHeightSecond[1]);
			CalculateCoordinateInfo(ref endLineHeightThird[0], ref endLineHeightThird[1]);
			CalculateCoordinateInfo(ref words_X[0], ref words_X[1]);
			CalculateCoordinateInfo(ref words_Y[0], ref words_Y[1]);


			//draw X scale
			showStructure.DrawLine(drawPen, originWidth[0], originWidth[1], endLineWidthFirst[0], endLineWidthFirst[1]);
			showStructure.DrawLine(drawPen, originWidth[0], originWidth[1], endLineHeightFirst[0], endLineHeightFirst[1]);
			showStructure.DrawLine(drawPen, endLineWidthSecond[0], endLineWidthSecond[1], endLineWidthFirst[0], endLineWidthFirst[1]);
			showStructure.DrawLine(drawPen, endLineWidthThird[0], endLineWidthThird[1], endLineWidthFirst[0], endLineWidthFirst[1]);
			showStructure.DrawLine(drawPen, endLineHeightSecond[0], endLineHeightSecond[1], endLineHeightFirst[0], endLineHeightFirst[1]);
			showStructure.DrawLine(drawPen, endLineHeightThird[0], endLineHeightThird[1], endLineHeightFirst[0], endLineHeightFirst[1]);
			// The font is released by the using block, and the pen is disposed after it.
			using (Font font = new Font("Vijaya", 15, FontStyle.Bold))
			{
				showStructure.DrawString("x", font, Brushes.Black, words_X[0] - 1, words_X[1] - 4);
				showStructure.DrawString("y", font, Brushes.Black, words_Y[0], words_Y[1] - 2);
			}
			drawPen.Dispose();

		}

		/// <summary>
		/// Full redraw onto any Graphics: clear, axes, points, elements, supports, then loads, so
		/// later items paint over earlier ones. The structure PNG export also calls it with a
		/// bitmap Graphics.
		/// </summary>
		private void newPaint(System.Drawing.Graphics g)
		{
			g.Clear(this.panelShow.BackColor);
			this.paintCoor(g);
			for (int i = 0; i < pointData.Count; i++)
			{
				pointData[i].drawPoint(g);
			}
			for (int i = 0; i < elementData.Count; i++)
			{
				elementData[i].drawElement(g);
			}
			for (int i = 0; i < supportData.Count; i++)
			{
				supportData[i].drawSupport(g);
			}
			for (int i = 0; i < loadData.Count; i++)
			{
				loadData[i].drawLoad(g);
			}
		}
		private void panelShow_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Every paint takes a fresh panel Graphics and stores it for the other handlers.
			showStructure = panelShow.CreateGraphics();
			paintCoor(showStructure);
			// Under Mono the panel is repainted blank when a dialog or message box closes, so the
			// model, or the diagram on show, is drawn again.
			if (rabShowStructure.Checked || Moment.Count == 0)
				newPaint(showStructure);
			else
			{
				// With results present and the structure option not checked, shear or axial is
				// chosen if its button is checked, otherwise moments. That default also covers the
				// case where no option is checked. Loads are not drawn with a diagram.
				List<DrawInterForce> diagram = rabShowShear.Checked ? Shear : rabShowPush.Checked ? Push : Moment;
				for (int i = 0; i < pointData.Count; i++)
					pointData[i].drawPoint(showStructure);
				for (int i = 0; i < elementData.Count; i++)
					elementData[i].drawElement(showStructure);
				for (int i = 0; i < supportData.Count; i++)
					supportData[i].drawSupport(showStructure);
				for (int i = 0; i < diagram.Count; i++)
					diagram[i].drawForce(showStructure);
			}
		}

        private void MainForm_Resize(object sender, System.EventArgs e)
		{
			// Screen positions depend on the panel size, so a resize rebuilds the lists by
			// replaying every text line, which recomputes the scale. Results are cleared and later
			// rebuilt from their files.
			showStructure = panelShow.CreateGraphics();
			showStructure.Clear(this.panelShow.BackColor);
			paintCoor(showStructure);

			//重新读取数据并重画
			this.clearThisObject();
			this.Moment.Clear();
			this.Shear.Clear();
			this.Push.Clear();
			// An empty line matches no kind and is skipped by both transferToData and DrawGraph.
			for (int j = 0; j < rtbEdition.Lines.Length; j++)
			{
				string[] oneData = rtbEdition.Lines[j].Split(',');
				transferToData(oneData);
				DrawGraph(oneData, showStructure);
			}

			// The same paths the solve handler reads and deleteFile removes.
			string currentPath =Application.StartupPath;
			string momentPath = currentPath + @"\Moment.txt";
			string shearPath = currentPath + @"\Shear.txt";
			string axialPath = currentPath + @"\Axial.txt";
			// Result files are read back only if at least one element was parsed, because every
			// block is tied to an element in elementData.
			if (elementData.Count > 0)
			{
				if (File.Exists(momentPath))
					this.saveToThisMoment(momentPath);
				if (File.Exists(shearPath))
					this.saveToThisShear(shearPath);
				if (File.Exists(axialPath))
					this.saveToThisPush(axialPath);
			}
		}
		
		//打开文件 button
		private void ToolStripMenuItemOpen_Click(object sender, System.EventArgs e)
		{
			// Opening a file replaces the whole model. The lists, the results with their files and
			// the panel are cleared before the new lines are replayed.
			this.rtbEdition.Clear();
			this.clearThisObject();
			this.Moment.Clear();
			this.Shear.Clear();
			this.Push.Clear();
			this.deleteFile();
			this.thisNoShow();

			// The panel is wiped before the dialog opens, so cancelling leaves an empty model and
			// an empty panel.
			showStructure = panelShow.CreateGraphics();
			showStructure.Clear(this.panelShow.BackColor);

			Stream myStream;
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = @"C:\";
			openFileDialog1.Filter = "TXT文件|*.txt";

			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The stream from OpenFile is only checked for null and closed; LoadFile reads the
				// file again by name as plain text.
				if ((myStream = openFileDialog1.OpenFile()) != null)
				{
					rtbEdition.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.PlainText);
					myStream.Close();
					myStream.Dispose();
				}
			}

			// Each line is parsed and then drawn, in the same order as dialog input.
			for (int i = 0; i < rtbEdition.Lines.Length; i++)
			{
				string[] oneData = rtbEdition.Lines[i].Split(',');
				transferToData(oneData);
				DrawGraph(oneData, showStructure);
			}

			//光标到最后一行
			rtbEdition.Text += '\n';
			rtbEdition.Focus();
			rtbEdition.Select(rtbEdition.TextLength, 0);
			rtbEdition.ScrollToCaret();

			//总行数
			if (rtbEdition.Lines.Length == 0)
				this.tbAllLines.Text = (rtbEdition.Lines.Length + 1).ToString();
			else
				this.tbAllLines.Text = rtbEdition.Lines.Length.ToString();
			//当前行数
			currentLine();
		}
		
		//保存为 button
		private void ToolStripMenuItemSave_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.InitialDirectory = @"C:\";
			saveFileDialog1.DefaultExt = "txt";
			saveFileDialog1.Filter = "TXT文件|*.txt";
			// Empty text saves nothing, and the dialog is not shown.
			if (rtbEdition.Text == "")
				return;
			if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				File.WriteAllText(saveFileDialog1.FileName, rtbEdition.Text);
		}
		
		//求解 button
		private void ToolStripMenuItemSolution_Click(object sender, System.EventArgs e)
		{
			// Only the counts are compared, expecting one section line per element. Which element
			// each section names is not checked here.
			if (!(sectionData.Count == elementData.Count))
			{
				MessageBox.Show("存在单元未定义截面性质！");
				return;
			}
			else if (loadData.Count == 0)
			{
				MessageBox.Show("未定义荷载！");
				return;
			}
			else if (supportData.Count == 0)
			{
				MessageBox.Show("未定义支座！");
				return;
			}
			else
			{
				//初始化显示数据和求解界面
				this.cobShowElement.Items.Clear();
				for (int i = 0; i < elementData.Count; i++)
					this.cobShowElement.Items.Add(elementData[i].elementNo.ToString());
				// The element list starts at the first element, and index 3 of cobLeftPlace is
				// "1/2" in its item list.
				this.cobShowElement.SelectedIndex = 0;
				this.cobLeftPlace.SelectedIndex = 3;
				
				string currentPath = Application.StartupPath;
				string dataPath = currentPath + @"\data.txt";
				string momentPath = currentPath + @"\Moment.txt";
				string shearPath = currentPath + @"\Shear.txt";
				string axialPath = currentPath + @"\Axial.txt";
				// The solver input is the raw editor text, written to data.txt in the startup
				// folder.
				File.WriteAllText(dataPath, rtbEdition.Text);
				// Form1 and FormElse are driven by calling their button handlers directly with
				// null arguments, without being shown.
				Form1 matlabForm = new Form1();
				matlabForm.button1_Click(null,null);
				try
				{
					// Any exception from Inverse leads to the mechanism message and an early
					// return. The result controls stay hidden and no result file is read.
					matlabForm.K0_two.Inverse();
				}
				catch
				{
					MessageBox.Show("为可变体系！");
					return;
				}
				 
				 //显示界面
				 thisShow();
				 FormElse formElse = new FormElse();
				 //内力计算
				 formElse.button1_Click(null, null);

				 //打开文件，把数据存下来
				 this.Moment.Clear();
				 this.Shear.Clear();
				 this.Push.Clear();
				 // The three result files are read right after FormElse.button1_Click.
				 // Matrix.LoadData is called on each without checking, so all three must exist by
				 // then.
				 saveToThisMoment(momentPath);
				 saveToThisShear(shearPath);
				 saveToThisPush(axialPath);
				 // Moments are drawn by default after solving, over the structure without loads.
				 showStructure = panelShow.CreateGraphics();

				 showStructure.Clear(this.panelShow.BackColor);
				 paintCoor(showStructure);
				 for (int i = 0; i < pointData.Count; i++)
					 pointData[i].drawPoint(showStructure);
				 for (int i = 0; i < elementData.Count; i++)
					 elementData[i].drawElement(showStructure);
				 for (int i = 0; i < supportData.Count; i++)
					 supportData[i].drawSupport(showStructure);
				 for (int i = 0; i < Moment.Count; i++)
					 Moment[i].drawForce(showStructure);

			}

		}
		//求解界面显示
		public void thisShow()
		{
			// Shows the result controls. thisNoShow hides the same set and is called by dialog
			// input, delete, open and clear, so results are offered only after a solve.
			this.lbShowAll.Visible = true;
			this.lbElement.Visible = true;
			this.lbLeftBending.Visible = true;
			this.lbLeftShear.Visible = true;
			this.lbLeftPush.Visible = true;
			this.lbLeftPlace.Visible = true;
			this.lbRightBending.Visible = true;
			this.lbRightShear.Visible = true;
			this.lbRightPush.Visible = true;
			this.rabShowStructure.Visible = true;
			this.rabShowBending.Visible = true;
			this.rabShowShear.Visible = true;
			this.rabShowPush.Visible = true;
			this.cobShowElement.Visible = true;
			this.tbLeftBending.Visible = true;
			this.tbLeftShear.Visible = true;
			this.tbLeftPush.Visible = true;
			this.cobLeftPlace.Visible = true;
			this.tbRightBending.Visible = true;
			this.tbRightShear.Visible = true;
			this.tbRightPush.Visible = true;
			this.btnViewForce.Visible = true;
		}

        public void thisNoShow()
        {
            this.lbShowAll.Visible = false;
            this.lbElement.Visible = false;
            this.lbLeftBending.Visible = false;
            this.lbLeftShear.Visible = false;
            this.lbLeftPush.Visible = false;
            this.lbLeftPlace.Visible = false;
            this.lbRightBending.Visible = false;
            this.lbRightShear.Visible = false;
            this.lbRightPush.Visible = false;
            this.rabShowStructure.Visible = false;
            this.rabShowBending.Visible = false;
            this.rabShowShear.Visible = false;
            this.rabShowPush.Visible = false;
            this.cobShowElement.Visible = false;
            this.tbLeftBending.Visible = false;
            this.tbLeftShear.Visible = false;
            this.tbLeftPush.Visible = false;
            this.cobLeftPlace.Visible = false;
            this.tbRightBending.Visible = false;
            this.tbRightShear.Visible = false;
            this.tbRightPush.Visible = false;
            this.btnViewForce.Visible = false;
        }
		//弯矩转化
		public void saveToThisMoment(string fileName)
		{
			// Reads the moment file as a matrix: column 0 holds the element number and column 2
			// the value. At least one row is required, because row 0 is read before the loop.
			Matrix that_m = Matrix.LoadData(fileName);
			double max_m = Math.Abs(that_m[0, 2]);
			
			for (int i = 0; i < that_m.RowCount; i++)
				if (Math.Abs(that_m[i, 2]) >= max_m)
					max_m = Math.Abs(that_m[i, 2]);

			// The largest absolute value is mapped to 50, so a maximum of 200 gives a scale of
			// 0.25. All-zero results get scale 0 instead of an infinite one.
			double that_scale_m;
			if (max_m == 0)
				that_scale_m = 0;
			else
				that_scale_m = Math.Abs(50 / max_m);


			// Each run of 101 rows becomes one DrawInterForce, so the row count must be a whole
			// multiple of 101 or the inner loop reads past the last row. The element number comes
			// from the block's first row and must exist in elementData.
			for (int i = 0; i < that_m.RowCount; i = i + 101)
			{
				List<double> this_m = new List<double>();
				for (int j = i; j < i + 101; j++)
				{
					// Moment values are negated before drawing; the shear and axial readers keep
					// the file's sign.
					this_m.Add(-that_m[j, 2]);
				}
				DrawInterForce that_diM = new DrawInterForce(Convert.ToInt32(that_m[i, 0]), this_m, that_scale_m, elementData[getElementListNo(Convert.ToInt32(that_m[i, 0]))]);
				this.Moment.Add(that_diM);
			}
		}
		//剪力转化
		public void saveToThisShear(string fileName)
		{
			// Same layout, scaling and 101-row blocking as the moment reader, without the sign
			// change.
			Matrix that_S = Matrix.LoadData(fileName);
			double max_S = Math.Abs(that_S[0, 2]);
			

			for (int i = 0; i < that_S.RowCount; i++)
				if (Math.Abs(that_S[i, 2]) >= max_S)
					max_S = Math.Abs(that_S[i, 2]);

			double that_scale_S;
			if (max_S == 0)
				that_scale_S = 0;
			else
				that_scale_S = Math.Abs(50 / max_S);

			for (int i = 0; i < that_S.RowCount; i = i + 101)
			{
				List<double> this_S = new List<double>();
				for (int j = i; j < i + 101; j++)
				{
					this_S.Add(that_S[j, 2]);
				}
				DrawInterForce that_diS = new DrawInterForce(Convert.ToInt32(that_S[i, 0]), this_S, that_scale_S, elementData[getElementListNo(Convert.ToInt32(that_S[i, 0]))]);
				this.Shear.Add(that_diS);
			}
		}
		//轴力力转化
		public void saveToThisPush(string fileName)
		{
			// Axial file, handled exactly like the shear file.
			Matrix that_P = Matrix.LoadData(fileName);
			double max_p = Math.Abs(that_P[0, 2]);
		
			for (int i = 0; i < that_P.RowCount; i++)
				if (Math.Abs(that_P[i, 2]) >= max_p)
					max_p = Math.Abs(that_P[i, 2]);

			double that_scale_P;
			if (max_p == 0)
				that_scale_P = 0;
			else
				that_scale_P = Math.Abs(50 / max_p);

			for (int i = 0; i < that_P.RowCount; i = i + 101)
			{
				List<double> this_P = new List<double>();
				for (int j = i; j < i + 101; j++)
				{
					this_P.Add(that_P[j, 2]);
				}
				DrawInterForce that_diP = new DrawInterForce(Convert.ToInt32(that_P[i, 0]), this_P, that_scale_P, elementData[getElementListNo(Convert.ToInt32(that_P[i, 0]))]);
				this.Push.Add(that_diP);
			}
		}
		//删除各文件
		public void deleteFile()
		{
			// Removes the solver's input and output files from the startup folder, each only if
			// present, so a missing file is not an error.
			string currentPath = Application.StartupPath;
			string dataPath = currentPath + @"\data.txt";
			string momentPath = currentPath + @"\Moment.txt";
			string shearPath = currentPath + @"\Shear.txt";
			string axialPath = currentPath + @"\Axial.txt";
			string UFPath = currentPath + @"\UF.txt";
			string PFPath = currentPath + @"\PF.txt";
			if (File.Exists(dataPath))
				File.Delete(dataPath);
			if (File.Exists(momentPath))
				File.Delete(momentPath);
			if (File.Exists(shearPath))
				File.Delete(shearPath);
			if (File.Exists(axialPath))
				File.Delete(axialPath);
			if (File.Exists(UFPath))
				File.Delete(UFPath);
			if (File.Exists(PFPath))
				File.Delete(PFPath);
		}

        private void rabShowStructure_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checked, it repaints the whole structure through newPaint. Unchecked, it only draws
            // the axes, leaving the drawing to the handler of the newly checked option.
            showStructure = panelShow.CreateGraphics();
            this.paintCoor(showStructure);
            if(rabShowStructure.Checked==true)
                this.newPaint(showStructure);
        }

        private void rabShowBending_CheckedChanged(object sender, System.EventArgs e)
        {
            // The panel is cleared and the axes drawn whether this option is being checked or
            // unchecked. Only when it becomes checked are points, elements, supports and the
            // moment diagram drawn.
            showStructure = panelShow.CreateGraphics();
            showStructure.Clear(this.panelShow.BackColor);
            this.paintCoor(showStructure);
            if (rabShowBending.Checked == true)
            {
                for (int i = 0; i < pointData.Count; i++)
                {
                    pointData[i].drawPoint(showStructure);
                }
                for (int i = 0; i < elementData.Count; i++)
                {
                    elementData[i].drawElement(showStructure);
                }
                for (int i = 0; i < supportData.Count; i++)
                {
                    supportData[i].drawSupport(showStructure);
                }
				for (int i = 0; i < Moment.Count; i++)
				{
					Moment[i].drawForce(showStructure);
				}
            }
        }

        private void rabShowShear_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same pattern as the moment option, drawing the Shear list.
            showStructure = panelShow.CreateGraphics();
            showStructure.Clear(this.panelShow.BackColor);
            this.paintCoor(showStructure);
            if (rabShowShear.Checked == true)
            {
                for (int i = 0; i < pointData.Count; i++)
                {
                    pointData[i].drawPoint(showStructure);
                }
                for (int i = 0; i < elementData.Count; i++)
                {
                    elementData[i].drawElement(showStructure);
                }
                for (int i = 0; i < supportData.Count; i++)
                {
                    supportData[i].drawSupport(showStructure);
                }
				for (int i = 0; i < Shear.Count; i++)
				{
					Shear[i].drawForce(showStructure);
				}
            }
        }

        private void rabShowPush_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same pattern as the moment option, drawing the Push list.
            showStructure = panelShow.CreateGraphics();
            showStructure.Clear(this.panelShow.BackColor);
            this.paintCoor(showStructure);
			if (rabShowPush.Checked == true)
			{
				for (int i = 0; i < pointData.Count; i++)
				{
					pointData[i].drawPoint(showStructure);
				}
				for (int i = 0; i < elementData.Count; i++)
				{
					elementData[i].drawElement(showStructure);
				}
				for (int i = 0; i < supportData.Count; i++)
				{
					supportData[i].drawSupport(showStructure);
				}
				for (int i = 0; i < Push.Count; i++)
				{
					Push[i].drawForce(showStructure);
				}
			}
        }
		//求解界面——显示按钮
		private void btnViewForce_Click(object sender, System.EventArgs e)
		{
			// The six outputs are cleared first, so a rejected position leaves them blank.
			this.tbLeftBending.Clear();
			this.tbLeftPush.Clear();
			this.tbLeftShear.Clear();
			this.tbRightBending.Clear();
			this.tbRightPush.Clear();
			this.tbRightShear.Clear();
			// The element number is parsed from a drop-down list filled with element numbers at
			// solve time. The position text comes from the editable combo, and values are shown
			// only when isCorrect accepts that text.
			GetPointForce xy_forces = new GetPointForce(int.Parse(this.cobShowElement.Text), this.cobLeftPlace.Text, this.Moment, this.Shear, this.Push);
			if (xy_forces.isCorrect(this.cobLeftPlace.Text))
			{
				this.tbLeftBending.Text = xy_forces.leftMoment.ToString();
				this.tbLeftShear.Text = xy_forces.leftShear.ToString();
				this.tbLeftPush.Text = xy_forces.leftPush.ToString();
				this.tbRightBending.Text = xy_forces.rightMoment.ToString();
				this.tbRightPush.Text = xy_forces.rightPush.ToString();
				this.tbRightShear.Text = xy_forces.rightShear.ToString();
			}
			
		}

        private void 结构图ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			// Renders the structure, loads included, into an off-screen bitmap of the panel's
			// client size and saves it as PNG if a file is chosen. The bitmap also becomes the
			// panel's background image and stays so after its Graphics is disposed.
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.InitialDirectory = @"C:\";
			saveFileDialog1.DefaultExt = "png";
			saveFileDialog1.Filter = "PNG文件|*.png";

			Bitmap map = new Bitmap(panelShow.ClientSize.Width, panelShow.ClientSize.Height);
			panelShow.BackgroundImage = map;
			Graphics g = Graphics.FromImage(map);
			this.newPaint(g);
			if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				map.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
			g.Dispose();
        }

        private void 弯矩图ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			// Refused when no moment results exist. Otherwise the panel is rendered off-screen
			// like the structure export, without loads and with the moment diagram added.
			if (this.Moment.Count == 0)
				MessageBox.Show("没有弯矩存在！");
			else
			{
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.InitialDirectory = @"C:\";
				saveFileDialog1.DefaultExt = "png";
				saveFileDialog1.Filter = "PNG文件|*.png";

				Bitmap map = new Bitmap(panelShow.ClientSize.Width, panelShow.ClientSize.Height);
				panelShow.BackgroundImage = map;
				Graphics g = Graphics.FromImage(map);
				g.Clear(this.panelShow.BackColor);
				this.paintCoor(g);
				for (int i = 0; i < pointData.Count; i++)
				{
					pointData[i].drawPoint(g);
				}
				for (int i = 0; i < elementData.Count; i++)
				{
					elementData[i].drawElement(g);
				}
				for (int i = 0; i < supportData.Count; i++)
				{
					supportData[i].drawSupport(g);
				}
				for (int i = 0; i < Moment.Count; i++)
				{
					Moment[i].drawForce(g);
				}
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					map.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
				g.Dispose();
			}
        }

        private void 剪力图ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			// Same export as the moment diagram, refused when no shear results exist.
			if (this.Shear.Count == 0)
				MessageBox.Show("没有剪力存在！");
			else
			{
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.InitialDirectory = @"C:\";
				saveFileDialog1.DefaultExt = "png";
				saveFileDialog1.Filter = "PNG文件|*.png";

				Bitmap map = new Bitmap(panelShow.ClientSize.Width, panelShow.ClientSize.Height);
				panelShow.BackgroundImage = map;
				Graphics g = Graphics.FromImage(map);
				g.Clear(this.panelShow.BackColor);
				this.paintCoor(g);
				for (int i = 0; i < pointData.Count; i++)
				{
					pointData[i].drawPoint(g);
				}
				for (int i = 0; i < elementData.Count; i++)
				{
					elementData[i].drawElement(g);
				}
				for (int i = 0; i < supportData.Count; i++)
				{
					supportData[i].drawSupport(g);
				}
				for (int i = 0; i < Shear.Count; i++)
				{
					Shear[i].drawForce(g);
				}
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					map.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
				g.Dispose();
			}
        }

        private void 轴力图ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			// Same export as the moment diagram, refused when no axial results exist.
			if (this.Push.Count == 0)
				MessageBox.Show("没有轴力存在！");
			else
			{
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.InitialDirectory = @"C:\";
				saveFileDialog1.DefaultExt = "png";
				saveFileDialog1.Filter = "PNG文件|*.png";

				Bitmap map = new Bitmap(panelShow.ClientSize.Width, panelShow.ClientSize.Height);
				panelShow.BackgroundImage = map;
				Graphics g = Graphics.FromImage(map);
				g.Clear(this.panelShow.BackColor);
				this.paintCoor(g);
				for (int i = 0; i < pointData.Count; i++)
				{
					pointData[i].drawPoint(g);
				}
				for (int i = 0; i < elementData.Count; i++)
				{
					elementData[i].drawElement(g);
				}
				for (int i = 0; i < supportData.Count; i++)
				{
					supportData[i].drawSupport(g);
				}
				for (int i = 0; i < Push.Count; i++)
				{
					Push[i].drawForce(g);
				}
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					map.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
				g.Dispose();
			}
        }

        /// <summary>
        /// Returns the window to its start state: empty lists and text, no results or result files,
        /// axes only, and result controls hidden.
        /// </summary>
        private void ToolStripMenuItemClear_Click(object sender, System.EventArgs e)
        {
            //删掉obj中的数据
			this.clearThisObject();
			//rtb中的显示的数据
			this.rtbEdition.Clear();

			this.Moment.Clear();
			this.Shear.Clear();
			this.Push.Clear();
			//删存储结果的文件和data文件
			this.deleteFile();
	
			showStructure = panelShow.CreateGraphics();
			showStructure.Clear(this.panelShow.BackColor);
			paintCoor(showStructure);

			this.thisNoShow();
        }
		
		/// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the designer's component container is released only when
            // disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
		
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.PointStripButton = new System.Windows.Forms.ToolStripButton();
			this.ElementStripButton = new System.Windows.Forms.ToolStripButton();
			this.SupportStripButton = new System.Windows.Forms.ToolStripButton();
			this.LoadStripButton = new System.Windows.Forms.ToolStripButton();
			this.SectionStripButton = new System.Windows.Forms.ToolStripButton();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSolution = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemOutput = new System.Windows.Forms.ToolStripMenuItem();
			this.结构图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.弯矩图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.剪力图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.轴力图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rtbEdition = new System.Windows.Forms.RichTextBox();
			this.lbDeleteObject = new System.Windows.Forms.Label();
			this.btnDelete = new System.Windows.Forms.Button();
			this.lbAllLines = new System.Windows.Forms.Label();
			this.lbCurrentLine = new System.Windows.Forms.Label();
			this.tbAllLines = new System.Windows.Forms.TextBox();
			this.tbCurrentLine = new System.Windows.Forms.TextBox();
			this.tbDeleteLine = new System.Windows.Forms.TextBox();
			this.panelShow = new System.Windows.Forms.Panel();
			this.lbShowAll = new System.Windows.Forms.Label();
			this.rabShowStructure = new System.Windows.Forms.RadioButton();
			this.rabShowBending = new System.Windows.Forms.RadioButton();
			this.rabShowShear = new System.Windows.Forms.RadioButton();
			this.rabShowPush = new System.Windows.Forms.RadioButton();
			this.lbElement = new System.Windows.Forms.Label();
			this.lbLeftPlace = new System.Windows.Forms.Label();
			this.cobShowElement = new System.Windows.Forms.ComboBox();
			this.cobLeftPlace = new System.Windows.Forms.ComboBox();
			this.lbLeftBending = new System.Windows.Forms.Label();
			this.lbRightBending = new System.Windows.Forms.Label();
			this.lbLeftShear = new System.Windows.Forms.Label();
			this.lbRightShear = new System.Windows.Forms.Label();
			this.lbLeftPush = new System.Windows.Forms.Label();
			this.lbRightPush = new System.Windows.Forms.Label();
			this.tbLeftBending = new System.Windows.Forms.TextBox();
			this.tbRightBending = new System.Windows.Forms.TextBox();
			this.tbLeftShear = new System.Windows.Forms.TextBox();
			this.tbRightShear = new System.Windows.Forms.TextBox();
			this.tbLeftPush = new System.Windows.Forms.TextBox();
			this.tbRightPush = new System.Windows.Forms.TextBox();
			this.btnViewForce = new System.Windows.Forms.Button();
			this.ToolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1.SuspendLayout();
			this.menuStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PointStripButton,
            this.ElementStripButton,
            this.SupportStripButton,
            this.LoadStripButton,
            this.SectionStripButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 25);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(844, 25);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// PointStripButton
			// 
			this.PointStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PointStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PointStripButton.Image")));
			this.PointStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PointStripButton.Name = "PointStripButton";
			this.PointStripButton.Size = new System.Drawing.Size(23, 22);
			this.PointStripButton.Text = "PointStripButton";
			this.PointStripButton.Click += new System.EventHandler(this.PointStripButton_Click);
			// 
			// ElementStripButton
			// 
			this.ElementStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ElementStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ElementStripButton.Image")));
			this.ElementStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ElementStripButton.Name = "ElementStripButton";
			this.ElementStripButton.Size = new System.Drawing.Size(23, 22);
			this.ElementStripButton.Text = "ElementStripButton";
			this.ElementStripButton.Click += new System.EventHandler(this.ElementStripButton_Click);
			// 
			// SupportStripButton
			// 
			this.SupportStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SupportStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SupportStripButton.Image")));
			this.SupportStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SupportStripButton.Name = "SupportStripButton";
			this.SupportStripButton.Size = new System.Drawing.Size(23, 22);
			this.SupportStripButton.Text = "SupportStripButton";
			this.SupportStripButton.Click += new System.EventHandler(this.SupportStripButton_Click);
			// 
			// LoadStripButton
			// 
			this.LoadStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.LoadStripButton.Image = ((System.Drawing.Image)(resources.GetObject("LoadStripButton.Image")));
			this.LoadStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.LoadStripButton.Name = "LoadStripButton";
			this.LoadStripButton.Size = new System.Drawing.Size(23, 22);
			this.LoadStripButton.Text = "LoadStripButton";
			this.LoadStripButton.Click += new System.EventHandler(this.LoadStripButton_Click);
			// 
			// SectionStripButton
			// 
			this.SectionStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SectionStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SectionStripButton.Image")));
			this.SectionStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SectionStripButton.Name = "SectionStripButton";
			this.SectionStripButton.Size = new System.Drawing.Size(23, 22);
			this.SectionStripButton.Text = "SectionStripButton";
			this.SectionStripButton.Click += new System.EventHandler(this.SectionStripButton_Click);
			// 
			// menuStripMain
			// 
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile,
            this.ToolStripMenuItemClear,
            this.ToolStripMenuItemSolution,
            this.ToolStripMenuItemOutput});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(844, 25);
			this.menuStripMain.TabIndex = 2;
			this.menuStripMain.Text = "menuStrip1";
			// 
			// ToolStripMenuItemFile
			// 
			this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemOpen,
            this.ToolStripMenuItemSave});
			this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
			this.ToolStripMenuItemFile.Size = new System.Drawing.Size(44, 21);
			this.ToolStripMenuItemFile.Text = "文件";
			// 
			// ToolStripMenuItemOpen
			// 
			this.ToolStripMenuItemOpen.Name = "ToolStripMenuItemOpen";
			this.ToolStripMenuItemOpen.Size = new System.Drawing.Size(152, 22);
			this.ToolStripMenuItemOpen.Text = "打开";
			this.ToolStripMenuItemOpen.Click += new System.EventHandler(this.ToolStripMenuItemOpen_Click);
			// 
			// ToolStripMenuItemSave
			// 
			this.ToolStripMenuItemSave.Name = "ToolStripMenuItemSave";
			this.ToolStripMenuItemSave.Size = new System.Drawing.Size(152, 22);
			this.ToolStripMenuItemSave.Text = "保存为";
			this.ToolStripMenuItemSave.Click += new System.EventHandler(this.ToolStripMenuItemSave_Click);
			// 
			// ToolStripMenuItemSolution
			// 
			this.ToolStripMenuItemSolution.Name = "ToolStripMenuItemSolution";
			this.ToolStripMenuItemSolution.Size = new System.Drawing.Size(44, 21);
			this.ToolStripMenuItemSolution.Text = "求解";
			this.ToolStripMenuItemSolution.Click += new System.EventHandler(this.ToolStripMenuItemSolution_Click);
			// 
			// ToolStripMenuItemOutput
			// 
			this.ToolStripMenuItemOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.结构图ToolStripMenuItem,
            this.toolStripSeparator1,
            this.弯矩图ToolStripMenuItem,
            this.剪力图ToolStripMenuItem,
            this.轴力图ToolStripMenuItem});
			this.ToolStripMenuItemOutput.Name = "ToolStripMenuItemOutput";
			this.ToolStripMenuItemOutput.Size = new System.Drawing.Size(44, 21);
			this.ToolStripMenuItemOutput.Text = "打印";
			// 
			// 结构图ToolStripMenuItem
			// 
			this.结构图ToolStripMenuItem.Name = "结构图ToolStripMenuItem";
			this.结构图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.结构图ToolStripMenuItem.Text = "结构图";
			this.结构图ToolStripMenuItem.Click += new System.EventHandler(this.结构图ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
			// 
			// 弯矩图ToolStripMenuItem
			// 
			this.弯矩图ToolStripMenuItem.Name = "弯矩图ToolStripMenuItem";
			this.弯矩图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.弯矩图ToolStripMenuItem.Text = "弯矩图";
			this.弯矩图ToolStripMenuItem.Click += new System.EventHandler(this.弯矩图ToolStripMenuItem_Click);
			// 
			// 剪力图ToolStripMenuItem
			// 
			this.剪力图ToolStripMenuItem.Name = "剪力图ToolStripMenuItem";
			this.剪力图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.剪力图ToolStripMenuItem.Text = "剪力图";
			this.剪力图ToolStripMenuItem.Click += new System.EventHandler(this.剪力图ToolStripMenuItem_Click);
			// 
			// 轴力图ToolStripMenuItem
			// 
			this.轴力图ToolStripMenuItem.Name = "轴力图ToolStripMenuItem";
			this.轴力图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.轴力图ToolStripMenuItem.Text = "轴力图";
			this.轴力图ToolStripMenuItem.Click += new System.EventHandler(this.轴力图ToolStripMenuItem_Click);
			// 
			// rtbEdition
			// 
			this.rtbEdition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.rtbEdition.BackColor = System.Drawing.Color.White;
			this.rtbEdition.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rtbEdition.Location = new System.Drawing.Point(12, 53);
			this.rtbEdition.Name = "rtbEdition";
			this.rtbEdition.ReadOnly = true;
			this.rtbEdition.Size = new System.Drawing.Size(280, 400);
			this.rtbEdition.TabIndex = 4;
			this.rtbEdition.Text = "";
			this.rtbEdition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbEdition_MouseUp);
			// 
			// lbDeleteObject
			// 
			this.lbDeleteObject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbDeleteObject.AutoSize = true;
			this.lbDeleteObject.Location = new System.Drawing.Point(12, 496);
			this.lbDeleteObject.Name = "lbDeleteObject";
			this.lbDeleteObject.Size = new System.Drawing.Size(53, 12);
			this.lbDeleteObject.TabIndex = 5;
			this.lbDeleteObject.Text = "删除行：";
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDelete.Location = new System.Drawing.Point(160, 491);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(63, 23);
			this.btnDelete.TabIndex = 9;
			this.btnDelete.Text = "删除";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// lbAllLines
			// 
			this.lbAllLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbAllLines.AutoSize = true;
			this.lbAllLines.Location = new System.Drawing.Point(94, 456);
			this.lbAllLines.Name = "lbAllLines";
			this.lbAllLines.Size = new System.Drawing.Size(53, 12);
			this.lbAllLines.TabIndex = 10;
			this.lbAllLines.Text = "总行数：";
			// 
			// lbCurrentLine
			// 
			this.lbCurrentLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbCurrentLine.AutoSize = true;
			this.lbCurrentLine.Location = new System.Drawing.Point(12, 456);
			this.lbCurrentLine.Name = "lbCurrentLine";
			this.lbCurrentLine.Size = new System.Drawing.Size(53, 12);
			this.lbCurrentLine.TabIndex = 12;
			this.lbCurrentLine.Text = "当前行：";
			// 
			// tbAllLines
			// 
			this.tbAllLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbAllLines.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbAllLines.Location = new System.Drawing.Point(140, 456);
			this.tbAllLines.Name = "tbAllLines";
			this.tbAllLines.ReadOnly = true;
			this.tbAllLines.Size = new System.Drawing.Size(17, 14);
			this.tbAllLines.TabIndex = 14;
			// 
			// tbCurrentLine
			// 
			this.tbCurrentLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbCurrentLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbCurrentLine.Location = new System.Drawing.Point(59, 456);
			this.tbCurrentLine.Name = "tbCurrentLine";
			this.tbCurrentLine.ReadOnly = true;
			this.tbCurrentLine.Size = new System.Drawing.Size(17, 14);
			this.tbCurrentLine.TabIndex = 15;
			// 
			// tbDeleteLine
			// 
			this.tbDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbDeleteLine.Location = new System.Drawing.Point(77, 493);
			this.tbDeleteLine.Name = "tbDeleteLine";
			this.tbDeleteLine.Size = new System.Drawing.Size(48, 21);
			this.tbDeleteLine.TabIndex = 16;
			// 
			// panelShow
			// 
			this.panelShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panelShow.BackColor = System.Drawing.Color.White;
			this.panelShow.Location = new System.Drawing.Point(332, 53);
			this.panelShow.Name = "panelShow";
			this.panelShow.Size = new System.Drawing.Size(500, 400);
			this.panelShow.TabIndex = 17;
			this.panelShow.Paint += new System.Windows.Forms.PaintEventHandler(this.panelShow_Paint);
			// 
			// lbShowAll
			// 
			this.lbShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbShowAll.AutoSize = true;
			this.lbShowAll.Location = new System.Drawing.Point(330, 463);
			this.lbShowAll.Name = "lbShowAll";
			this.lbShowAll.Size = new System.Drawing.Size(41, 12);
			this.lbShowAll.TabIndex = 18;
			this.lbShowAll.Text = "显示：";
			this.lbShowAll.Visible = false;
			// 
			// rabShowStructure
			// 
			this.rabShowStructure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rabShowStructure.AutoSize = true;
			this.rabShowStructure.Location = new System.Drawing.Point(377, 461);
			this.rabShowStructure.Name = "rabShowStructure";
			this.rabShowStructure.Size = new System.Drawing.Size(59, 16);
			this.rabShowStructure.TabIndex = 23;
			this.rabShowStructure.TabStop = true;
			this.rabShowStructure.Text = "不显示";
			this.rabShowStructure.UseVisualStyleBackColor = true;
			this.rabShowStructure.Visible = false;
			this.rabShowStructure.CheckedChanged += new System.EventHandler(this.rabShowStructure_CheckedChanged);
			// 
			// rabShowBending
			// 
			this.rabShowBending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rabShowBending.AutoSize = true;
			this.rabShowBending.Location = new System.Drawing.Point(377, 485);
			this.rabShowBending.Name = "rabShowBending";
			this.rabShowBending.Size = new System.Drawing.Size(47, 16);
			this.rabShowBending.TabIndex = 24;
			this.rabShowBending.TabStop = true;
			this.rabShowBending.Text = "弯矩";
			this.rabShowBending.UseVisualStyleBackColor = true;
			this.rabShowBending.Visible = false;
			this.rabShowBending.CheckedChanged += new System.EventHandler(this.rabShowBending_CheckedChanged);
			// 
			// rabShowShear
			// 
			this.rabShowShear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rabShowShear.AutoSize = true;
			this.rabShowShear.Location = new System.Drawing.Point(377, 512);
			this.rabShowShear.Name = "rabShowShear";
			this.rabShowShear.Size = new System.Drawing.Size(47, 16);
			this.rabShowShear.TabIndex = 25;
			this.rabShowShear.TabStop = true;
			this.rabShowShear.Text = "剪力";
			this.rabShowShear.UseVisualStyleBackColor = true;
			this.rabShowShear.Visible = false;
			this.rabShowShear.CheckedChanged += new System.EventHandler(this.rabShowShear_CheckedChanged);
			// 
			// rabShowPush
			// 
			this.rabShowPush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rabShowPush.AutoSize = true;
			this.rabShowPush.Location = new System.Drawing.Point(377, 538);
			this.rabShowPush.Name = "rabShowPush";
			this.rabShowPush.Size = new System.Drawing.Size(47, 16);
			this.rabShowPush.TabIndex = 26;
			this.rabShowPush.TabStop = true;
			this.rabShowPush.Text = "轴力";
			this.rabShowPush.UseVisualStyleBackColor = true;
			this.rabShowPush.Visible = false;
			this.rabShowPush.CheckedChanged += new System.EventHandler(this.rabShowPush_CheckedChanged);
			// 
			// lbElement
			// 
			this.lbElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbElement.AutoSize = true;
			this.lbElement.Location = new System.Drawing.Point(508, 463);
			this.lbElement.Name = "lbElement";
			this.lbElement.Size = new System.Drawing.Size(41, 12);
			this.lbElement.TabIndex = 27;
			this.lbElement.Text = "单元：";
			this.lbElement.Visible = false;
			// 
			// lbLeftPlace
			// 
			this.lbLeftPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbLeftPlace.AutoSize = true;
			this.lbLeftPlace.Location = new System.Drawing.Point(636, 463);
			this.lbLeftPlace.Name = "lbLeftPlace";
			this.lbLeftPlace.Size = new System.Drawing.Size(65, 12);
			this.lbLeftPlace.TabIndex = 28;
			this.lbLeftPlace.Text = "距左杆端：";
			this.lbLeftPlace.Visible = false;
			// 
			// cobShowElement
			// 
			this.cobShowElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cobShowElement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cobShowElement.FormattingEnabled = true;
			this.cobShowElement.Location = new System.Drawing.Point(555, 459);
			this.cobShowElement.Name = "cobShowElement";
			this.cobShowElement.Size = new System.Drawing.Size(61, 20);
			this.cobShowElement.TabIndex = 29;
			this.cobShowElement.Visible = false;
			// 
			// cobLeftPlace
			// 
			this.cobLeftPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cobLeftPlace.FormattingEnabled = true;
			this.cobLeftPlace.Items.AddRange(new object[] {
            "0",
            "1/4",
            "1/3",
            "1/2",
            "2/3",
            "3/4",
            "1"});
			this.cobLeftPlace.Location = new System.Drawing.Point(707, 459);
			this.cobLeftPlace.Name = "cobLeftPlace";
			this.cobLeftPlace.Size = new System.Drawing.Size(61, 20);
			this.cobLeftPlace.TabIndex = 30;
			this.cobLeftPlace.Visible = false;
			// 
			// lbLeftBending
			// 
			this.lbLeftBending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbLeftBending.AutoSize = true;
			this.lbLeftBending.Location = new System.Drawing.Point(496, 486);
			this.lbLeftBending.Name = "lbLeftBending";
			this.lbLeftBending.Size = new System.Drawing.Size(53, 12);
			this.lbLeftBending.TabIndex = 31;
			this.lbLeftBending.Text = "左弯矩：";
			this.lbLeftBending.Visible = false;
			// 
			// lbRightBending
			// 
			this.lbRightBending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbRightBending.AutoSize = true;
			this.lbRightBending.Location = new System.Drawing.Point(648, 486);
			this.lbRightBending.Name = "lbRightBending";
			this.lbRightBending.Size = new System.Drawing.Size(53, 12);
			this.lbRightBending.TabIndex = 32;
			this.lbRightBending.Text = "右弯矩：";
			this.lbRightBending.Visible = false;
			// 
			// lbLeftShear
			// 
			this.lbLeftShear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbLeftShear.AutoSize = true;
			this.lbLeftShear.Location = new System.Drawing.Point(496, 513);
			this.lbLeftShear.Name = "lbLeftShear";
			this.lbLeftShear.Size = new System.Drawing.Size(53, 12);
			this.lbLeftShear.TabIndex = 33;
			this.lbLeftShear.Text = "左剪力：";
			this.lbLeftShear.Visible = false;
			// 
			// lbRightShear
			// 
			this.lbRightShear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbRightShear.AutoSize = true;
			this.lbRightShear.Location = new System.Drawing.Point(648, 513);
			this.lbRightShear.Name = "lbRightShear";
			this.lbRightShear.Size = new System.Drawing.Size(53, 12);
			this.lbRightShear.TabIndex = 34;
			this.lbRightShear.Text = "右剪力：";
			this.lbRightShear.Visible = false;
			// 
			// lbLeftPush
			// 
			this.lbLeftPush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbLeftPush.AutoSize = true;
			this.lbLeftPush.Location = new System.Drawing.Point(496, 540);
			this.lbLeftPush.Name = "lbLeftPush";
			this.lbLeftPush.Size = new System.Drawing.Size(53, 12);
			this.lbLeftPush.TabIndex = 35;
			this.lbLeftPush.Text = "左轴力：";
			this.lbLeftPush.Visible = false;
			// 
			// lbRightPush
			// 
			this.lbRightPush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbRightPush.AutoSize = true;
			this.lbRightPush.Location = new System.Drawing.Point(648, 540);
			this.lbRightPush.Name = "lbRightPush";
			this.lbRightPush.Size = new System.Drawing.Size(53, 12);
			this.lbRightPush.TabIndex = 36;
			this.lbRightPush.Text = "右轴力：";
			this.lbRightPush.Visible = false;
			// 
			// tbLeftBending
			// 
			this.tbLeftBending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbLeftBending.BackColor = System.Drawing.Color.White;
			this.tbLeftBending.Location = new System.Drawing.Point(555, 483);
			this.tbLeftBending.Name = "tbLeftBending";
			this.tbLeftBending.ReadOnly = true;
			this.tbLeftBending.Size = new System.Drawing.Size(61, 21);
			this.tbLeftBending.TabIndex = 37;
			this.tbLeftBending.Visible = false;
			// 
			// tbRightBending
			// 
			this.tbRightBending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbRightBending.BackColor = System.Drawing.Color.White;
			this.tbRightBending.Location = new System.Drawing.Point(707, 483);
			this.tbRightBending.Name = "tbRightBending";
			this.tbRightBending.ReadOnly = true;
			this.tbRightBending.Size = new System.Drawing.Size(61, 21);
			this.tbRightBending.TabIndex = 38;
			this.tbRightBending.Visible = false;
			// 
			// tbLeftShear
			// 
			this.tbLeftShear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbLeftShear.BackColor = System.Drawing.Color.White;
			this.tbLeftShear.Location = new System.Drawing.Point(555, 510);
			this.tbLeftShear.Name = "tbLeftShear";
			this.tbLeftShear.ReadOnly = true;
			this.tbLeftShear.Size = new System.Drawing.Size(61, 21);
			this.tbLeftShear.TabIndex = 39;
			this.tbLeftShear.Visible = false;
			// 
			// tbRightShear
			// 
			this.tbRightShear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbRightShear.BackColor = System.Drawing.Color.White;
			this.tbRightShear.Location = new System.Drawing.Point(707, 510);
			this.tbRightShear.Name = "tbRightShear";
			this.tbRightShear.ReadOnly = true;
			this.tbRightShear.Size = new System.Drawing.Size(61, 21);
			this.tbRightShear.TabIndex = 40;
			this.tbRightShear.Visible = false;
			// 
			// tbLeftPush
			// 
			this.tbLeftPush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbLeftPush.BackColor = System.Drawing.Color.White;
			this.tbLeftPush.Location = new System.Drawing.Point(555, 537);
			this.tbLeftPush.Name = "tbLeftPush";
			this.tbLeftPush.ReadOnly = true;
			this.tbLeftPush.Size = new System.Drawing.Size(61, 21);
			this.tbLeftPush.TabIndex = 41;
			this.tbLeftPush.Visible = false;
			// 
			// tbRightPush
			// 
			this.tbRightPush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbRightPush.BackColor = System.Drawing.Color.White;
			this.tbRightPush.Location = new System.Drawing.Point(707, 537);
			this.tbRightPush.Name = "tbRightPush";
			this.tbRightPush.ReadOnly = true;
			this.tbRightPush.Size = new System.Drawing.Size(61, 21);
			this.tbRightPush.TabIndex = 42;
			this.tbRightPush.Visible = false;
			// 
			// btnViewForce
			// 
			this.btnViewForce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnViewForce.Location = new System.Drawing.Point(774, 459);
			this.btnViewForce.Name = "btnViewForce";
			this.btnViewForce.Size = new System.Drawing.Size(20, 20);
			this.btnViewForce.TabIndex = 43;
			this.btnViewForce.Text = "✔";
			this.btnViewForce.UseVisualStyleBackColor = true;
			this.btnViewForce.Visible = false;
			this.btnViewForce.Click += new System.EventHandler(this.btnViewForce_Click);
			// 
			// ToolStripMenuItemClear
			// 
			this.ToolStripMenuItemClear.Name = "ToolStripMenuItemClear";
			this.ToolStripMenuItemClear.Size = new System.Drawing.Size(44, 21);
			this.ToolStripMenuItemClear.Text = "清空";
			this.ToolStripMenuItemClear.Click += new System.EventHandler(this.ToolStripMenuItemClear_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(844, 561);
			this.Controls.Add(this.btnViewForce);
			this.Controls.Add(this.tbRightPush);
			this.Controls.Add(this.tbLeftPush);
			this.Controls.Add(this.tbRightShear);
			this.Controls.Add(this.tbLeftShear);
			this.Controls.Add(this.tbRightBending);
			this.Controls.Add(this.tbLeftBending);
			this.Controls.Add(this.lbRightPush);
			this.Controls.Add(this.lbLeftPush);
			this.Controls.Add(this.lbRightShear);
			this.Controls.Add(this.lbLeftShear);
			this.Controls.Add(this.lbRightBending);
			this.Controls.Add(this.lbLeftBending);
			this.Controls.Add(this.cobLeftPlace);
			this.Controls.Add(this.cobShowElement);
			this.Controls.Add(this.lbLeftPlace);
			this.Controls.Add(this.lbElement);
			this.Controls.Add(this.rabShowPush);
			this.Controls.Add(this.rabShowShear);
			this.Controls.Add(this.rabShowBending);
			this.Controls.Add(this.rabShowStructure);
			this.Controls.Add(this.lbShowAll);
			this.Controls.Add(this.panelShow);
			this.Controls.Add(this.tbDeleteLine);
			this.Controls.Add(this.tbCurrentLine);
			this.Controls.Add(this.tbAllLines);
			this.Controls.Add(this.lbCurrentLine);
			this.Controls.Add(this.lbAllLines);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lbDeleteObject);
			this.Controls.Add(this.rtbEdition);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStripMain);
			this.DoubleBuffered = true;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "结构力学实验室";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
	}
}
