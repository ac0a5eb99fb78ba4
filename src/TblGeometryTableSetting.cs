/*
 * Maps dbo.TblGeometryTableSetting rows for LINQ to SQL, each a named settings row owned by a
 * TblCompanyofUser through CompanyId. General layout values and title and border styling come
 * first. Then come repeated column groups from Item through TDO, each made of a CK flag, an _Order
 * integer, a _Custom string, a W width and two Pedding offsets. Every numeric and flag column is
 * NOT NULL and maps to a non-nullable CLR type, so unset values on a new instance save as 0 or
 * false.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblGeometryTableSetting")]
	public class TblGeometryTableSetting
	{
		/// <summary>
		/// Lazy reference to the owning company, filled on load or by the setter. A default
		/// EntityRef starts with no value loaded or assigned.
		/// </summary>
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }
		/// <summary>
		/// Name must be non-null to satisfy NOT NULL and CanBeNull=false. Every other string column
		/// in this class may be null.
		/// </summary>
		[Column(DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string Description { get; set; }
		/// <summary>
		/// Both flags are NOT NULL bits and read as false on a new instance until set.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool GenerateObject { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool DrawArcOnly { get; set; }
		/// <summary>
		/// RowHeight and the padding and spacing doubles that follow are Float NOT NULL, so 0.0 is
		/// saved rather than null when they are left unset.
		/// </summary>
		[Column(DbType="Float NOT NULL")]
		public double RowHeight { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PaddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PaddingTop { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double VerticalSpace { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string TitleLevel { get; set; }
		/// <summary>
		/// Colors and line weights are stored as plain integers, and nothing in this class limits
		/// their range.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int TitleColor { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TitleLineWeight { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string TitleTextStyle { get; set; }
		/// <summary>
		/// The border level and line style are free strings, while the border color and weight are
		/// integers, the same mix as the title block.
		/// </summary>
		[Column(DbType="NVarChar(200)")]
		public string BorderLineLevel { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int BorderLineColor { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string BorderLineLineStyle { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int BorderLineLineWeight { get; set; }
		/// <summary>
		/// First of the repeated groups: ItemCK, Item_Order, Item_Custom, ItemW, ItemPeddingLeft
		/// and ItemPeddingTop. Every later group repeats these six columns under its own prefix.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool ItemCK { get; set; }
		/// <summary>
		/// Each _Order is a NOT NULL int, so groups never given an order all save as 0. Nothing
		/// here stops two groups from sharing a value.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Item_Order { get; set; }
		/// <summary>
		/// The _Custom columns are NVarChar(50) and nullable, unlike the CK, _Order, W and Pedding
		/// columns of the same group.
		/// </summary>
		[Column(DbType="NVarChar(50)")]
		public string Item_Custom { get; set; }
		/// <summary>
		/// The W and Pedding doubles are stored as given, with no unit or range enforced in this
		/// class.
		/// </summary>
		[Column(DbType="Float NOT NULL")]
		public double ItemW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ItemPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ItemPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool DescCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Desc_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Desc_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DescW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DescPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DescPeddingTop { get; set; }
		/// <summary>
		/// Northing and Easting each keep their own W and Pedding values, so the two groups can
		/// hold different widths and offsets.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool NorthingCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Northing_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Northing_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double NorthingW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double NorthingPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double NorthingPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool EastingCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Easting_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Easting_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double EastingW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double EastingPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double EastingPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool StationCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Station_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Station_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double StationW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double StationPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double StationPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool BearingCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Bearing_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Bearing_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double BearingW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double BearingPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double BearingPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool LengthCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Length_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Length_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double LengthW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double LengthPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double LengthPeddingTop { get; set; }
		/// <summary>
		/// Delta, Radius and Super continue the same six-column layout, and none of their values is
		/// derived from another group.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool DeltaCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Delta_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Delta_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DeltaW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DeltaPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DeltaPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool RadiusCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Radius_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Radius_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RadiusW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RadiusPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RadiusPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool SuperCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Super_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Super_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double SuperW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double SuperPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double SuperPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool DSCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int DS_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string DS_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DSW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DSPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double DSPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TangentCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Tangent_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Tangent_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TangentW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TangentPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TangentPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool ChordCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Chord_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Chord_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ChordW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ChordPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ChordPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool MOCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int MO_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string MO_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double MOW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double MOPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double MOPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool ExternalCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int External_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string External_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ExternalW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ExternalPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ExternalPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TDICK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TDI_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TDI_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TDIW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TDIPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TDIPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool RDICK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int RDI_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string RDI_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RDIW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RDIPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RDIPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool CDCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CD_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string CD_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double CDW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double CDPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double CDPeddingTop { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool RDOCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int RDO_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string RDO_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RDOW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RDOPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RDOPeddingTop { get; set; }
		/// <summary>
		/// TDO is the last column group; its six columns end the scalar part of the row before the
		/// company association.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool TDOCK { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TDO_Order { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TDO_Custom { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TDOW { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TDOPeddingLeft { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double TDOPeddingTop { get; set; }

		/// <summary>
		/// Links the setting to its owning company: ThisKey CompanyId matches the company's Id, and
		/// IsForeignKey marks this side as the one holding the key.
		/// </summary>
		[Association(Name="TblCompanyofUser_TblGeometryTableSetting", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				// Example: reassigning from the company with Id 3 to the one with Id 5 removes
				// this row from company 3's TblGeometryTableSettings, adds it to company 5's and
				// sets CompanyId to 5. Assigning null leaves CompanyId at 0.
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblGeometryTableSettings.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblGeometryTableSettings.Add(this);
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
