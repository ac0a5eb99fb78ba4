/*
 * LINQ to SQL entity for dbo.TblCogoPoint: a named point with required PX and PY, an optional PZ,
 * optional station, offset and side, a Selected flag and text fields. Each point belongs to a
 * TblProject through ProjectId. It can also belong to a TblAlignmentInProject through the nullable
 * AlignmentId. Both navigation setters share one pattern. Each leaves the old parent's
 * TblCogoPoints collection, joins the new parent's collection, and copies that parent's key into
 * the foreign key. Assigning a parent therefore updates the key column, and the reverse is not
 * done here.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblCogoPoint")]
	public class TblCogoPoint
	{
		private EntityRef<TblProject> _TblProject;
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		/// <summary>
		/// Nullable to match the Int column that allows NULL, so a point need not lie on an
		/// alignment.
		/// </summary>
		[Column(DbType="Int")]
		public int? AlignmentId { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Description { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string GroupName { get; set; }
		/// <summary>
		/// Station is text of up to 20 characters, not a number.
		/// </summary>
		[Column(DbType="NVarChar(20)")]
		public string Station { get; set; }
		[Column(DbType="Float")]
		public double? Offset { get; set; }
		[Column(DbType="NVarChar(5)")]
		public string Side { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PY { get; set; }
		[Column(DbType="Float")]
		public double? PZ { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool Selected { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }

		/// <summary>
		/// Joins ProjectId to the project's ProjectID, whereas the alignment link joins to Id.
		/// </summary>
		[Association(Name="TblProject_TblCogoPoint", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				// Assigning the same project again after it is loaded or set does nothing, so this
				// point is not removed and re-added.
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProject.Entity = null;
						previousValue.TblCogoPoints.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblCogoPoints.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						// A null project stores 0 in the non-nullable ProjectId.
						this.ProjectId = default(int);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblCogoPoint", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject
		{
			get { return this._TblAlignmentInProject.Entity; }
			set
			{
				TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
				if (previousValue != value || !this._TblAlignmentInProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblAlignmentInProject.Entity = null;
						previousValue.TblCogoPoints.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if (value != null)
					{
						value.TblCogoPoints.Add(this);
						this.AlignmentId = value.Id;
					}
					else
					{
						// Clearing the alignment stores null, matching the nullable column, unlike
						// the 0 used for ProjectId.
						this.AlignmentId = default(int?);
					}
				}
			}
		}
	}
}
