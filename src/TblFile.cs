/*
 * Maps dbo.TblFile rows, each linked to one TblProject through ProjectId.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblFile")]
	public class TblFile
	{
		private EntityRef<TblProject> _TblProject;

		/// <summary>
		/// The database generates Id, and AutoSync.OnInsert reads it back into the property after
		/// the row is inserted.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }

		[Association(Name="TblProject_TblFile", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProject.Entity = null;
						previousValue.TblFiles.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblFiles.Add(this);
						// ProjectId follows the new project's ProjectID, which is the OtherKey
						// column named in the association.
						this.ProjectId = value.ProjectID;
					}
					else
					{
						this.ProjectId = default(int);
					}
				}
			}
		}
	}
}
