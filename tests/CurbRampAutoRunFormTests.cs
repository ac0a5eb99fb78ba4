using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GALBERIX.Tests
{
	public class CurbRampAutoRunFormTests
	{
		// P1 (x 0) stays at 100; P2 at x 5 and P3 at x p3x are searched. Checks are (first, second, min %, max %) by point index.
		static frmCurbRampAutoRun OpenRamp(string name, double p3x, out int ramp, params double[][] checks)
		{
			TestSession.SignIn();
			ramp = CurbRampCls.SaveCurbRamp(new CurbRampVM { Name = name, ProjectId = PublicFunction.DefaultProjectId });
			var p = new List<int>();
			foreach (double x in new[] { 0, 5, p3x })
				p.Add(CurbRampCls.SaveCurbRampPoint(new CurbRampPointVM { CurbRampId = ramp, Name = "P" + (p.Count + 1), Index = p.Count, PX = x, PY = 0, PZ = 100, Interval = 0.1, ReferencePoint = "None" }));
			foreach (double[] c in checks)
				CurbRampCls.SaveCurbRampStandard(new CurbRampStandardCheckVM { TemplateOrCurbRampID = ramp, FirstPointId = p[(int)c[0]], SecondPointId = p[(int)c[1]], StandardType = 1, MinValue = c[2], MaxValue = c[3] });
			var form = new frmCurbRampAutoRun(ramp);
			form.Show();
			Grid(form, "dgvCurbRampPoint").Rows[1].Cells["C_Selected"].Value = true;
			Grid(form, "dgvCurbRampPoint").Rows[2].Cells["C_Selected"].Value = true;
			foreach (DataGridViewRow row in Grid(form, "dgvPP").Rows)
				row.Cells["pp_Selected"].Value = true;
			return form;
		}

		static DataGridView Grid(Form form, string name) => (DataGridView)form.Controls.Find(name, true)[0];

		// Clicks the button and answers the message boxes it raises in turn (OK when none is given); returns their texts.
		static List<string> Click(Form form, string button, params DialogResult[] answers)
		{
			var said = new List<string>();
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				// Mono draws a message box as a form that keeps its text in msgbox_text.
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList())
				{
					said.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					box.DialogResult = said.Count <= answers.Length ? answers[said.Count - 1] : DialogResult.OK;
				}
			};
			timer.Start();
			((Button)form.Controls.Find(button, true)[0]).PerformClick();
			timer.Dispose();
			return said;
		}

		static IEnumerable<double> Shown(Form form) => Grid(form, "dgvCurbRampPoint").Rows.Cast<DataGridViewRow>().Skip(1).Select(r => Math.Round(Convert.ToDouble(r.Cells["C_CurrentValue"].Value), 6));

		[Fact]
		public void FindsShowsContinuesAndSavesElevations()
		{
			// P2 within 2..8 % below P1 (5 away) gives 99.6..99.9; P3 within 2..8 % below P2.
			int ramp;
			var form = OpenRamp("CR-AutoRun", 10, out ramp, new double[] { 0, 1, 2, 8 }, new double[] { 1, 2, 2, 8 });
			Func<IEnumerable<double>> stored = () => CurbRampCls.GetCRPointsList(ramp).Skip(1).Select(x => Math.Round(x.PZ.Value, 6));

			Assert.Equal(new[] { "A solution is found, do you want to save it now?", "All elevation of the points are updated in database." }, Click(form, "btnRun", DialogResult.Yes));
			Assert.Equal(new[] { 99.6, 99.2 }, Shown(form));
			Assert.Equal(new[] { 99.6, 99.2 }, stored());

			// The next solution in search order has P2 back at its lowest value.
			Click(form, "btnContinue", DialogResult.No);
			Assert.Equal(new[] { 99.6, 99.3 }, Shown(form));
			Assert.Equal(new[] { 99.6, 99.2 }, stored());

			Assert.Equal(new[] { "Do you want to save before close?" }, Click(form, "btnClose", DialogResult.Yes));
			Assert.Equal(new[] { 99.6, 99.3 }, stored());
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void ChecksThatCannotAllHoldFindNoSolution()
		{
			// P2 and P3 both end 99.6..99.9 from P1, so P2 cannot lie 10 % (1.0 over 10) above P3.
			int ramp;
			var form = OpenRamp("CR-AutoNone", -5, out ramp, new double[] { 0, 1, 2, 8 }, new double[] { 0, 2, 2, 8 }, new double[] { 1, 2, 10, 20 });
			Assert.Equal(new[] { "No solution can be found." }, Click(form, "btnRun"));
			Assert.Equal(new object[] { null, null }, Grid(form, "dgvCurbRampPoint").Rows.Cast<DataGridViewRow>().Skip(1).Select(r => r.Cells["C_CurrentValue"].Value));
			form.Dispose();
			Assert.False(KeyinCommands.OpenCurbRampAutoRun("CR-No-Such-Ramp"));
		}
	}
}
