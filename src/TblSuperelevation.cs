/*
 * Maps dbo.TblSuperelevation, a row tying one project to one alignment. Each setter removes the
 * row from the old parent's TblSuperelevations, adds it to the new parent's and copies the
 * parent's key. This keeps the object graph and the ProjectId and AlignmentId columns in step.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblSuperelevation")]
	public class TblSuperelevation
	{
		private EntityRef<TblProject> _TblProject;
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int AlignmentId { get; set; }

		/// <summary>
		/// The key on the project side is ProjectID, not Id, so the setter copies value.ProjectID.
		/// </summary>
		[Association(Name="TblProject_TblSuperelevation", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				// The HasLoadedOrAssignedValue test forces the first assignment through even when
				// both sides are null; a later assignment of the same project does nothing.
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProject.Entity = null;
						previousValue.TblSuperelevations.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblSuperelevations.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						// Detaching stores 0 rather than null, since the column is a non-nullable
						// int.
						this.ProjectId = default(int);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblSuperelevation", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblSuperelevations.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if (value != null)
					{
						value.TblSuperelevations.Add(this);
						this.AlignmentId = value.Id;
					}
					else
					{
						this.AlignmentId = default(int);
					}
				}
			}
		}
	}
}
