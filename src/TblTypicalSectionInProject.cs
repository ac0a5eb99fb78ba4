/*
 * Maps dbo.TblTypicalSectionInProject, which places a typical section into a project with a note;
 * TblStationRangeT rows refer to its Id. The project link can be set and stays in step with
 * ProjectId, while the typical section link is read-only.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblTypicalSectionInProject")]
	public class TblTypicalSectionInProject
	{
		private EntityRef<TblProject> _TblProject;
		private EntityRef<TblTypicalSection> _TblTypicalSection;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TypicalSectionId { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }

		[Association(Name="TblProject_TblTypicalSectionInProject", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				// Moves this row from the old project's TblTypicalSectionInProjects to the new
				// one's, then copies value.ProjectID, the project's key. Assigning null stores 0.
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProject.Entity = null;
						previousValue.TblTypicalSectionInProjects.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblTypicalSectionInProjects.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						this.ProjectId = default(int);
					}
				}
			}
		}

		/// <summary>
		/// Read-only: it resolves against TblTypicalSection.ID and changes only when
		/// TypicalSectionId is set.
		/// </summary>
		[Association(Name="TblTypicalSection_TblTypicalSectionInProject", Storage="_TblTypicalSection", ThisKey="TypicalSectionId", OtherKey="ID", IsForeignKey=true)]
		public TblTypicalSection TblTypicalSection
		{
			get { return this._TblTypicalSection.Entity; }
		}
	}
}
