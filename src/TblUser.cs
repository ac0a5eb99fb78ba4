/*
 * Maps dbo.TblUser, one user account of a company, with user name, password, personal name,
 * address and contact fields. TblUserLog and TblUserRole rows refer to its Id through UserId. The
 * company link keeps CompanyId and the company's TblUsers collection in step.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblUser")]
	public class TblUser
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }
		/// <summary>
		/// UserName and Password are the only required text columns, each at most 50 characters;
		/// every other text field may be null.
		/// </summary>
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Password { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string FirstName { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string MidName { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string LastName { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string Title { get; set; }
		[Column(DbType="NVarChar(60)")]
		public string Address { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string City { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string State { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string Country { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string ZipCode { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string MainPhone { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Email { get; set; }

		[Association(Name="TblCompanyofUser_TblUser", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// The old company's TblUsers loses this user before the new company's gains it, so
				// the user sits in one company collection at a time. Assigning null stores
				// CompanyId 0.
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblUsers.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblUsers.Add(this);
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
