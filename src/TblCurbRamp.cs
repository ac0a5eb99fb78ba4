/*
 * Maps dbo.TblCurbRamp rows for LINQ to SQL. Each row has a foreign-key link up to a TblProject
 * and two child collections, TblCurbRampPoint and TblIsometricLine rows, matched on CurbRampId.
 * The project setter and the collection callbacks keep both ends of each relation in step in
 * memory.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblCurbRamp")]
	public class TblCurbRamp
	{
		private EntityRef<TblProject> _TblProject;
		private EntitySet<TblCurbRampPoint> _TblCurbRampPoints;
		private EntitySet<TblIsometricLine> _TblIsometricLines;

		/// <summary>
		/// The add callback points each new child's TblCurbRamp at this ramp, and the remove
		/// callback sets it to null. Editing either collection therefore also updates the child's
		/// own reference.
		/// </summary>
		public TblCurbRamp()
		{
			this._TblCurbRampPoints = new EntitySet<TblCurbRampPoint>(e => e.TblCurbRamp = this, e => e.TblCurbRamp = null);
			this._TblIsometricLines = new EntitySet<TblIsometricLine>(e => e.TblCurbRamp = this, e => e.TblCurbRamp = null);
		}

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Description { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string DesignFile { get; set; }
		[Column(DbType="Int")]
		public int? CurbRampTemplateId { get; set; }
		[Column(DbType="Int")]
		public int? UserID { get; set; }
		[Column(DbType="Bit")]
		public bool? Locked { get; set; }

		[Association(Name="TblProject_TblCurbRamp", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			set
			{
				// Example: moving from a project with ProjectID 7 to one with 12 removes this ramp
				// from the first project's TblCurbRamps and adds it to the second's, leaving
				// ProjectId at 12. Assigning null sets ProjectId to 0.
				TblProject previousValue = this._TblProject.Entity;
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProject.Entity = null;
						previousValue.TblCurbRamps.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblCurbRamps.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						this.ProjectId = default(int);
					}
				}
			}
		}

		[Association(Name="TblCurbRamp_TblCurbRampPoint", Storage="_TblCurbRampPoints", ThisKey="Id", OtherKey="CurbRampId")]
		public EntitySet<TblCurbRampPoint> TblCurbRampPoints
		{
			get { return this._TblCurbRampPoints; }
			set { this._TblCurbRampPoints.Assign(value); }
		}

		[Association(Name="TblCurbRamp_TblIsometricLine", Storage="_TblIsometricLines", ThisKey="Id", OtherKey="CurbRampId")]
		public EntitySet<TblIsometricLine> TblIsometricLines
		{
			get { return this._TblIsometricLines; }
			set { this._TblIsometricLines.Assign(value); }
		}
	}
}
