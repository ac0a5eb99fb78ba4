/*
 * Maps dbo.TblDrainageLabelItem rows for LINQ to SQL. Every row belongs to one TblCompanyofUser
 * through CompanyId, and the other columns are optional strings of up to 200 or 300 characters.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblDrainageLabelItem")]
	public class TblDrainageLabelItem
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string Item { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string Level { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string GroupName { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string CellLibrary { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string CellName { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }

		[Association(Name="TblCompanyofUser_TblDrainageLabelItem", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				// The guard also runs the body when previousValue equals value but nothing has
				// been loaded or assigned yet. So a first assignment of null still marks the
				// reference as assigned and sets CompanyId to 0.
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblDrainageLabelItems.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblDrainageLabelItems.Add(this);
						this.CompanyId = value.Id;
					}
					else
					{
						this.CompanyId = default(int);
					}
				}
			}
		}
	}
}
