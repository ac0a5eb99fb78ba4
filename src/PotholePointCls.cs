/*
 * Stores and reads pothole points, pothole item styles and drainage label items through one shared
 * LINQ to SQL context, converting between table rows and the view models the forms use. Each Save
 * method updates the existing row when the model's ID is positive, and otherwise inserts a new row
 * and returns its Id. Lists and duplicate checks are limited to PublicFunction.CompanyId, and the
 * pothole point checks also to PublicFunction.DefaultProject, so those values must be set before
 * these calls. The item check reports a conflict to the user through a message box as well as
 * through its return value.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;

namespace GALBERIX
{
	public class PotholePointCls
	{


		/// <summary>
		/// Every method shares this one context, so it tracks every row any of them loads, and each
		/// SubmitChanges writes all pending changes on it, not only those made by the calling
		/// method.
		/// </summary>
		public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

		public static int SavePotholePoint(PotholePointVM KP)
		{
			// A positive ID selects update; 0 or a negative ID falls through to insert. On update,
			// First throws InvalidOperationException when no row has that ID.
			if (KP.ID > 0)
			{
				var TBLKP = db.TblPotholes.First(x => x.Id == KP.ID);

				// Every column except ProjectId is overwritten from the model, so a saved point
				// keeps the project it was inserted with.
				TBLKP.NO = KP.NO;
				TBLKP.Name = KP.Name;
				TBLKP.Northing = KP.Northing;
				TBLKP.Easting = KP.Easting;
				TBLKP.ProposedOrExisting = KP.ProposedOrExisting;
				TBLKP.PotentialConflictUtilityType = KP.PotentialConflictUtilityType;
				TBLKP.Description = KP.Description;
				TBLKP.InvertEle = KP.InvertEle;
				TBLKP.BottomEle = KP.BottomEle;
				TBLKP.TopEle = KP.TopEle;
				TBLKP.EGEle = KP.EGEle;
				TBLKP.UtilitySize = KP.UtilitySize;
				TBLKP.DepthToBottom = KP.DepthToBottom;
				TBLKP.DepthToTop = KP.DepthToTop;
				TBLKP.Clearance = KP.Clearance;
				TBLKP.ConflictYes = KP.ConflictYes;
				TBLKP.FilePath = KP.FilePath;
				TBLKP.AlignmentId = KP.AlignmentId;
				TBLKP.Elevation = KP.Elevation;
				TBLKP.Side = KP.Side;
				TBLKP.Station = KP.Station;
				TBLKP.Offset = KP.Offset;
				TBLKP.DepthToInvert = KP.DepthToInvert;
				TBLKP.Note = KP.Note;


				db.SubmitChanges();
				// The caller's ID is returned unchanged, because the row already had it.
				return KP.ID;

			}
			else
			{
				var TBLKP = new TblPothole
				{
					NO = KP.NO,
					Name = KP.Name,
					Northing = KP.Northing,
					Easting = KP.Easting,
					ProposedOrExisting = KP.ProposedOrExisting,
					PotentialConflictUtilityType = KP.PotentialConflictUtilityType,
					Description = KP.Description,
					InvertEle = KP.InvertEle,
					BottomEle = KP.BottomEle,
					TopEle = KP.TopEle,
					EGEle = KP.EGEle,
					UtilitySize = KP.UtilitySize,
					DepthToBottom = KP.DepthToBottom,
					DepthToTop = KP.DepthToTop,
					Clearance = KP.Clearance,
					ConflictYes = KP.ConflictYes,
					FilePath = KP.FilePath,
					ProjectId = KP.ProjectId,
					AlignmentId = KP.AlignmentId,
					Elevation = KP.Elevation,
					Side = KP.Side,
					Station = KP.Station,
					DepthToInvert = KP.DepthToInvert,
					Offset = KP.Offset,
					Note = KP.Note
				};


				// This first submit flushes whatever is already pending on the shared context
				// before the new row is queued.
				db.SubmitChanges();
				db.TblPotholes.InsertOnSubmit(TBLKP);
				db.SubmitChanges();

				// Id is read only after the row has been submitted, so the caller gets the key the
				// insert stored.
				return TBLKP.Id;
			}
		}

		public static PotholePointVM GetPotholePoint(int KPId)
		{
			// Null numeric columns come back as 0, so a missing elevation reads the same as a
			// stored 0. Returns null when no row matches.
			var kp = db.TblPotholes.Where(x => x.Id == KPId).Select(KP => new PotholePointVM
			{
				ID = KP.Id,
				NO = KP.NO,
				Name = KP.Name,
				Northing = KP.Northing,
				Easting = KP.Easting,
				ProposedOrExisting = KP.ProposedOrExisting.Value,
				PotentialConflictUtilityType = KP.PotentialConflictUtilityType.Value,
				Description = KP.Description,
				InvertEle = KP.InvertEle ?? 0,
				BottomEle = KP.BottomEle ?? 0,
				TopEle = KP.TopEle ?? 0,
				EGEle = KP.EGEle ?? 0,
				UtilitySize = KP.UtilitySize ?? 0,
				DepthToBottom = KP.DepthToBottom ?? 0,
				DepthToTop = KP.DepthToTop ?? 0,
				Clearance = KP.Clearance ?? 0,
				ConflictYes = KP.ConflictYes,
				FilePath = KP.FilePath,
				ProjectId = KP.ProjectId,
				AlignmentId = KP.AlignmentId ?? 0,
				Elevation = KP.Elevation ?? 0,
				Side = KP.Side,
				Station = KP.Station,
				DepthToInvert = KP.DepthToInvert ?? 0,
				Offset = KP.Offset ?? 0,
				Note = KP.Note
			}).FirstOrDefault();

			return kp;
		}

		public static List<PotholePointVM> GetPotholePointList(string ProjectName)
		{
			List<PotholePointVM> KP;


			// Only points of the current company's named project are returned, ordered by NO. No
			// match gives an empty list.
			var ListQuery = db.TblPotholes.Where(x => x.TblProject.ProjectName == ProjectName && x.TblProject.CompanyId == PublicFunction.CompanyId).OrderBy(x => x.NO)
				.Select(x => new PotholePointVM
				{
					NO = x.NO,
					ID = x.Id,
					Name = x.Name,
					Northing = x.Northing,
					Easting = x.Easting,
					ProposedOrExisting = x.ProposedOrExisting.Value,
					PotentialConflictUtilityType = x.PotentialConflictUtilityType.Value,
					Description = x.Description,
					InvertEle = x.InvertEle ?? 0,
					BottomEle = x.BottomEle ?? 0,
					TopEle = x.TopEle ?? 0,
					EGEle = x.EGEle ?? 0,
					UtilitySize = x.UtilitySize ?? 0,
					DepthToBottom = x.DepthToBottom ?? 0,
					DepthToTop = x.DepthToTop ?? 0,
					Clearance = x.Clearance ?? 0,
					ConflictYes = x.ConflictYes,
					FilePath = x.FilePath,
					ProjectId = x.ProjectId,
					AlignmentId = x.AlignmentId ?? 0,
					Elevation = x.Elevation ?? 0,
					Side = x.Side,
					Station = x.Station,
					DepthToInvert = x.DepthToInvert ?? 0,
					Offset = x.Offset ?? 0,
					Note = x.Note
				});

			// The query is sent to the database here, when ToList enumerates it.
			KP = ListQuery.ToList();

			return KP;


		}

		public static int RemovePotholePoint(int KPId)
		{
			// Ids of 0 or less are ignored. A positive id with no row makes First throw. The
			// result is 0 whether or not a row was deleted.
			if (KPId > 0)
			{
				var TBLKP = db.TblPotholes.First(x => x.Id == KPId);
				db.TblPotholes.DeleteOnSubmit(TBLKP);
				db.SubmitChanges();
			}
			return 0;
		}


		public static bool PotholePointNameExist(string pointname, int pointid)
		{
			// An id of 0 marks a point that is not saved yet, so any row with the name counts as a
			// clash.
			if (pointid == 0)
			{
				// Names are compared trimmed and ignoring case, within
				// PublicFunction.DefaultProject of the current company only.
				if (db.TblPotholes.Any(x => x.Name.Trim().ToUpper() == pointname.Trim().ToUpper() && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId))
				{
					return true;
				}
			}
			else
			{
				// A saved point is excluded by its own id, so saving a point under its current
				// name is not reported. A negative id also takes this branch and excludes no real
				// row.
				if (db.TblPotholes.Any(x => x.Name.Trim().ToUpper() == pointname.Trim().ToUpper() && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId && x.Id != pointid))
				{
					return true;
				}
			}
			return false;
		}

		public static bool Duplicate_PotholeLocation(double _northing, double easting)
		{
			// Within 0.001 on both axes counts as the same spot. For example, easting 1000.0004
			// against 1000.0 matches, but 1000.002 does not. Only the current company's default
			// project is searched, and no id is excluded, so a saved point matches its own location.
			if (db.TblPotholes.Any(x => Math.Abs(x.Easting - easting) < 0.001 && Math.Abs(x.Northing - _northing) < 0.001 && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId))
			{
				return true;
			}
			return false;
		}

		public static int SavePotholeItem(PotholeItemVM GS)
		{
			if (GS.ID > 0)
			{
				// Style and Weight from the model are stored in the LineStyle and LineWeight
				// columns. First throws when the ID has no row.
				var TblGS = db.TblPotholeItems.First(x => x.Id == GS.ID);
				TblGS.Color = GS.Color;
				TblGS.Level = GS.Level;
				TblGS.LineStyle = GS.Style;
				TblGS.LineWeight = GS.Weight;
				TblGS.Name = GS.Name;
				TblGS.Note = GS.Note;
				TblGS.PotentialConflictUtilityType = GS.PotentialConflictUtilityType;
				TblGS.ProposedOrExisting = GS.ProposedOrExisting;
				db.SubmitChanges();
				return GS.ID;
			}
			else
			{
				// New items are stamped with the current company, which GetPotholeItemList and
				// PotholeItemExist filter on. Updates leave CompanyId as it was.
				var TblGS = new TblPotholeItem
				{
					CompanyId = PublicFunction.CompanyId,
					Color = GS.Color,
					Level = GS.Level,
					LineStyle = GS.Style,
					LineWeight = GS.Weight,
					Name = GS.Name,
					Note = GS.Note,
					ProposedOrExisting = GS.ProposedOrExisting,
					PotentialConflictUtilityType = GS.PotentialConflictUtilityType
				};
				// The steps match SavePotholePoint: pending changes are flushed, the row is
				// queued, and the row is then submitted so Id can be returned.
				db.SubmitChanges();
				db.TblPotholeItems.InsertOnSubmit(TblGS);
				db.SubmitChanges();

				return TblGS.Id;
			}
		}
		public static int RemovePotholeItem(int KPId)
		{
			// No id guard here, so an id with no row makes First throw InvalidOperationException.
			// The result is always 0.
			var TblGS = db.TblPotholeItems.First(x => x.Id == KPId);
			db.TblPotholeItems.DeleteOnSubmit(TblGS);
			db.SubmitChanges();
			return 0;
		}

		public static PotholeItemVM GetPotholeItem(int KPId)
		{
			// Returns null when no row matches. The model's Style and Weight are read back from
			// LineStyle and LineWeight.
			var kp = db.TblPotholeItems.Where(x => x.Id == KPId).Select(KP => new PotholeItemVM
			{
				ID = KP.Id,
				Name = KP.Name,
				Weight = KP.LineWeight,
				Style = KP.LineStyle,
				Level = KP.Level,
				Color = KP.Color,
				Note = KP.Note,
				PotentialConflictUtilityType = KP.PotentialConflictUtilityType.Value,
				ProposedOrExisting = KP.ProposedOrExisting.Value
			}).FirstOrDefault();

			return kp;
		}
		public static List<PotholeItemVM> GetPotholeItemListForObject(List<int> idlist)
		{
			// ID is left unset in each result. Ids with no row are skipped, a row appears once
			// even if its id is listed twice, and the order is whatever the database returns.
			var kp = db.TblPotholeItems.Where(x => idlist.Contains(x.Id)).Select(KP => new PotholeItemVM
			{
				Name = KP.Name,
				Weight = KP.LineWeight,
				Style = KP.LineStyle,
				Level = KP.Level,
				Color = KP.Color,
				Note = KP.Note,
				PotentialConflictUtilityType = KP.PotentialConflictUtilityType.Value,
				ProposedOrExisting = KP.ProposedOrExisting.Value
			}).ToList();

			return kp;
		}


		public static List<PotholeItemSummaryVM> GetPotholeItemList()
		{

			// Only Id, Name and Note are loaded, for the current company, with no ordering
			// applied.
			var ListQuery = db.TblPotholeItems.Where(x => x.CompanyId == PublicFunction.CompanyId)
				.Select(x => new PotholeItemSummaryVM
				{
					ID = x.Id,
					Name = x.Name,
					Note = x.Note
				});

			List<PotholeItemSummaryVM> KP;
			KP = ListQuery.ToList();
			return KP;
		}
		public static bool PotholeItemExist(PotholeItemVM GS)
		{
			// A new item (ID 0) is checked against every item of the company, and a saved item
			// against all the others. The first failing check shows its message and returns true,
			// so a name clash hides any property clash.
			if (GS.ID == 0)
			{
				if (db.TblPotholeItems.Any(x => x.CompanyId == PublicFunction.CompanyId && x.Name.Trim().ToUpper() == GS.Name.Trim().ToUpper()))
				{
					MessageBox.Show("Item Name exists.");
					return true;
				}
				// Properties clash when Level and LineStyle match after trimming and ignoring
				// case, and Color and LineWeight are exactly equal. For example, level " Road "
				// with style "dash" matches a stored "ROAD" with "DASH" only if color and weight
				// are also the same.
				if (db.TblPotholeItems.Any(x => x.CompanyId == PublicFunction.CompanyId && x.Level.Trim().ToUpper() == GS.Level.Trim().ToUpper()
				 && x.LineStyle.ToUpper().Trim() == GS.Style.ToUpper().Trim() && x.Color == GS.Color && x.LineWeight == GS.Weight))
				{
					MessageBox.Show("Item PROPERTY is same with other item.");
					return true;
				}
			}
			else
			{
				if (db.TblPotholeItems.Any(x => x.CompanyId == PublicFunction.CompanyId && x.Id != GS.ID && x.Name.Trim().ToUpper() == GS.Name.Trim().ToUpper()))
				{
					MessageBox.Show("Item Name exists.");
					return true;
				}
				if (db.TblPotholeItems.Any(x => x.CompanyId == PublicFunction.CompanyId && x.Id != GS.ID && x.Level.Trim().ToUpper() == GS.Level.Trim().ToUpper()
				 && x.LineStyle.ToUpper().Trim() == GS.Style.ToUpper().Trim() && x.Color == GS.Color && x.LineWeight == GS.Weight))
				{
					MessageBox.Show("Item PROPERTY is same with other item.");
					return true;
				}
			}
			return false;
		}

		public static int SaveDrainageItem(DrainageLabelingVM GS)
		{
			if (GS.ID > 0)
			{
				// The update copies every field except CompanyId. An ID with no row makes First
				// throw.
				var TblGS = db.TblDrainageLabelItems.First(x => x.Id == GS.ID);
				TblGS.CellLibrary = GS.CellLibrary;
				TblGS.CellName = GS.CellName;
				TblGS.GroupName = GS.GroupName;
				TblGS.Item = GS.Item;
				TblGS.Level = GS.Level;
				TblGS.Note = GS.Note;
				db.SubmitChanges();
				return GS.ID;
			}
			else
			{
				var TblGS = new TblDrainageLabelItem
				{
					CompanyId = PublicFunction.CompanyId,
					Item = GS.Item,
					Level = GS.Level,
					GroupName = GS.GroupName,
					CellLibrary = GS.CellLibrary,
					CellName = GS.CellName,
					Note = GS.Note
				};
				// This uses the same flush, queue and submit order as the other inserts, and Id is
				// read after the final submit.
				db.SubmitChanges();
				db.TblDrainageLabelItems.InsertOnSubmit(TblGS);
				db.SubmitChanges();

				return TblGS.Id;
			}
		}
		public static int RemoveDrainageItem(int KPId)
		{
			// No id guard, so a missing row makes First throw. The result is always 0.
			var TblGS = db.TblDrainageLabelItems.First(x => x.Id == KPId);
			db.TblDrainageLabelItems.DeleteOnSubmit(TblGS);
			db.SubmitChanges();
			return 0;
		}

		public static DrainageLabelingVM GetDrainageItem(int KPId)
		{
			// Returns null when no row matches the id.
			var kp = db.TblDrainageLabelItems.Where(x => x.Id == KPId).Select(KP => new DrainageLabelingVM
			{
				CellLibrary = KP.CellLibrary,
				CellName = KP.CellName,
				Level = KP.Level,
				Item = KP.Item,
				ID = KP.Id,
				GroupName = KP.GroupName,
				Note = KP.Note
			}).FirstOrDefault();

			return kp;
		}
		public static List<DrainageLabelingVM> GetDrainageItemList()
		{

			// All label fields are loaded for the current company only, with no ordering applied.
			var ListQuery = db.TblDrainageLabelItems.Where(x => x.CompanyId == PublicFunction.CompanyId)
				.Select(x => new DrainageLabelingVM
				{
					ID = x.Id,
					Item = x.Item,
					GroupName = x.GroupName,
					CellName = x.CellName,
					CellLibrary = x.CellLibrary,
					Note = x.Note,
					Level = x.Level,
				});

			List<DrainageLabelingVM> KP;
			KP = ListQuery.ToList();
			return KP;
		}



	}
}
