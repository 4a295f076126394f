/*
 * Tests the input checks: each test opens a main window through Ui, often preloaded with model
 * lines, and calls a handler by name to bring up a dialog. It then enters bad values one after
 * another and presses a button after each. The list that Ui.Run returns is compared in order with
 * the expected message texts. Each test ends by checking that the model lists kept only what was
 * there before, or what the test added directly. Handlers and fields are reached by their names as
 * strings, so renaming a handler or control breaks these tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StructureLab.Tests
{
    /// <summary>The checks the dialogs and the main window make on what the user enters.</summary>
    public class CheckTests
    {
        [Fact]
        public void NodeDialogChecks()
        {
            // The model starts with node 1 at (0,0), which the later duplicate checks run against.
            using (MainForm main = Ui.Model("结点,1,0,0"))
            {
                List<string> messages = Ui.Run(() => Ui.Click(main, "PointStripButton_Click"), form =>
                {
                    // An empty node number gives the first message.
                    Ui.Set(form, "tbPointNo", "");
                    Ui.Press(form, "btnAffirm");
                    // With a usable number 2 but an empty X coordinate, the coordinate message is
                    // expected.
                    Ui.Set(form, "tbPointNo", "2");
                    Ui.Set(form, "tbXCoor", "");
                    Ui.Press(form, "btnAffirm");
                    // Number 1 is already taken, so this attempt must be refused even though (5,5)
                    // is a new point.
                    Ui.Set(form, "tbPointNo", "1");
                    Ui.Set(form, "tbXCoor", "5");
                    Ui.Set(form, "tbYCoor", "5");
                    Ui.Press(form, "btnAffirm");
                    // Number 2 at (0,0) lands on node 1, so the coordinates are refused as
                    // identical.
                    Ui.Set(form, "tbPointNo", "2");
                    Ui.Set(form, "tbXCoor", "0");
                    Ui.Set(form, "tbYCoor", "0");
                    Ui.Press(form, "btnAffirm");
                    // A letter in the number field and then in the X field gives the two format
                    // messages.
                    Ui.Set(form, "tbPointNo", "x");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "tbPointNo", "2");
                    Ui.Set(form, "tbXCoor", "a");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.Equal(new[] { "结点编号不能为空！", "结点坐标不能为空！", "结点编号不能相同！", "结点坐标不能完全相同！", "结点编号输入格式错误！", "结点坐标输入格式错误！" }, messages);
                // None of the six attempts may add a node; only the preloaded one remains.
                Assert.Single(main.pointData);
            }
        }

        [Fact]
        public void ElementDialogChecks()
        {
            // With no nodes, and then with one node, the dialog is refused before it opens, so
            // Ui.Run gets no form callback.
            using (MainForm none = Ui.Open())
                Assert.Equal(new[] { "结点数为零！" }, Ui.Run(() => Ui.Click(none, "ElementStripButton_Click")));
            using (MainForm one = Ui.Model("结点,1,0,0"))
                Assert.Equal(new[] { "结点数少于两个！" }, Ui.Run(() => Ui.Click(one, "ElementStripButton_Click")));
            // The first three lines of Ui.Beam already hold element 1, as the duplicate message
            // and the single element at the end both require.
            using (MainForm main = Ui.Model(Ui.Beam.Take(3).ToArray()))
            {
                List<string> messages = Ui.Run(() => Ui.Click(main, "ElementStripButton_Click"), form =>
                {
                    Ui.Set(form, "tbElementNo", "");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "tbElementNo", "x");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "tbElementNo", "1");
                    Ui.Press(form, "btnAffirm");
                    // Number 2 is free, but no end nodes are picked yet.
                    Ui.Set(form, "tbElementNo", "2");
                    Ui.Press(form, "btnAffirm");
                    // Picking nodes 2 and 1 must give the end-node message, the fifth expected
                    // text.
                    Ui.Pick(form, "cobLeftPoint", "2");
                    Ui.Pick(form, "cobRightPoint", "1");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.Equal(new[] { "单元编号不能为空！", "单元编号输入格式错误！", "单元编号不能相同！", "左右端点不能为空！", "单元两端结点不能完全相同！" }, messages);
                Assert.Single(main.elementData);
            }
        }

        [Fact]
        public void SupportDialogChecks()
        {
            using (MainForm none = Ui.Open())
                Assert.Equal(new[] { "结点数为零！" }, Ui.Run(() => Ui.Click(none, "SupportStripButton_Click")));
            // With node 1 present, an empty displacement field and then a letter give the two
            // support messages.
            using (MainForm main = Ui.Model("结点,1,0,0"))
            {
                List<string> messages = Ui.Run(() => Ui.Click(main, "SupportStripButton_Click"), form =>
                {
                    Ui.Set(form, "tbXCoor", "");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "tbXCoor", "a");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.Equal(new[] { "支座位移不能为空！", "支座位移输入格式错误！" }, messages);
                // Adding a fixed support directly leaves no node without a support, so opening the
                // dialog again is refused.
                main.Form_setFormTextValue("支座,1,6,0,0,0\n");
                Assert.Equal(new[] { "无多余结点使用！" }, Ui.Run(() => Ui.Click(main, "SupportStripButton_Click")));
                Assert.Single(main.supportData);
            }
        }

        [Fact]
        public void LoadDialogChecks()
        {
            // A model with nodes but no elements cannot take loads.
            using (MainForm none = Ui.Model("结点,1,0,0"))
                Assert.Equal(new[] { "单元数为零！" }, Ui.Run(() => Ui.Click(none, "LoadStripButton_Click")));
            using (MainForm main = Ui.Model(Ui.Beam.Take(3).ToArray()))
            {
                List<string> messages = Ui.Run(() => Ui.Click(main, "LoadStripButton_Click"), form =>
                {
                    // A letter in the angle field makes the load invalid; after switching to a
                    // uniform load along the element, the same message comes twice more.
                    Ui.Pick(form, "cobLoadType", "（1）集中力");
                    Ui.Set(form, "tbLoadValue", "10");
                    Ui.Set(form, "cobLoadAngle", "a");
                    Ui.Press(form, "btnAffirm");
                    Ui.Pick(form, "cobLoadType", "（3）均布荷载（沿单元）");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "tbLoadValue", "a");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "tbLoadValue", "10");
                    // "1/" and "x.5" fail to parse as distances. The second goes through Preview,
                    // which must run the same check as Affirm.
                    Ui.Set(form, "cobLeftPlace", "1/");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "cobLeftPlace", "x.5");
                    Ui.Press(form, "btnPreview");
                    // 3/2 parses but is refused as longer than the member.
                    Ui.Set(form, "cobLeftPlace", "3/2");
                    Ui.Press(form, "btnAffirm");
                    // A left distance of 3/4 beyond a right distance of 1/4 gives the last
                    // message.
                    Ui.Set(form, "cobLeftPlace", "3/4");
                    Ui.Set(form, "cobToLeftPlace", "1/4");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.Equal(new[] { "输入荷载错误！", "输入荷载错误！", "输入荷载错误！", "荷载距离输入格式错误！", "荷载距离输入格式错误！", "输入不超过杆长！", "荷载左端距离大于右端距离！" }, messages);
                // All seven attempts fail, so no load is stored.
                Assert.Empty(main.loadData);
            }
        }

        [Fact]
        public void SectionDialogChecks()
        {
            using (MainForm none = Ui.Model("结点,1,0,0"))
                Assert.Equal(new[] { "单元数为零！" }, Ui.Run(() => Ui.Click(none, "SectionStripButton_Click")));
            using (MainForm main = Ui.Model(Ui.Beam.Take(3).ToArray()))
            {
                List<string> messages = Ui.Run(() => Ui.Click(main, "SectionStripButton_Click"), form =>
                {
                    // Empty, zero and non-numeric EI give the three section messages in that
                    // order.
                    Ui.Set(form, "tbEI", "");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "tbEI", "0");
                    Ui.Press(form, "btnAffirm");
                    Ui.Set(form, "tbEI", "a");
                    Ui.Press(form, "btnAffirm");
                });
                Assert.Equal(new[] { "单元截面性质不能为空！", "单元截面值不能为零！", "单元截面值输入格式错误！" }, messages);
                // Once element 1 has a section, no element is left, and the dialog is refused.
                main.Form_setFormTextValue("单元截面性质,1,1,1\n");
                Assert.Equal(new[] { "无多余单元使用！" }, Ui.Run(() => Ui.Click(main, "SectionStripButton_Click")));
                Assert.Single(main.sectionData);
            }
        }

        [Fact]
        public void DeleteChecks()
        {
            // Deleting from an empty model is refused outright.
            using (MainForm empty = Ui.Open())
                Assert.Equal(new[] { "没有可删除数据！" }, Ui.Run(() => Ui.Click(empty, "btnDelete_Click")));
            using (MainForm main = Ui.Model("结点,1,0,0", "结点,2,4,0"))
            {
                List<string> messages = new List<string>();
                // The line number is tried empty, non-numeric, below one and above the two lines
                // present.
                foreach (string line in new[] { "", "x", "0", "3" })
                {
                    Ui.Set(main, "tbDeleteLine", line);
                    messages.AddRange(Ui.Run(() => Ui.Click(main, "btnDelete_Click")));
                }
                Assert.Equal(new[] { "输入行数不能为空！", "输入行数格式错误！", "输入行数不能小于一！", "输入行数不能大于总行数！" }, messages);
                Ui.Set(main, "tbDeleteLine", "2");
                // The confirmation is answered with Cancel, so the text and both nodes must stay
                // as they were.
                Ui.Run(() => Ui.Click(main, "btnDelete_Click"), null, DialogResult.Cancel);
                Assert.Equal("结点,1,0,0\n结点,2,4,0\n", Ui.Get<RichTextBox>(main, "rtbEdition").Text);
                Assert.Equal(2, main.pointData.Count);
            }
        }

        [Fact]
        public void PointQueryChecks()
        {
            // The model is solved first so that forces can be asked for at a point.
            using (MainForm main = Ui.Model(Ui.Propped))
            {
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click"));
                List<string> messages = new List<string>();
                // "1/x" and "0/00" are expected to give the same format message as "1/" and "x.5",
                // and 3/2 is too far along the member.
                foreach (string place in new[] { "1/", "x.5", "1/x", "0/00", "3/2" })
                {
                    Ui.Set(main, "cobLeftPlace", place);
                    messages.AddRange(Ui.Run(() => Ui.Click(main, "btnViewForce_Click")));
                }
                Assert.Equal(new[] { "荷载距离输入格式错误！", "荷载距离输入格式错误！", "荷载距离输入格式错误！", "荷载距离输入格式错误！", "输入不超过杆长！" }, messages);
            }
        }

        [Fact]
        public void NothingToSaveOrExport()
        {
            using (MainForm main = Ui.Open())
            {
                bool asked = false;
                // With nothing to save, no file dialog may appear, so the callback never sets
                // asked.
                Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSave_Click"), form => asked = true);
                Assert.False(asked);
                List<string> messages = new List<string>();
                // Each export menu refuses when no diagram has been computed.
                foreach (string menu in new[] { "弯矩图ToolStripMenuItem_Click", "剪力图ToolStripMenuItem_Click", "轴力图ToolStripMenuItem_Click" })
                    messages.AddRange(Ui.Run(() => Ui.Click(main, menu)));
                Assert.Equal(new[] { "没有弯矩存在！", "没有剪力存在！", "没有轴力存在！" }, messages);
            }
        }
    }
}
