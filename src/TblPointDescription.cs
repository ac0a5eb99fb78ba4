/*
 * Maps rows of dbo.TblPointDescription for LINQ to SQL, each tied to one TblCompanyofUser through
 * CompanyId. The association setter keeps CompanyId, the stored reference and the company's
 * TblPointDescriptions collection consistent.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblPointDescription")]
	public class TblPointDescription
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }

		[Association(Name="TblCompanyofUser_TblPointDescription", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					// Moving a description from company 3 to company 5 removes it from company 3's
					// collection, adds it to company 5's and sets CompanyId to 5. Assigning null
					// sets CompanyId to 0.
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblPointDescriptions.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblPointDescriptions.Add(this);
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
