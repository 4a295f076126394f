/*
 * Solves beam models with known answers from start to finish through the main window. Each test
 * enters editor lines, runs the solve menu handler and checks the message boxes it shows. It then
 * compares the Moment and Shear result files with hand-worked values. Unless a test swaps lines,
 * the model is a 4 m member with EI = 1 carrying 10 along it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StructureLab.Tests
{
    /// <summary>求解 on models with known answers, through the main window as a user solves them.</summary>
    public class SolverTests
    {
        /// <summary>
        /// Returns the text of every message box the solve showed, so an empty list means it
        /// finished without showing one.
        /// </summary>
        static List<string> Solve(MainForm main)
        {
            return Ui.Run(() => Ui.Click(main, "ToolStripMenuItemSolution_Click"));
        }

        [Fact]
        public void SimplySupportedBeam()
        {
            using (MainForm main = Ui.Model(Ui.Beam.Concat(new[] { "支座,1,3,0,0,0", "支座,2,1,0,0,0" }).ToArray()))
            {
                Assert.Empty(Solve(main));
                // 10 × 4² / 8 = 20 is the midspan moment of a simple span, and index 50 of the
                // Moment file is checked against it.
                Assert.Equal(-20, Ui.Values("Moment")[50], 3);
                Ui.Set(main, "cobLeftPlace", "1/2");
                Ui.Click(main, "btnViewForce_Click");
                Assert.Equal("19.992", Ui.Get<TextBox>(main, "tbLeftBending").Text);
                Assert.Equal("19.992", Ui.Get<TextBox>(main, "tbRightBending").Text);
                Assert.Equal("-0.4", Ui.Get<TextBox>(main, "tbLeftShear").Text);
                Assert.Equal("0.4", Ui.Get<TextBox>(main, "tbRightShear").Text);
            }
        }

        [Fact]
        public void MechanismIsReported()
        {
            using (MainForm main = Ui.Model(Ui.Beam.Concat(new[] { "支座,1,1,0,0,0", "支座,2,1,0,0,0" }).ToArray()))
            {
                // A model that is a mechanism yields exactly this one message, and the bending
                // view stays hidden.
                Assert.Equal(new[] { "为可变体系！" }, Solve(main));
                Assert.False(Ui.Get<RadioButton>(main, "rabShowBending").Visible);
            }
        }

        [Fact]
        public void BeamFixedAtBothEndsHasNoUnknown()
        {
            using (MainForm main = Ui.Model(Ui.Beam.Concat(new[] { "支座,1,6,0,0,0", "支座,2,6,0,0,0" }).ToArray()))
            {
                Assert.Empty(Solve(main));
                // The end moment is 10 × 4² / 12 = 13.333 and the midspan moment is 10 × 4² / 24 =
                // 6.667, with the signs opposite.
                Assert.Equal(13.333, Ui.Values("Moment")[0], 3);
                Assert.Equal(-6.667, Ui.Values("Moment")[50], 3);
            }
        }

        [Fact]
        public void ReleasedEndCarriesNoMoment()
        {
            // Only one flag of member 1 changes from 1 to 0, and the test then expects zero moment
            // at index 0 and the simple-span 20 at midspan.
            string[] lines = Ui.Propped.Select(l => l.Replace("单元,1,1,2,1,1,1,", "单元,1,1,2,1,1,0,")).ToArray();
            using (MainForm main = Ui.Model(lines))
            {
                Assert.Empty(Solve(main));
                double[] moment = Ui.Values("Moment");
                Assert.Equal(0, moment[0], 6);
                Assert.Equal(-20, moment[50], 3);
            }
        }

        [Fact]
        public void SettlementOfTheProp()
        {
            // Only the support line of node 2 changes, with its fifth field going from 0 to -1.
            string[] lines = Ui.Propped.Select(l => l == "支座,2,1,0,0,0" ? "支座,2,1,0,-1,0" : l).ToArray();
            using (MainForm main = Ui.Model(lines))
            {
                Assert.Empty(Solve(main));
                // The fixed-end moment is 10 × 16 / 8 = 20, plus 3·EI·Δ / L² = 3 / 16 = 0.1875
                // from the unit settlement.
                Assert.Equal(20.1875, Ui.Values("Moment")[0], 6);
                // The prop reaction is 3 × 10 × 4 / 8 = 15, less 3·EI·Δ / L³ = 3 / 64 = 0.046875.
                Assert.Equal(14.953125, Ui.Values("Shear")[100], 3);
            }
        }

        [Fact]
        public void CoupleActsInItsSense()
        {
            using (MainForm main = Ui.Model(Ui.Beam.Take(3).Concat(new[] { "单元荷载,1,2,8,0.5,0.5,-1", "单元截面性质,1,1,1", "支座,1,3,0,0,0", "支座,2,1,0,0,0" }).ToArray()))
            {
                Assert.Empty(Solve(main));
                double[] moment = Ui.Values("Moment");
                // Reactions of 8 / 4 = 2 give 2 × 1.96 = 3.92 just before the midspan couple. This
                // fits samples 0.04 m apart, followed by the jump to -4 and zero at index 100.
                Assert.Equal(3.92, moment[49], 6);
                Assert.Equal(-4, moment[50], 6);
                Assert.Equal(0, moment[100], 6);
            }
        }

        [Fact]
        public void PointLoads()
        {
            string[] simple = { "支座,1,3,0,0,0", "支座,2,1,0,0,0", "单元截面性质,1,1,1" };
            // A point load listed before a distributed load that ends short of it still counts past that end.
            using (MainForm main = Ui.Model(Ui.Beam.Take(3).Concat(new[] { "单元荷载,1,1,10,0.75,0.75,270", "单元荷载,1,3,10,0,0.5,270" }).Concat(simple).ToArray()))
            {
                Assert.Empty(Solve(main));
                // With 10 at 3 m and 20 spread over the first 2 m, the reactions are (10 × 1 + 20
                // × 3) / 4 = 17.5 and (10 × 3 + 20 × 1) / 4 = 12.5.
                Assert.Equal(-17.5, Ui.Values("Shear")[0], 3);
                Assert.Equal(12.5, Ui.Values("Shear")[100], 3);
            }
            // A point load acts at its from fraction whatever its to fraction is.
            using (MainForm main = Ui.Model(Ui.Beam.Take(3).Concat(new[] { "单元荷载,1,1,10,0.5,0,270" }).Concat(simple).ToArray()))
            {
                Assert.Empty(Solve(main));
                // A load of 10 at midspan gives reactions of 5, so index 25, at 1 m, expects 5 × 1
                // = 5.
                Assert.Equal(-5, Ui.Values("Moment")[25], 3);
            }
        }

        [Fact]
        public void VerticalCantileverUnderASideLoad()
        {
            using (MainForm main = Ui.Model("结点,1,0,0", "结点,2,0,3", "单元,1,1,2,1,1,1,1,1,1", "支座,1,6,0,0,0", "单元荷载,1,1,10,1,1,270", "单元截面性质,1,1,1"))
            {
                Assert.Empty(Solve(main));
                // The 10 at the tip of the 3 m member gives 10 × 3 = 30 at the base and a shear of
                // magnitude 10.
                Assert.Equal(30, Ui.Values("Moment")[0], 3);
                Assert.Equal(-10, Ui.Values("Shear")[0], 3);
            }
        }

        [Fact]
        public void IncompleteModelIsRefused()
        {
            // Each incomplete model yields exactly one message. Beam alone has no support lines.
            using (MainForm noSection = Ui.Model(Ui.Propped.Where(l => !l.StartsWith("单元截面性质")).ToArray()))
                Assert.Equal(new[] { "存在单元未定义截面性质！" }, Solve(noSection));
            using (MainForm noLoad = Ui.Model(Ui.Propped.Where(l => !l.StartsWith("单元荷载")).ToArray()))
                Assert.Equal(new[] { "未定义荷载！" }, Solve(noLoad));
            using (MainForm noSupport = Ui.Model(Ui.Beam))
                Assert.Equal(new[] { "未定义支座！" }, Solve(noSupport));
        }
    }
}
