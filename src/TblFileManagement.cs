/*
 * Maps dbo.TblFileManagement rows: the file name, description, path and keyword for a file under
 * one TblProject, plus its backup state.
 */
namespace GALBERIX
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblFileManagement")]
	public class TblFileManagement
	{
		private EntityRef<TblProject> _TblProject;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string FileName { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Description { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string FilePath { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Keyword { get; set; }
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new row saves IsBackup as false unless it is
		/// set.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool IsBackup { get; set; }
		/// <summary>
		/// SmallDateTime keeps only whole minutes and has a narrower range than DateTime. A null
		/// here means no backup time is stored.
		/// </summary>
		[Column(DbType="SmallDateTime")]
		public DateTime? LastBackupTime { get; set; }

		[Association(Name="TblProject_TblFileManagement", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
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
						previousValue.TblFileManagements.Remove(this);
					}
					// The new entity is stored before its collection is touched, so the reference
					// is already set when TblFileManagements.Add runs.
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblFileManagements.Add(this);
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
