/*
 * Maps dbo.TblUserRole, which gives a user a role id for one software id; only the user link has
 * navigation, and it is read-only.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblUserRole")]
	public class TblUserRole
	{
		private EntityRef<TblUser> _TblUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int UserId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int RoleId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int SoftwareId { get; set; }

		/// <summary>
		/// To change the user, set UserId directly.
		/// </summary>
		[Association(Name="TblUser_TblUserRole", Storage="_TblUser", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public TblUser TblUser
		{
			get { return this._TblUser.Entity; }
		}
	}
}
