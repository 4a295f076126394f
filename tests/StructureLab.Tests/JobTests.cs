/*
 * Runs the main window's jobs as a user would: each test opens the window empty, preloaded with
 * model lines, or through the program's entry point. It drives toolbar handlers, dialogs and menus
 * through Ui, then checks the editor text, the model lists, pixels of given colours, and result
 * values. Ui.Propped is the model that is solved; its moment, shear and axial values are pinned to
 * three decimals. Several tests resize the window and pump messages with Application.DoEvents so
 * that redrawing runs before the checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StructureLab.Tests
{
    /// <summary>One test a job of the main window, run as a user runs it.</summary>
    public class JobTests
    {
        [Fact]
        public void StartOpensTheMainWindow()
        {
            MainForm shown = null;
            List<string> menu = null;
            int buttons = 0;
            // The entry point is invoked directly, and the callback captures the main window while
            // it is shown.
            Ui.Run(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null), form =>
            {
                shown = (MainForm)form;
                menu = Ui.Get<MenuStrip>(form, "menuStripMain").Items.Cast<ToolStripMenuItem>().Select(i => i.Text).ToList();
                buttons = Ui.Get<ToolStrip>(form, "toolStrip1").Items.Count;
            });
            Assert.Equal("结构力学实验室", shown.Text);
            Assert.Equal(new[] { "文件", "清空", "求解", "打印" }, menu);
            Assert.Equal(5, buttons);
        }

        [Fact]
        public void AddANode()
        {
            using (MainForm main = Ui.Open())
            {
                // tbPointNo is not touched, and the line written carries number 1.
                Ui.Run(() => Ui.Click(main, "PointStripButton_Click"), form =>
                {
                    Ui.Set(form, "tbXCoor", "4");
                    Ui.Set(form, "tbYCoor", "0");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.Equal("结点,1,4,0\n", Ui.Get<RichTextBox>(main, "rtbEdition").Text);
                Assert.Single(main.pointData);
                // A drawn node must leave blue pixels on the canvas.
                Assert.True(Ui.Pixels(main, Color.Blue) > 0);
            }
        }

        [Fact]
        public void AddAnElement()
        {
            using (MainForm main = Ui.Model("结点,1,0,0", "结点,2,4,0"))
            {
                Ui.Run(() => Ui.Click(main, "ElementStripButton_Click"), form =>
                {
                    // Only the left connection is picked as rigid. The expected line holds flags
                    // 1,1,1 for the left end and 1,1,0 for the right.
                    Ui.Pick(form, "cobLeftPoint", "1");
                    Ui.Pick(form, "cobRightPoint", "2");
                    Ui.Pick(form, "cobLeftConnection", "刚接");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.EndsWith("单元,1,1,2,1,1,1,1,1,0\n", Ui.Get<RichTextBox>(main, "rtbEdition").Text);
                Assert.Single(main.elementData);
                // A member pinned at node 1, where element 1 is rigid, has its hinge drawn off the node.
                main.Form_setFormTextValue("结点,3,0,4\n");
                // Element 2 has its left rotation flag at 0, at node 1, where element 1 is rigid.
                main.Form_setFormTextValue("单元,2,1,3,1,1,0,1,1,1\n");
                Assert.True(main.elementData[1].leftIsGrid);
            }
        }

        [Fact]
        public void AddASupport()
        {
            using (MainForm main = Ui.Model("结点,1,0,0"))
            {
                Ui.Run(() => Ui.Click(main, "SupportStripButton_Click"), form =>
                {
                    // A fixed support with −0.5 in the Y field is written as field 4 of the
                    // support line.
                    Ui.Pick(form, "cobSupportType", "（6）固定支座");
                    Ui.Set(form, "tbYCoor", "-0.5");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.EndsWith("支座,1,6,0,-0.5,0\n", Ui.Get<RichTextBox>(main, "rtbEdition").Text);
                Assert.Single(main.supportData);
            }
        }

        [Fact]
        public void AddALoad()
        {
            using (MainForm main = Ui.Model(Ui.Beam.Take(3).ToArray()))
            {
                List<string> messages = Ui.Run(() => Ui.Click(main, "LoadStripButton_Click"), form =>
                {
                    // Only the type and value are set, so the line carries positions 0 and 1 and
                    // angle 270 as the dialog fills them. Preview before Affirm must give no
                    // message.
                    Ui.Pick(form, "cobLoadType", "（3）均布荷载（沿单元）");
                    Ui.Set(form, "tbLoadValue", "10");
                    Ui.Press(form, "btnPreview");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.Empty(messages);
                Assert.EndsWith("单元荷载,1,3,10,0,1,270\n", Ui.Get<RichTextBox>(main, "rtbEdition").Text);
                Assert.Single(main.loadData);
            }
        }

        [Fact]
        public void AddASectionStiffness()
        {
            using (MainForm main = Ui.Model(Ui.Beam.Take(3).ToArray()))
            {
                Ui.Run(() => Ui.Click(main, "SectionStripButton_Click"), form =>
                {
                    // EI and EA are written in that order after the element number.
                    Ui.Set(form, "tbEI", "2");
                    Ui.Set(form, "tbEA", "3");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.EndsWith("单元截面性质,1,2,3\n", Ui.Get<RichTextBox>(main, "rtbEdition").Text);
                Assert.Single(main.sectionData);
            }
        }

        [Fact]
        public void DeleteANodeTakesWhatHangsOnIt()
        {
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                Ui.Set(main, "tbDeleteLine", "1");
                List<string> messages = Ui.Run(() => Ui.Click(main, "btnDelete_Click"));
                Assert.Equal(new[] { "提示：删除结点会导致所有相关数据被删除！" }, messages);
                Assert.Equal("结点,2,4,0\n支座,2,1,0,0,0\n", Ui.Get<RichTextBox>(main, "rtbEdition").Text);
                Assert.Empty(main.elementData);
                Assert.Empty(main.loadData);
                // tbAllLines is expected to read 3 after the delete.
                Assert.Equal("3", Ui.Get<TextBox>(main, "tbAllLines").Text);
            }
        }

        [Fact]
        public void SaveAndOpenAModel()
        {
            // A fresh temp file name keeps runs from sharing a file; it is deleted after the
            // window is disposed.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                string text = Ui.Get<RichTextBox>(main, "rtbEdition").Text;
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click"));
                // The solved model is saved and then opened again from the same file.
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSave_Click"), form => Ui.ChooseFile(form, path));
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemOpen_Click"), form => Ui.ChooseFile(form, path));
                // The reopened text may end in a different number of newlines, so both sides are
                // brought to exactly one.
                Assert.Equal(text, Ui.Get<RichTextBox>(main, "rtbEdition").Text.TrimEnd('\n') + "\n");
                Assert.Equal(2, main.pointData.Count);
                Assert.Equal(2, main.supportData.Count);
                Assert.Single(main.sectionData);
                // The opened model has no results yet, also after a resize.
                main.Size = new Size(main.Width + 200, main.Height);
                Application.DoEvents();
                Assert.Empty(main.Moment);
                Assert.False(Ui.Get<RadioButton>(main, "rabShowBending").Visible);
            }
            File.Delete(path);
        }

        [Fact]
        public void SolveDrawsTheMomentDiagram()
        {
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                // Solving must show no message and make the bending view available. Propped has
                // one element, so one moment diagram is stored.
                Assert.Empty(Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click")));
                Assert.True(Ui.Get<RadioButton>(main, "rabShowBending").Visible);
                Assert.Single(main.Moment);
                Assert.True(Ui.Pixels(main, Color.Navy) > 0);
                // Ui.Values reads the named result. Indexes 62 and 63 must both be −11.248, and
                // shear must go from −25 at index 0 to 15 at index 100.
                double[] moment = Ui.Values("Moment");
                Assert.Equal(20, moment[0], 3);
                Assert.Equal(-11.248, moment[62], 3);
                Assert.Equal(-11.248, moment[63], 3);
                double[] shear = Ui.Values("Shear");
                Assert.Equal(-25, shear[0], 3);
                Assert.Equal(15, shear[100], 3);
                Assert.All(Ui.Values("Axial"), n => Assert.Equal(0, n, 3));
            }
        }

        [Fact]
        public void ShowEachDiagram()
        {
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click"));
                // The shear and moment views draw in navy; the structure view must draw none.
                Ui.Get<RadioButton>(main, "rabShowShear").Checked = true;
                Assert.True(Ui.Pixels(main, Color.Navy) > 0);
                Ui.Get<RadioButton>(main, "rabShowStructure").Checked = true;
                Assert.Equal(0, Ui.Pixels(main, Color.Navy));
                Ui.Get<RadioButton>(main, "rabShowBending").Checked = true;
                Assert.True(Ui.Pixels(main, Color.Navy) > 0);
            }
        }

        [Fact]
        public void ForcesAtAPoint()
        {
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click"));
                // Place 0 fills the text boxes, which are compared as exact strings. The left and
                // right bending values therefore differ: −20 and −19.008.
                Ui.Set(main, "cobLeftPlace", "0");
                Ui.Click(main, "btnViewForce_Click");
                Assert.Equal("-20", Ui.Get<TextBox>(main, "tbLeftBending").Text);
                Assert.Equal("-19.008", Ui.Get<TextBox>(main, "tbRightBending").Text);
                Assert.Equal("-25", Ui.Get<TextBox>(main, "tbLeftShear").Text);
            }
        }

        [Fact]
        public void ExportTheMomentDiagram()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click"));
                // The export must show no message, and the image must have the size of the drawing
                // panel.
                Assert.Empty(Ui.Run(() => Ui.Click(main, "弯矩图ToolStripMenuItem_Click"), form => Ui.ChooseFile(form, path)));
                using (Image image = Image.FromFile(path))
                    Assert.Equal(Ui.Get<Panel>(main, "panelShow").ClientSize, image.Size);
            }
            File.Delete(path);
        }

        [Fact]
        public void ClearEmptiesTheModel()
        {
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click"));
                // Clearing empties the text and model, deletes the moment result file and hides
                // the bending view.
                Ui.Click(main, "ToolStripMenuItemClear_Click");
                Assert.Equal("", Ui.Get<RichTextBox>(main, "rtbEdition").Text);
                Assert.Empty(main.pointData);
                Assert.Empty(main.Moment);
                Assert.False(File.Exists(Ui.File("Moment")));
                Assert.False(Ui.Get<RadioButton>(main, "rabShowBending").Visible);
            }
        }

        [Fact]
        public void ResizeRedrawsModelAndDiagrams()
        {
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click"));
                // A resize rescales the drawing, so the element's end coordinate must change. The
                // moment diagram is rebuilt on the same coordinate.
                int before = main.elementData[0].rightXct;
                main.Size = new Size(main.Width + 200, main.Height);
                Application.DoEvents();
                Assert.NotEqual(before, main.elementData[0].rightXct);
                Assert.Single(main.Moment);
                Assert.Equal(main.elementData[0].rightXct, main.Moment[0].rightXct);
                // Once the model changes, its old results are not drawn again.
                main.Form_setFormTextValue("结点,3,8,0\n");
                main.Size = new Size(main.Width - 200, main.Height);
                Application.DoEvents();
                Assert.Empty(main.Moment);
            }
        }
    }
}
