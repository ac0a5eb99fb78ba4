/*
 * Maps dbo.TblUserLog, a log entry for a user with a software id, category, message, time,
 * computer name and IP address; the user is reachable through a read-only link.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblUserLog")]
	public class TblUserLog
	{
		private EntityRef<TblUser> _TblUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int UserId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int SoftwareId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int LogCategory { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string Log { get; set; }
		/// <summary>
		/// This must be set before insert, because an unset DateTime is DateTime.MinValue, which is
		/// earlier than the SQL datetime type allows.
		/// </summary>
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime LogTime { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string ComputerName { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string IPAddress { get; set; }

		[Association(Name="TblUser_TblUserLog", Storage="_TblUser", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public TblUser TblUser
		{
			get { return this._TblUser.Entity; }
		}
	}
}
