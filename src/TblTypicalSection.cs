/*
 * Maps dbo.TblTypicalSection, a company-owned typical section. It holds descriptive text, a cell
 * library and cell name, a photo, and width, thickness, slope, pavement and median values. Its key
 * is named ID, the column that TblTypicalSectionInProject.TypicalSectionId points to.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblTypicalSection")]
	public class TblTypicalSection
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int ID { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Agency { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Category { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Group { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Description { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string CellLibrary { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string CellName { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Photo { get; set; }
		/// <summary>
		/// Width, Thickness and Slope are stored as text of up to 50 characters; nothing here
		/// converts them to numbers.
		/// </summary>
		[Column(DbType="NVarChar(50)")]
		public string Width { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Thickness { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Slope { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string PavementType { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string MedianType { get; set; }

		[Association(Name="TblCompanyofUser_TblTypicalSection", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// The first assignment always passes because HasLoadedOrAssignedValue is false;
				// after that, assigning the same company is skipped. The old company's
				// TblTypicalSections loses this row before the new one gains it, and assigning
				// null stores CompanyId 0.
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblTypicalSections.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblTypicalSections.Add(this);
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
