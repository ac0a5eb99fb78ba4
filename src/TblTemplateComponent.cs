/*
 * Maps dbo.TblTemplateComponent, a company-owned template component. It is described by text
 * fields for agency, category, group, name and drawing rules, plus line color, style and weight.
 * Its key is named ID, the column that TblTemplateforTypicalSection.TemplateId refers to. The only
 * association is to the owning company, which the setter keeps in step with CompanyId.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblTemplateComponent")]
	public class TblTemplateComponent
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
		public string Photo { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string AltSurface { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Code { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string DisplayRule { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string LevelName { get; set; }
		/// <summary>
		/// LineColor and LineWeight are NOT NULL ints, so an unset value is saved as 0.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int LineColor { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string LineStyle { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int LineWeight { get; set; }
		/// <summary>
		/// ParametricConstraints, PointControl and Points are free text of up to 1000 characters;
		/// nothing here parses them.
		/// </summary>
		[Column(DbType="NVarChar(1000)")]
		public string ParametricConstraints { get; set; }
		[Column(DbType="NVarChar(1000)")]
		public string PointControl { get; set; }
		[Column(DbType="NVarChar(1000)")]
		public string Points { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string Side { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Library { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string TemplateName { get; set; }

		[Association(Name="TblCompanyofUser_TblTemplateComponent", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// Removes this row from the old company's TblTemplateComponents before linking the
				// new company. The HasLoadedOrAssignedValue test forces the first assignment
				// through, and assigning null stores CompanyId 0.
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblTemplateComponents.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblTemplateComponents.Add(this);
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
