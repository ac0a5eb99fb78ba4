using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MicroStationDGN;
using Xunit;

namespace GALBERIX.Tests
{
	/// <summary>The intersection sight distance screen as its key-in opens it, driven through its controls (needs DISPLAY).</summary>
	public class InterchangeSSDFormTests
	{
		/// <summary>A road of the signed-in project: a straight text-file alignment and one profile of constant grade.</summary>
		static void Road(string name, string vertices, double grade, int speed)
		{
			string file = Path.Combine(Path.GetTempPath(), name + ".txt");
			File.WriteAllText(file, vertices);
			int alg = AlignmentCls.SaveAlignment(new AlignmentVM { AlignmentName = name, AlignmentMethod = 1, TextFile = file, Purpose = 1, ProjectId = PublicFunction.DefaultProjectId });
			var profile = new TblProfileInAlignment { AlignmentId = alg, Name = name + " PGL", Description = "" };
			AlignmentCls.db.TblProfileInAlignments.InsertOnSubmit(profile);
			AlignmentCls.db.SubmitChanges();
			AlignmentCls.SaveRecordProfile(new RecordInProfileVM { ProfileId = profile.Id, IsLinear = true, PVCStation = 0, PVTStation = 2000, TangentGrade = grade });
			TypicalSectionCls.SaveRoadway(new RoadwayInProjectVM { RoadwayName = name, AlignmentID = alg, ProfileID = profile.Id, DesignSpeed = speed });
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		/// <summary>Clicks Apply on the Setting tab; a message box it shows is closed and its text returned.</summary>
		static string Apply(Form form)
		{
			string message = null;
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
				if (box == null)
					return;
				message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				box.Close();
			};
			timer.Start();
			Find<TabControl>(form, "tabSSLLocation").SelectedIndex = 1;
			Find<Button>(form, "btnApply").PerformClick();
			timer.Dispose();
			return message;
		}

		/// <summary>The screen on the major and minor road, both approaches checked, with points A, C, D and E picked in the drawing.</summary>
		static frmNewInterchangeSSD OpenWithPickedPoints(string major, string minor, string name)
		{
			AutocadFunction.USTN = new ApplicationClass();
			foreach (string point in new[] { "997,-6", "900,-60", "997,6", "1150,-100" })
				AutocadFunction.USTN.SendDataPoint(point);
			var form = new frmNewInterchangeSSD();
			form.Show();
			Find<ComboBox>(form, "cboOverRoadName").SelectedItem = major;
			Find<ComboBox>(form, "cboUnderRoadName").SelectedItem = minor;
			Find<CheckBox>(form, "ckMajor").Checked = Find<CheckBox>(form, "ckMinor").Checked = true;
			Find<TextBox>(form, "txtName").Text = name;
			var points = Find<DataGridView>(form, "dgvPoint");
			foreach (int row in new[] { 0, 2, 3, 4 })
			{
				points.CurrentCell = points.Rows[row].Cells[0];
				Find<Button>(form, "btnPick_Point5").PerformClick();
			}
			return form;
		}

		[Fact]
		public void NoControlCheckFillsBothSidesAndDrawsTheTriangles()
		{
			TestSession.SignIn();
			Road("ISD Form Major", "0+00, 0, 0\n20+00, 2000, 0\n", -5, 45);
			Road("ISD Form Minor", "0+00, 1000, -1000\n20+00, 1000, 1000\n", 2, 30);
			using (var form = OpenWithPickedPoints("ISD Form Major", "ISD Form Minor", "ISD Form"))
			{
				Assert.Null(Apply(form));
				var points = Find<DataGridView>(form, "dgvPoint");
				var cases = Find<DataGridView>(form, "dgvCase");
				// The whole result grid shows, and the point grid leaves the major alignment combo uncovered.
				Assert.True(cases.RowHeadersWidth + cases.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) <= cases.ClientSize.Width);
				Assert.False(points.Bounds.IntersectsWith(Find<GroupBox>(form, "groupBox8").Bounds));
				Assert.Equal(new object[] { "8+54.00", 997.0, -146.0 }, new[] { points.Rows[1].Cells["ISD_Sta"].Value, points.Rows[1].Cells["ISD_X"].Value, points.Rows[1].Cells["ISD_Y"].Value });
				// Left: 220 ft on a -5 % approach (factor 1.1); right: 220 ft plus A-D 12 ft at 45/30, on +5 % (factor 1.0).
				Assert.Equal(242, (double)cases.Rows[0].Cells["C_ISDRequired"].Value, 6);
				Assert.Equal(238, (double)cases.Rows[1].Cells["C_ISDRequired"].Value, 6);
				Assert.Equal(157.91, (double)cases.Rows[0].Cells["C_ISDProvided"].Value, 2);
				Assert.Equal(505.57, (double)cases.Rows[1].Cells["C_ISDProvided"].Value, 2);
				Assert.Equal(new object[] { "No", "Yes" }, new[] { cases.Rows[0].Cells["C_Meet"].Value, cases.Rows[1].Cells["C_Meet"].Value });
				ModelReference model = AutocadFunction.USTN.ActiveModelReference;
				Assert.Equal(2, model.GetNamedGroup("ISD Form  Required Sight Triangle").Members.Count);
				Assert.Equal(2, model.GetNamedGroup("ISD Form  Provided Sight Triangle").Members.Count);
			}
		}

		[Fact]
		public void YieldControlCrossingTimesTheMinorRoadsSpeed()
		{
			TestSession.SignIn();
			Road("ISD Yield Major", "0+00, 0, 0\n20+00, 2000, 0\n", 0, 60);
			Road("ISD Yield Minor", "0+00, 1000, -1000\n20+00, 1000, 1000\n", 2, 45);
			using (var form = OpenWithPickedPoints("ISD Yield Major", "ISD Yield Minor", "ISD Yield"))
			{
				Find<ComboBox>(form, "cboType").SelectedIndex = 2;
				Find<CheckBox>(form, "ckCase1").Checked = false;
				Find<CheckBox>(form, "ckCase3").Checked = true;
				Find<TextBox>(form, "txtLaneLT3").Text = Find<TextBox>(form, "txtLaneRT3").Text = "2";
				Assert.Null(Apply(form));
				// Case C1 at the minor road's 45 mph for a passenger car crossing 2 lanes: 5.5 s + (24 + 19) ft / (0.88 * 45 mph).
				var cases = Find<DataGridView>(form, "dgvCase");
				Assert.Equal(5.5 + 43 / 39.6, (double)cases.Rows[0].Cells["C_TimeGap"].Value, 6);
				Assert.Equal(5.5 + 43 / 39.6, (double)cases.Rows[1].Cells["C_TimeGap"].Value, 6);
			}
		}

		[Fact]
		public void ApplyWithoutAMajorRoadOnlySaysSo()
		{
			TestSession.SignIn();
			AutocadFunction.USTN = new ApplicationClass();
			using (var form = new frmNewInterchangeSSD())
			{
				form.Show();
				Assert.Equal("Please select Major Road", Apply(form));
				Assert.Null(Find<DataGridView>(form, "dgvCase").Rows[0].Cells["C_ISDRequired"].Value);
				Assert.Empty(AutocadFunction.USTN.ActiveModelReference.Elements);
			}
		}
	}
}
