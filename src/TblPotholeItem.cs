/*
 * Maps rows of dbo.TblPotholeItem for LINQ to SQL. Each row is a named, company-owned entry with
 * level, line style, color and line weight values, plus optional conflict and proposed-or-existing
 * codes. The company association keeps CompanyId and the company's TblPotholeItems collection in
 * step.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblPotholeItem")]
	public class TblPotholeItem
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string Level { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string LineStyle { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Color { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int LineWeight { get; set; }
		/// <summary>
		/// These two codes share their names and nullable int type with the matching TblPothole
		/// columns, but nothing in this class links the two tables.
		/// </summary>
		[Column(DbType="Int")]
		public int? PotentialConflictUtilityType { get; set; }
		[Column(DbType="Int")]
		public int? ProposedOrExisting { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }

		[Association(Name="TblCompanyofUser_TblPotholeItem", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			// When the item moves to another company, it leaves the old company's collection
			// before the new reference is stored and added. Through this setter it therefore sits
			// in only one company's collection.
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblPotholeItems.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblPotholeItems.Add(this);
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
