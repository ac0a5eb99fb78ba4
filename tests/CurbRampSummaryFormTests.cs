/*
 * Drives the curb ramp summary form through its menus and checks the grids, text boxes and active
 * model that each action changes. OpenOnNewRamp signs in and saves a template whose cell library
 * is a one-line file. It then saves a ramp with three points and one slope check, and shows the
 * form with that ramp selected. Click fires a menu item while a timer answers the modal boxes the
 * item raises, so the click can return. Each test then reads back the form's controls or the
 * active model.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MicroStationDGN;
using Xunit;

namespace GALBERIX.Tests
{
	public class CurbRampSummaryFormTests
	{
		/// <summary>
		/// Single throws when the name matches no control or several, so a renamed or duplicated
		/// control fails the test here rather than at a later assertion.
		/// </summary>
		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		/// <summary>Clicks the menu item; answers Yes to each message box it shows (returning their texts) and names the ramp in the New dialog.</summary>
		static List<string> Click(Form form, string menuItem, string newRamp = null)
		{
			var said = new List<string>();
			// PerformClick blocks until a modal box closes, so the timer's ticks, run by that
			// box's message loop, are what answer it; every 100 ms it closes whatever is open.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// Every open form except the summary form itself that has no result yet is treated
				// as a dialog to answer; ToList copies the list first, since answering closes
				// forms.
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.DialogResult == DialogResult.None).ToList())
				{
					// The New dialog is filled in and confirmed through its own OK button; its
					// text is not added to the returned list.
					if (box is frmNewCurbRamp)
					{
						Find<TextBox>(box, "txtName").Text = newRamp;
						Find<Button>(box, "btnOK").PerformClick();
						continue;
					}
					// The box's text is read by reflection from its non-public msgbox_text field;
					// Yes then closes it, which also serves boxes that only offer OK.
					said.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					box.DialogResult = DialogResult.Yes;
				}
			};
			timer.Start();
			// The item is looked up by Name across the drop-downs of every top-level menu, so the
			// name must be unique over the whole menu strip; the timer stops only after the click
			// and its dialogs are done.
			form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == menuItem).PerformClick();
			timer.Dispose();
			return said;
		}

		static frmCurbRampSummary OpenOnNewRamp(string name)
		{
			TestSession.SignIn();
			// One line, the cell name, a tab and a description, is the format the cell library
			// reads, so the template's cell CRS-CELL exists.
			File.WriteAllText("/tmp/curbsum-test.cel", "CRS-CELL\tramp\n");
			int t = CurbRampTemplateCls.SaveCurbRampTemplate(new CurbRampTemplateVM { Name = name + "-T", Description = "d", ImagePath = "t.png", AppliedFor = "All", CompanyId = PublicFunction.CompanyId, CellLibrary = "/tmp/curbsum-test.cel", CellName = "CRS-CELL" });
			int ramp = CurbRampCls.SaveCurbRamp(new CurbRampVM { Name = name, ProjectId = PublicFunction.DefaultProjectId, CurbRampTemplateId = t });
			// P1 lies at (0, 0, 100) and P2 at (10, 0, 101), so the pair P1–P2 rises 1 over a run
			// of 10.
			int p1 = CurbRampCls.SaveCurbRampPoint(new CurbRampPointVM { CurbRampId = ramp, Name = name + "1", Index = 1, PX = 0, PY = 0, PZ = 100, ReferencePoint = "None" });
			int p2 = CurbRampCls.SaveCurbRampPoint(new CurbRampPointVM { CurbRampId = ramp, Name = name + "2", Index = 2, PX = 10, PY = 0, PZ = 101, ReferencePoint = "None" });
			// P3 at (4, 0) gets no elevation; the import and interpolation tests fill in its
			// values.
			CurbRampCls.SaveCurbRampPoint(new CurbRampPointVM { CurbRampId = ramp, Name = name + "3", Index = 3, PX = 4, PY = 0, ReferencePoint = "None" });
			CurbRampCls.SaveCurbRampStandard(new CurbRampStandardCheckVM { TemplateOrCurbRampID = ramp, FirstPointId = p1, SecondPointId = p2, StandardType = 1, MaxValue = 0.083 });
			var form = new frmCurbRampSummary();
			form.Show();
			DataGridView ramps = Find<DataGridView>(form, "dgvCurbRamp");
			// Setting CurrentCell selects the ramp and loads its points; Single requires each test
			// to use a ramp name not already in the list.
			ramps.CurrentCell = ramps.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["G_CurbRamp"].Value == name).Cells["G_CurbRamp"];
			return form;
		}

		[Fact]
		public void ShowsTheRampDrawsItsPairsPlacesItsCellAndImportsPoints()
		{
			using (frmCurbRampSummary form = OpenOnNewRamp("CRS-A"))
			{
				DataGridView points = Find<DataGridView>(form, "dgvCurbRampPoint"), pairs = Find<DataGridView>(form, "dgvPP");
				Assert.Equal(new[] { "CRS-A1", "CRS-A2", "CRS-A3" }, points.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["C_Name"].Value));
				Assert.Equal("CRS-A-T", Find<TextBox>(form, "txtTemplate").Text);

				pairs.Rows[0].Cells["pp_Selected"].Value = true;
				Click(form, "drawAllLinesToolStripMenuItem");
				// Only the first pair is ticked, so the named group must hold exactly one line;
				// its X values 0 and 10 and Z values 100 and 101 show it runs from P1 to P2 at
				// their elevations.
				Element line = AutocadFunction.USTN.ActiveModelReference.GetNamedGroup("CRS-A Isometric").Members.Single();
				Assert.Equal(new[] { 0, 10.0, 100, 101 }, line.GetVertices().Select(p => p.X).Concat(line.GetVertices().Select(p => p.Z)));

				// This queued data point is the placement point for the template's cell, which is
				// why the cell's origin Y is 5.
				AutocadFunction.USTN.SendDataPoint("5,5,0");
				Click(form, "openTemplateToolStripMenuItem");
				CellElement cell = AutocadFunction.USTN.ActiveModelReference.Elements.OfType<CellElement>().Last();
				Assert.Equal("CRS-CELL", cell.Name);
				Assert.Equal(5, cell.Origin.Y);

				// A text element reading CRS-A3 at (4, 2) names the third point, so importing by
				// text element sets that point's northing to the text's Y of 2.
				Point3d origin = AutocadFunction.USTN.Point3dFromXYZ(4, 2, 0);
				Matrix3d rotation = AutocadFunction.USTN.Matrix3dIdentity();
				AutocadFunction.USTN.ActiveModelReference.AddElement(AutocadFunction.USTN.CreateTextElement1(null, "CRS-A3", ref origin, ref rotation));
				Click(form, "byTextElementToolStripMenuItem");
				Assert.Equal(2.0, points.Rows[2].Cells["C_Northing"].Value);
			}
		}

		[Fact]
		public void InterpolationSetsThePointsElevationBetweenTwoReferences()
		{
			using (frmCurbRampSummary form = OpenOnNewRamp("CRS-B"))
			{
				DataGridView points = Find<DataGridView>(form, "dgvCurbRampPoint");
				// The first two points by list order serve as the references: P1 (0, 100) and P2
				// (10, 101).
				var refs = CurbRampCls.GetCurbRampPointsList(CurbRampCls.GetCurbRampIdbyName("CRS-B")).Take(2).ToList();
				using (var calc = new frmCalbyInterpopulation(form, refs, new PointSummaryVM { PointName = "CRS-B3", PX = 4, PY = 3 }))
				{
					calc.Show();
					// 100.4 fits 100 + 1 × 4 / 10, P3's X of 4 taken as a share of the 10-unit run
					// from P1 to P2; the Y of 3 does not change it.
					Assert.Equal("100.4", Find<TextBox>(calc, "txtElevation").Text);
					Find<Button>(calc, "btnOK").PerformClick();
				}
				// OK writes the result back into the summary form's grid, at row 2, which is P3.
				Assert.Equal(100.4, points.Rows[2].Cells["C_Elevation"].Value);
			}
		}

		[Fact]
		public void RemoveTakesTheRampOffTheListAndNewPutsOneOn()
		{
			using (frmCurbRampSummary form = OpenOnNewRamp("CRS-C"))
			{
				DataGridView ramps = Find<DataGridView>(form, "dgvCurbRamp");
				// Both boxes get Yes: the question, whose text begins with a space, and then the
				// notice. Only after the second box is the ramp gone from the list.
				Assert.Equal(new[] { " Are you sure to remove curb ramp -- CRS-C?", "Curb Ramp -- CRS-C is removed." }, Click(form, "toolStripMenuItem33"));
				Assert.DoesNotContain("CRS-C", ramps.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["G_CurbRamp"].Value));
				// The New dialog raised by this item is named CRS-D by the timer, and the new ramp
				// appears in the list without reopening the form.
				Click(form, "toolStripMenuItem32", "CRS-D");
				Assert.Contains("CRS-D", ramps.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["G_CurbRamp"].Value));
			}
		}
	}
}
