/*
 * Maps rows of dbo.TblIsometricShapeType for LINQ to SQL. Each row is a named type with integer
 * color, fill color and lineweight values, a fill flag, and an optional level name and note, owned
 * by one TblCompanyofUser through CompanyId. Shape rows and template shape rows refer to it by
 * their TypeId.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblIsometricShapeType")]
	public class TblIsometricShapeType
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a type needs a TypeName before it can be
		/// stored.
		/// </summary>
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TypeName { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int FillColor { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool IsFill { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Color { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string LevelName { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Lineweight { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }

		[Association(Name="TblCompanyofUser_TblIsometricShapeType", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// Once a value has been loaded or assigned, reassigning the same company does
				// nothing. Otherwise the old company loses this type from its
				// TblIsometricShapeTypes, and the new one gains it.
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblIsometricShapeTypes.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblIsometricShapeTypes.Add(this);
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
