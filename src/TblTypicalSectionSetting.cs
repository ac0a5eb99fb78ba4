/*
 * Maps dbo.TblTypicalSectionSetting, a named, company-owned set of drawing settings. It holds
 * level, color, weight and text style for corridors and for station ranges, X, Y and Z scales, and
 * three offsets. The company link keeps CompanyId and the company's TblTypicalSectionSettings
 * collection in step.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblTypicalSectionSetting")]
	public class TblTypicalSectionSetting
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Description { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string CorridorLevel { get; set; }
		/// <summary>
		/// The color and weight columns are NOT NULL ints, so unset values are saved as 0.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int CorridorColor { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CorridorWeight { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string CorridorTextStyle { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string StationRangeLevel { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int StationRangeColor { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int StationRangeWeight { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string StationRangeTextStyle { get; set; }
		/// <summary>
		/// ScaleX, ScaleY and ScaleZ are whole numbers, so a fractional scale cannot be stored.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int ScaleX { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ScaleY { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ScaleZ { get; set; }
		/// <summary>
		/// The three offset columns are NOT NULL floats; nothing here checks their sign or range.
		/// </summary>
		[Column(DbType="Float NOT NULL")]
		public double OffsetCellandSR { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double OffsetSRandCorridor { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double OffsetCellandCell { get; set; }

		[Association(Name="TblCompanyofUser_TblTypicalSectionSetting", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// Removes this row from the old company before linking the new one, with the first
				// assignment forced through by HasLoadedOrAssignedValue. Assigning null stores
				// CompanyId 0.
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblTypicalSectionSettings.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblTypicalSectionSettings.Add(this);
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
