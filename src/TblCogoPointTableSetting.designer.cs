namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCogoPointTableSetting")]
	public partial class TblCogoPointTableSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private int _CompanyId;
		
		private double _RowHeight;
		
		private double _PaddingLeft;
		
		private double _PaddingTop;
		
		private double _VerticalSpace;
		
		private double _ItemW;
		
		private double _NorthingW;
		
		private double _EastingW;
		
		private double _ElevationW;
		
		private double _AlignmentW;
		
		private double _StationW;
		
		private double _OffsetW;
		
		private double _SideW;
		
		private double _DescW;
		
		private double _ItemHeaderOffset;
		
		private double _NorthingHeaderOffset;
		
		private double _EastingHeaderOffset;
		
		private double _ElevationHeaderOffset;
		
		private double _AlignmentHeaderOffset;
		
		private double _StationHeaderOffset;
		
		private double _OffsetHeaderOffset;
		
		private double _SideHeaderOffset;
		
		private double _DescHeaderOffset;
		
		private double _ItemPeddingTop;
		
		private double _NorthingPeddingTop;
		
		private double _EastingPeddingTop;
		
		private double _ElevationPeddingTop;
		
		private double _AlignmentPeddingTop;
		
		private double _StationPeddingTop;
		
		private double _OffsetPeddingTop;
		
		private double _SidePeddingTop;
		
		private double _DescPeddingTop;
		
		private double _ItemPeddingLeft;
		
		private double _NorthingPeddingLeft;
		
		private double _EastingPeddingLeft;
		
		private double _ElevationPeddingLeft;
		
		private double _AlignmentPeddingLeft;
		
		private double _StationPeddingLeft;
		
		private double _OffsetPeddingLeft;
		
		private double _SidePeddingLeft;
		
		private double _DescPeddingLeft;
		
		private string _Item_Custom;
		
		private string _Northing_Custom;
		
		private string _Easting_Custom;
		
		private string _Elevation_Custom;
		
		private string _Alignment_Custom;
		
		private string _Station_Custom;
		
		private string _Offset_Custom;
		
		private string _Side_Custom;
		
		private string _Desc_Custom;
		
		private int _Item_Order;
		
		private int _Northing_Order;
		
		private int _Easting_Order;
		
		private int _Elevation_Order;
		
		private int _Alignment_Order;
		
		private int _Station_Order;
		
		private int _Offset_Order;
		
		private int _Side_Order;
		
		private int _Desc_Order;
		
		private bool _ItemCK;
		
		private bool _NorthingCK;
		
		private bool _EastingCK;
		
		private bool _ElevationCK;
		
		private bool _AlignmentCK;
		
		private bool _StationCK;
		
		private bool _OffsetCK;
		
		private bool _SideCK;
		
		private bool _DescCK;
		
		private string _TitleLevel;
		
		private int _TitleColor;
		
		private int _TitleLineWeight;
		
		private string _TitleTextStyle;
		
		private string _DataLevel;
		
		private int _DataColor;
		
		private int _DataLineWeight;
		
		private string _DataTextStyle;
		
		private string _BorderLineLevel;
		
		private int _BorderLineColor;
		
		private string _BorderLineLineStyle;
		
		private int _BorderLineLineWeight;
		
		private string _Description;
		
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnCompanyIdChanging(int value);
		partial void OnCompanyIdChanged();
		partial void OnRowHeightChanging(double value);
		partial void OnRowHeightChanged();
		partial void OnPaddingLeftChanging(double value);
		partial void OnPaddingLeftChanged();
		partial void OnPaddingTopChanging(double value);
		partial void OnPaddingTopChanged();
		partial void OnVerticalSpaceChanging(double value);
		partial void OnVerticalSpaceChanged();
		partial void OnItemWChanging(double value);
		partial void OnItemWChanged();
		partial void OnNorthingWChanging(double value);
		partial void OnNorthingWChanged();
		partial void OnEastingWChanging(double value);
		partial void OnEastingWChanged();
		partial void OnElevationWChanging(double value);
		partial void OnElevationWChanged();
		partial void OnAlignmentWChanging(double value);
		partial void OnAlignmentWChanged();
		partial void OnStationWChanging(double value);
		partial void OnStationWChanged();
		partial void OnOffsetWChanging(double value);
		partial void OnOffsetWChanged();
		partial void OnSideWChanging(double value);
		partial void OnSideWChanged();
		partial void OnDescWChanging(double value);
		partial void OnDescWChanged();
		partial void OnItemHeaderOffsetChanging(double value);
		partial void OnItemHeaderOffsetChanged();
		partial void OnNorthingHeaderOffsetChanging(double value);
		partial void OnNorthingHeaderOffsetChanged();
		partial void OnEastingHeaderOffsetChanging(double value);
		partial void OnEastingHeaderOffsetChanged();
		partial void OnElevationHeaderOffsetChanging(double value);
		partial void OnElevationHeaderOffsetChanged();
		partial void OnAlignmentHeaderOffsetChanging(double value);
		partial void OnAlignmentHeaderOffsetChanged();
		partial void OnStationHeaderOffsetChanging(double value);
		partial void OnStationHeaderOffsetChanged();
		partial void OnOffsetHeaderOffsetChanging(double value);
		partial void OnOffsetHeaderOffsetChanged();
		partial void OnSideHeaderOffsetChanging(double value);
		partial void OnSideHeaderOffsetChanged();
		partial void OnDescHeaderOffsetChanging(double value);
		partial void OnDescHeaderOffsetChanged();
		partial void OnItemPeddingTopChanging(double value);
		partial void OnItemPeddingTopChanged();
		partial void OnNorthingPeddingTopChanging(double value);
		partial void OnNorthingPeddingTopChanged();
		partial void OnEastingPeddingTopChanging(double value);
		partial void OnEastingPeddingTopChanged();
		partial void OnElevationPeddingTopChanging(double value);
		partial void OnElevationPeddingTopChanged();
		partial void OnAlignmentPeddingTopChanging(double value);
		partial void OnAlignmentPeddingTopChanged();
		partial void OnStationPeddingTopChanging(double value);
		partial void OnStationPeddingTopChanged();
		partial void OnOffsetPeddingTopChanging(double value);
		partial void OnOffsetPeddingTopChanged();
		partial void OnSidePeddingTopChanging(double value);
		partial void OnSidePeddingTopChanged();
		partial void OnDescPeddingTopChanging(double value);
		partial void OnDescPeddingTopChanged();
		partial void OnItemPeddingLeftChanging(double value);
		partial void OnItemPeddingLeftChanged();
		partial void OnNorthingPeddingLeftChanging(double value);
		partial void OnNorthingPeddingLeftChanged();
		partial void OnEastingPeddingLeftChanging(double value);
		partial void OnEastingPeddingLeftChanged();
		partial void OnElevationPeddingLeftChanging(double value);
		partial void OnElevationPeddingLeftChanged();
		partial void OnAlignmentPeddingLeftChanging(double value);
		partial void OnAlignmentPeddingLeftChanged();
		partial void OnStationPeddingLeftChanging(double value);
		partial void OnStationPeddingLeftChanged();
		partial void OnOffsetPeddingLeftChanging(double value);
		partial void OnOffsetPeddingLeftChanged();
		partial void OnSidePeddingLeftChanging(double value);
		partial void OnSidePeddingLeftChanged();
		partial void OnDescPeddingLeftChanging(double value);
		partial void OnDescPeddingLeftChanged();
		partial void OnItem_CustomChanging(string value);
		partial void OnItem_CustomChanged();
		partial void OnNorthing_CustomChanging(string value);
		partial void OnNorthing_CustomChanged();
		partial void OnEasting_CustomChanging(string value);
		partial void OnEasting_CustomChanged();
		partial void OnElevation_CustomChanging(string value);
		partial void OnElevation_CustomChanged();
		partial void OnAlignment_CustomChanging(string value);
		partial void OnAlignment_CustomChanged();
		partial void OnStation_CustomChanging(string value);
		partial void OnStation_CustomChanged();
		partial void OnOffset_CustomChanging(string value);
		partial void OnOffset_CustomChanged();
		partial void OnSide_CustomChanging(string value);
		partial void OnSide_CustomChanged();
		partial void OnDesc_CustomChanging(string value);
		partial void OnDesc_CustomChanged();
		partial void OnItem_OrderChanging(int value);
		partial void OnItem_OrderChanged();
		partial void OnNorthing_OrderChanging(int value);
		partial void OnNorthing_OrderChanged();
		partial void OnEasting_OrderChanging(int value);
		partial void OnEasting_OrderChanged();
		partial void OnElevation_OrderChanging(int value);
		partial void OnElevation_OrderChanged();
		partial void OnAlignment_OrderChanging(int value);
		partial void OnAlignment_OrderChanged();
		partial void OnStation_OrderChanging(int value);
		partial void OnStation_OrderChanged();
		partial void OnOffset_OrderChanging(int value);
		partial void OnOffset_OrderChanged();
		partial void OnSide_OrderChanging(int value);
		partial void OnSide_OrderChanged();
		partial void OnDesc_OrderChanging(int value);
		partial void OnDesc_OrderChanged();
		partial void OnItemCKChanging(bool value);
		partial void OnItemCKChanged();
		partial void OnNorthingCKChanging(bool value);
		partial void OnNorthingCKChanged();
		partial void OnEastingCKChanging(bool value);
		partial void OnEastingCKChanged();
		partial void OnElevationCKChanging(bool value);
		partial void OnElevationCKChanged();
		partial void OnAlignmentCKChanging(bool value);
		partial void OnAlignmentCKChanged();
		partial void OnStationCKChanging(bool value);
		partial void OnStationCKChanged();
		partial void OnOffsetCKChanging(bool value);
		partial void OnOffsetCKChanged();
		partial void OnSideCKChanging(bool value);
		partial void OnSideCKChanged();
		partial void OnDescCKChanging(bool value);
		partial void OnDescCKChanged();
		partial void OnTitleLevelChanging(string value);
		partial void OnTitleLevelChanged();
		partial void OnTitleColorChanging(int value);
		partial void OnTitleColorChanged();
		partial void OnTitleLineWeightChanging(int value);
		partial void OnTitleLineWeightChanged();
		partial void OnTitleTextStyleChanging(string value);
		partial void OnTitleTextStyleChanged();
		partial void OnDataLevelChanging(string value);
		partial void OnDataLevelChanged();
		partial void OnDataColorChanging(int value);
		partial void OnDataColorChanged();
		partial void OnDataLineWeightChanging(int value);
		partial void OnDataLineWeightChanged();
		partial void OnDataTextStyleChanging(string value);
		partial void OnDataTextStyleChanged();
		partial void OnBorderLineLevelChanging(string value);
		partial void OnBorderLineLevelChanged();
		partial void OnBorderLineColorChanging(int value);
		partial void OnBorderLineColorChanged();
		partial void OnBorderLineLineStyleChanging(string value);
		partial void OnBorderLineLineStyleChanged();
		partial void OnBorderLineLineWeightChanging(int value);
		partial void OnBorderLineLineWeightChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		#endregion
		
		public TblCogoPointTableSetting()
		{
			this._TblCompanyofUser = default(EntityRef<TblCompanyofUser>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL")]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					if (this._TblCompanyofUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
					this.OnCompanyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowHeight", DbType="Float NOT NULL")]
		public double RowHeight
		{
			get
			{
				return this._RowHeight;
			}
			set
			{
				if ((this._RowHeight != value))
				{
					this.OnRowHeightChanging(value);
					this.SendPropertyChanging();
					this._RowHeight = value;
					this.SendPropertyChanged("RowHeight");
					this.OnRowHeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaddingLeft", DbType="Float NOT NULL")]
		public double PaddingLeft
		{
			get
			{
				return this._PaddingLeft;
			}
			set
			{
				if ((this._PaddingLeft != value))
				{
					this.OnPaddingLeftChanging(value);
					this.SendPropertyChanging();
					this._PaddingLeft = value;
					this.SendPropertyChanged("PaddingLeft");
					this.OnPaddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaddingTop", DbType="Float NOT NULL")]
		public double PaddingTop
		{
			get
			{
				return this._PaddingTop;
			}
			set
			{
				if ((this._PaddingTop != value))
				{
					this.OnPaddingTopChanging(value);
					this.SendPropertyChanging();
					this._PaddingTop = value;
					this.SendPropertyChanged("PaddingTop");
					this.OnPaddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerticalSpace", DbType="Float NOT NULL")]
		public double VerticalSpace
		{
			get
			{
				return this._VerticalSpace;
			}
			set
			{
				if ((this._VerticalSpace != value))
				{
					this.OnVerticalSpaceChanging(value);
					this.SendPropertyChanging();
					this._VerticalSpace = value;
					this.SendPropertyChanged("VerticalSpace");
					this.OnVerticalSpaceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemW", DbType="Float NOT NULL")]
		public double ItemW
		{
			get
			{
				return this._ItemW;
			}
			set
			{
				if ((this._ItemW != value))
				{
					this.OnItemWChanging(value);
					this.SendPropertyChanging();
					this._ItemW = value;
					this.SendPropertyChanged("ItemW");
					this.OnItemWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NorthingW", DbType="Float NOT NULL")]
		public double NorthingW
		{
			get
			{
				return this._NorthingW;
			}
			set
			{
				if ((this._NorthingW != value))
				{
					this.OnNorthingWChanging(value);
					this.SendPropertyChanging();
					this._NorthingW = value;
					this.SendPropertyChanged("NorthingW");
					this.OnNorthingWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EastingW", DbType="Float NOT NULL")]
		public double EastingW
		{
			get
			{
				return this._EastingW;
			}
			set
			{
				if ((this._EastingW != value))
				{
					this.OnEastingWChanging(value);
					this.SendPropertyChanging();
					this._EastingW = value;
					this.SendPropertyChanged("EastingW");
					this.OnEastingWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElevationW", DbType="Float NOT NULL")]
		public double ElevationW
		{
			get
			{
				return this._ElevationW;
			}
			set
			{
				if ((this._ElevationW != value))
				{
					this.OnElevationWChanging(value);
					this.SendPropertyChanging();
					this._ElevationW = value;
					this.SendPropertyChanged("ElevationW");
					this.OnElevationWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentW", DbType="Float NOT NULL")]
		public double AlignmentW
		{
			get
			{
				return this._AlignmentW;
			}
			set
			{
				if ((this._AlignmentW != value))
				{
					this.OnAlignmentWChanging(value);
					this.SendPropertyChanging();
					this._AlignmentW = value;
					this.SendPropertyChanged("AlignmentW");
					this.OnAlignmentWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationW", DbType="Float NOT NULL")]
		public double StationW
		{
			get
			{
				return this._StationW;
			}
			set
			{
				if ((this._StationW != value))
				{
					this.OnStationWChanging(value);
					this.SendPropertyChanging();
					this._StationW = value;
					this.SendPropertyChanged("StationW");
					this.OnStationWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetW", DbType="Float NOT NULL")]
		public double OffsetW
		{
			get
			{
				return this._OffsetW;
			}
			set
			{
				if ((this._OffsetW != value))
				{
					this.OnOffsetWChanging(value);
					this.SendPropertyChanging();
					this._OffsetW = value;
					this.SendPropertyChanged("OffsetW");
					this.OnOffsetWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SideW", DbType="Float NOT NULL")]
		public double SideW
		{
			get
			{
				return this._SideW;
			}
			set
			{
				if ((this._SideW != value))
				{
					this.OnSideWChanging(value);
					this.SendPropertyChanging();
					this._SideW = value;
					this.SendPropertyChanged("SideW");
					this.OnSideWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescW", DbType="Float NOT NULL")]
		public double DescW
		{
			get
			{
				return this._DescW;
			}
			set
			{
				if ((this._DescW != value))
				{
					this.OnDescWChanging(value);
					this.SendPropertyChanging();
					this._DescW = value;
					this.SendPropertyChanged("DescW");
					this.OnDescWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemHeaderOffset", DbType="Float NOT NULL")]
		public double ItemHeaderOffset
		{
			get
			{
				return this._ItemHeaderOffset;
			}
			set
			{
				if ((this._ItemHeaderOffset != value))
				{
					this.OnItemHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._ItemHeaderOffset = value;
					this.SendPropertyChanged("ItemHeaderOffset");
					this.OnItemHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NorthingHeaderOffset", DbType="Float NOT NULL")]
		public double NorthingHeaderOffset
		{
			get
			{
				return this._NorthingHeaderOffset;
			}
			set
			{
				if ((this._NorthingHeaderOffset != value))
				{
					this.OnNorthingHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._NorthingHeaderOffset = value;
					this.SendPropertyChanged("NorthingHeaderOffset");
					this.OnNorthingHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EastingHeaderOffset", DbType="Float NOT NULL")]
		public double EastingHeaderOffset
		{
			get
			{
				return this._EastingHeaderOffset;
			}
			set
			{
				if ((this._EastingHeaderOffset != value))
				{
					this.OnEastingHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._EastingHeaderOffset = value;
					this.SendPropertyChanged("EastingHeaderOffset");
					this.OnEastingHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElevationHeaderOffset", DbType="Float NOT NULL")]
		public double ElevationHeaderOffset
		{
			get
			{
				return this._ElevationHeaderOffset;
			}
			set
			{
				if ((this._ElevationHeaderOffset != value))
				{
					this.OnElevationHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._ElevationHeaderOffset = value;
					this.SendPropertyChanged("ElevationHeaderOffset");
					this.OnElevationHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentHeaderOffset", DbType="Float NOT NULL")]
		public double AlignmentHeaderOffset
		{
			get
			{
				return this._AlignmentHeaderOffset;
			}
			set
			{
				if ((this._AlignmentHeaderOffset != value))
				{
					this.OnAlignmentHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._AlignmentHeaderOffset = value;
					this.SendPropertyChanged("AlignmentHeaderOffset");
					this.OnAlignmentHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationHeaderOffset", DbType="Float NOT NULL")]
		public double StationHeaderOffset
		{
			get
			{
				return this._StationHeaderOffset;
			}
			set
			{
				if ((this._StationHeaderOffset != value))
				{
					this.OnStationHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._StationHeaderOffset = value;
					this.SendPropertyChanged("StationHeaderOffset");
					this.OnStationHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetHeaderOffset", DbType="Float NOT NULL")]
		public double OffsetHeaderOffset
		{
			get
			{
				return this._OffsetHeaderOffset;
			}
			set
			{
				if ((this._OffsetHeaderOffset != value))
				{
					this.OnOffsetHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._OffsetHeaderOffset = value;
					this.SendPropertyChanged("OffsetHeaderOffset");
					this.OnOffsetHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SideHeaderOffset", DbType="Float NOT NULL")]
		public double SideHeaderOffset
		{
			get
			{
				return this._SideHeaderOffset;
			}
			set
			{
				if ((this._SideHeaderOffset != value))
				{
					this.OnSideHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._SideHeaderOffset = value;
					this.SendPropertyChanged("SideHeaderOffset");
					this.OnSideHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescHeaderOffset", DbType="Float NOT NULL")]
		public double DescHeaderOffset
		{
			get
			{
				return this._DescHeaderOffset;
			}
			set
			{
				if ((this._DescHeaderOffset != value))
				{
					this.OnDescHeaderOffsetChanging(value);
					this.SendPropertyChanging();
					this._DescHeaderOffset = value;
					this.SendPropertyChanged("DescHeaderOffset");
					this.OnDescHeaderOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemPeddingTop", DbType="Float NOT NULL")]
		public double ItemPeddingTop
		{
			get
			{
				return this._ItemPeddingTop;
			}
			set
			{
				if ((this._ItemPeddingTop != value))
				{
					this.OnItemPeddingTopChanging(value);
					this.SendPropertyChanging();
					this._ItemPeddingTop = value;
					this.SendPropertyChanged("ItemPeddingTop");
					this.OnItemPeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NorthingPeddingTop", DbType="Float NOT NULL")]
		public double NorthingPeddingTop
		{
			get
			{
				return this._NorthingPeddingTop;
			}
			set
			{
				if ((this._NorthingPeddingTop != value))
				{
					this.OnNorthingPeddingTopChanging(value);
					this.SendPropertyChanging();
					this._NorthingPeddingTop = value;
					this.SendPropertyChanged("NorthingPeddingTop");
					this.OnNorthingPeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EastingPeddingTop", DbType="Float NOT NULL")]
		public double EastingPeddingTop
		{
			get
			{
				return this._EastingPeddingTop;
			}
			set
			{
				if ((this._EastingPeddingTop != value))
				{
					this.OnEastingPeddingTopChanging(value);
					this.SendPropertyChanging();
					this._EastingPeddingTop = value;
					this.SendPropertyChanged("EastingPeddingTop");
					this.OnEastingPeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElevationPeddingTop", DbType="Float NOT NULL")]
		public double ElevationPeddingTop
		{
			get
			{
				return this._ElevationPeddingTop;
			}
			set
			{
				if ((this._ElevationPeddingTop != value))
				{
					this.OnElevationPeddingTopChanging(value);
					this.SendPropertyChanging();
					this._ElevationPeddingTop = value;
					this.SendPropertyChanged("ElevationPeddingTop");
					this.OnElevationPeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentPeddingTop", DbType="Float NOT NULL")]
		public double AlignmentPeddingTop
		{
			get
			{
				return this._AlignmentPeddingTop;
			}
			set
			{
				if ((this._AlignmentPeddingTop != value))
				{
					this.OnAlignmentPeddingTopChanging(value);
					this.SendPropertyChanging();
					this._AlignmentPeddingTop = value;
					this.SendPropertyChanged("AlignmentPeddingTop");
					this.OnAlignmentPeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationPeddingTop", DbType="Float NOT NULL")]
		public double StationPeddingTop
		{
			get
			{
				return this._StationPeddingTop;
			}
			set
			{
				if ((this._StationPeddingTop != value))
				{
					this.OnStationPeddingTopChanging(value);
					this.SendPropertyChanging();
					this._StationPeddingTop = value;
					this.SendPropertyChanged("StationPeddingTop");
					this.OnStationPeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetPeddingTop", DbType="Float NOT NULL")]
		public double OffsetPeddingTop
		{
			get
			{
				return this._OffsetPeddingTop;
			}
			set
			{
				if ((this._OffsetPeddingTop != value))
				{
					this.OnOffsetPeddingTopChanging(value);
					this.SendPropertyChanging();
					this._OffsetPeddingTop = value;
					this.SendPropertyChanged("OffsetPeddingTop");
					this.OnOffsetPeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SidePeddingTop", DbType="Float NOT NULL")]
		public double SidePeddingTop
		{
			get
			{
				return this._SidePeddingTop;
			}
			set
			{
				if ((this._SidePeddingTop != value))
				{
					this.OnSidePeddingTopChanging(value);
					this.SendPropertyChanging();
					this._SidePeddingTop = value;
					this.SendPropertyChanged("SidePeddingTop");
					this.OnSidePeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescPeddingTop", DbType="Float NOT NULL")]
		public double DescPeddingTop
		{
			get
			{
				return this._DescPeddingTop;
			}
			set
			{
				if ((this._DescPeddingTop != value))
				{
					this.OnDescPeddingTopChanging(value);
					this.SendPropertyChanging();
					this._DescPeddingTop = value;
					this.SendPropertyChanged("DescPeddingTop");
					this.OnDescPeddingTopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemPeddingLeft", DbType="Float NOT NULL")]
		public double ItemPeddingLeft
		{
			get
			{
				return this._ItemPeddingLeft;
			}
			set
			{
				if ((this._ItemPeddingLeft != value))
				{
					this.OnItemPeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._ItemPeddingLeft = value;
					this.SendPropertyChanged("ItemPeddingLeft");
					this.OnItemPeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NorthingPeddingLeft", DbType="Float NOT NULL")]
		public double NorthingPeddingLeft
		{
			get
			{
				return this._NorthingPeddingLeft;
			}
			set
			{
				if ((this._NorthingPeddingLeft != value))
				{
					this.OnNorthingPeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._NorthingPeddingLeft = value;
					this.SendPropertyChanged("NorthingPeddingLeft");
					this.OnNorthingPeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EastingPeddingLeft", DbType="Float NOT NULL")]
		public double EastingPeddingLeft
		{
			get
			{
				return this._EastingPeddingLeft;
			}
			set
			{
				if ((this._EastingPeddingLeft != value))
				{
					this.OnEastingPeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._EastingPeddingLeft = value;
					this.SendPropertyChanged("EastingPeddingLeft");
					this.OnEastingPeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElevationPeddingLeft", DbType="Float NOT NULL")]
		public double ElevationPeddingLeft
		{
			get
			{
				return this._ElevationPeddingLeft;
			}
			set
			{
				if ((this._ElevationPeddingLeft != value))
				{
					this.OnElevationPeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._ElevationPeddingLeft = value;
					this.SendPropertyChanged("ElevationPeddingLeft");
					this.OnElevationPeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentPeddingLeft", DbType="Float NOT NULL")]
		public double AlignmentPeddingLeft
		{
			get
			{
				return this._AlignmentPeddingLeft;
			}
			set
			{
				if ((this._AlignmentPeddingLeft != value))
				{
					this.OnAlignmentPeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._AlignmentPeddingLeft = value;
					this.SendPropertyChanged("AlignmentPeddingLeft");
					this.OnAlignmentPeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationPeddingLeft", DbType="Float NOT NULL")]
		public double StationPeddingLeft
		{
			get
			{
				return this._StationPeddingLeft;
			}
			set
			{
				if ((this._StationPeddingLeft != value))
				{
					this.OnStationPeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._StationPeddingLeft = value;
					this.SendPropertyChanged("StationPeddingLeft");
					this.OnStationPeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetPeddingLeft", DbType="Float NOT NULL")]
		public double OffsetPeddingLeft
		{
			get
			{
				return this._OffsetPeddingLeft;
			}
			set
			{
				if ((this._OffsetPeddingLeft != value))
				{
					this.OnOffsetPeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._OffsetPeddingLeft = value;
					this.SendPropertyChanged("OffsetPeddingLeft");
					this.OnOffsetPeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SidePeddingLeft", DbType="Float NOT NULL")]
		public double SidePeddingLeft
		{
			get
			{
				return this._SidePeddingLeft;
			}
			set
			{
				if ((this._SidePeddingLeft != value))
				{
					this.OnSidePeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._SidePeddingLeft = value;
					this.SendPropertyChanged("SidePeddingLeft");
					this.OnSidePeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescPeddingLeft", DbType="Float NOT NULL")]
		public double DescPeddingLeft
		{
			get
			{
				return this._DescPeddingLeft;
			}
			set
			{
				if ((this._DescPeddingLeft != value))
				{
					this.OnDescPeddingLeftChanging(value);
					this.SendPropertyChanging();
					this._DescPeddingLeft = value;
					this.SendPropertyChanged("DescPeddingLeft");
					this.OnDescPeddingLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Item_Custom
		{
			get
			{
				return this._Item_Custom;
			}
			set
			{
				if ((this._Item_Custom != value))
				{
					this.OnItem_CustomChanging(value);
					this.SendPropertyChanging();
					this._Item_Custom = value;
					this.SendPropertyChanged("Item_Custom");
					this.OnItem_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Northing_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Northing_Custom
		{
			get
			{
				return this._Northing_Custom;
			}
			set
			{
				if ((this._Northing_Custom != value))
				{
					this.OnNorthing_CustomChanging(value);
					this.SendPropertyChanging();
					this._Northing_Custom = value;
					this.SendPropertyChanged("Northing_Custom");
					this.OnNorthing_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Easting_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Easting_Custom
		{
			get
			{
				return this._Easting_Custom;
			}
			set
			{
				if ((this._Easting_Custom != value))
				{
					this.OnEasting_CustomChanging(value);
					this.SendPropertyChanging();
					this._Easting_Custom = value;
					this.SendPropertyChanged("Easting_Custom");
					this.OnEasting_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Elevation_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Elevation_Custom
		{
			get
			{
				return this._Elevation_Custom;
			}
			set
			{
				if ((this._Elevation_Custom != value))
				{
					this.OnElevation_CustomChanging(value);
					this.SendPropertyChanging();
					this._Elevation_Custom = value;
					this.SendPropertyChanged("Elevation_Custom");
					this.OnElevation_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alignment_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Alignment_Custom
		{
			get
			{
				return this._Alignment_Custom;
			}
			set
			{
				if ((this._Alignment_Custom != value))
				{
					this.OnAlignment_CustomChanging(value);
					this.SendPropertyChanging();
					this._Alignment_Custom = value;
					this.SendPropertyChanged("Alignment_Custom");
					this.OnAlignment_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Station_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Station_Custom
		{
			get
			{
				return this._Station_Custom;
			}
			set
			{
				if ((this._Station_Custom != value))
				{
					this.OnStation_CustomChanging(value);
					this.SendPropertyChanging();
					this._Station_Custom = value;
					this.SendPropertyChanged("Station_Custom");
					this.OnStation_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Offset_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Offset_Custom
		{
			get
			{
				return this._Offset_Custom;
			}
			set
			{
				if ((this._Offset_Custom != value))
				{
					this.OnOffset_CustomChanging(value);
					this.SendPropertyChanging();
					this._Offset_Custom = value;
					this.SendPropertyChanged("Offset_Custom");
					this.OnOffset_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Side_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Side_Custom
		{
			get
			{
				return this._Side_Custom;
			}
			set
			{
				if ((this._Side_Custom != value))
				{
					this.OnSide_CustomChanging(value);
					this.SendPropertyChanging();
					this._Side_Custom = value;
					this.SendPropertyChanged("Side_Custom");
					this.OnSide_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc_Custom", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Desc_Custom
		{
			get
			{
				return this._Desc_Custom;
			}
			set
			{
				if ((this._Desc_Custom != value))
				{
					this.OnDesc_CustomChanging(value);
					this.SendPropertyChanging();
					this._Desc_Custom = value;
					this.SendPropertyChanged("Desc_Custom");
					this.OnDesc_CustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item_Order", DbType="Int NOT NULL")]
		public int Item_Order
		{
			get
			{
				return this._Item_Order;
			}
			set
			{
				if ((this._Item_Order != value))
				{
					this.OnItem_OrderChanging(value);
					this.SendPropertyChanging();
					this._Item_Order = value;
					this.SendPropertyChanged("Item_Order");
					this.OnItem_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Northing_Order", DbType="Int NOT NULL")]
		public int Northing_Order
		{
			get
			{
				return this._Northing_Order;
			}
			set
			{
				if ((this._Northing_Order != value))
				{
					this.OnNorthing_OrderChanging(value);
					this.SendPropertyChanging();
					this._Northing_Order = value;
					this.SendPropertyChanged("Northing_Order");
					this.OnNorthing_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Easting_Order", DbType="Int NOT NULL")]
		public int Easting_Order
		{
			get
			{
				return this._Easting_Order;
			}
			set
			{
				if ((this._Easting_Order != value))
				{
					this.OnEasting_OrderChanging(value);
					this.SendPropertyChanging();
					this._Easting_Order = value;
					this.SendPropertyChanged("Easting_Order");
					this.OnEasting_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Elevation_Order", DbType="Int NOT NULL")]
		public int Elevation_Order
		{
			get
			{
				return this._Elevation_Order;
			}
			set
			{
				if ((this._Elevation_Order != value))
				{
					this.OnElevation_OrderChanging(value);
					this.SendPropertyChanging();
					this._Elevation_Order = value;
					this.SendPropertyChanged("Elevation_Order");
					this.OnElevation_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alignment_Order", DbType="Int NOT NULL")]
		public int Alignment_Order
		{
			get
			{
				return this._Alignment_Order;
			}
			set
			{
				if ((this._Alignment_Order != value))
				{
					this.OnAlignment_OrderChanging(value);
					this.SendPropertyChanging();
					this._Alignment_Order = value;
					this.SendPropertyChanged("Alignment_Order");
					this.OnAlignment_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Station_Order", DbType="Int NOT NULL")]
		public int Station_Order
		{
			get
			{
				return this._Station_Order;
			}
			set
			{
				if ((this._Station_Order != value))
				{
					this.OnStation_OrderChanging(value);
					this.SendPropertyChanging();
					this._Station_Order = value;
					this.SendPropertyChanged("Station_Order");
					this.OnStation_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Offset_Order", DbType="Int NOT NULL")]
		public int Offset_Order
		{
			get
			{
				return this._Offset_Order;
			}
			set
			{
				if ((this._Offset_Order != value))
				{
					this.OnOffset_OrderChanging(value);
					this.SendPropertyChanging();
					this._Offset_Order = value;
					this.SendPropertyChanged("Offset_Order");
					this.OnOffset_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Side_Order", DbType="Int NOT NULL")]
		public int Side_Order
		{
			get
			{
				return this._Side_Order;
			}
			set
			{
				if ((this._Side_Order != value))
				{
					this.OnSide_OrderChanging(value);
					this.SendPropertyChanging();
					this._Side_Order = value;
					this.SendPropertyChanged("Side_Order");
					this.OnSide_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc_Order", DbType="Int NOT NULL")]
		public int Desc_Order
		{
			get
			{
				return this._Desc_Order;
			}
			set
			{
				if ((this._Desc_Order != value))
				{
					this.OnDesc_OrderChanging(value);
					this.SendPropertyChanging();
					this._Desc_Order = value;
					this.SendPropertyChanged("Desc_Order");
					this.OnDesc_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCK", DbType="Bit NOT NULL")]
		public bool ItemCK
		{
			get
			{
				return this._ItemCK;
			}
			set
			{
				if ((this._ItemCK != value))
				{
					this.OnItemCKChanging(value);
					this.SendPropertyChanging();
					this._ItemCK = value;
					this.SendPropertyChanged("ItemCK");
					this.OnItemCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NorthingCK", DbType="Bit NOT NULL")]
		public bool NorthingCK
		{
			get
			{
				return this._NorthingCK;
			}
			set
			{
				if ((this._NorthingCK != value))
				{
					this.OnNorthingCKChanging(value);
					this.SendPropertyChanging();
					this._NorthingCK = value;
					this.SendPropertyChanged("NorthingCK");
					this.OnNorthingCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EastingCK", DbType="Bit NOT NULL")]
		public bool EastingCK
		{
			get
			{
				return this._EastingCK;
			}
			set
			{
				if ((this._EastingCK != value))
				{
					this.OnEastingCKChanging(value);
					this.SendPropertyChanging();
					this._EastingCK = value;
					this.SendPropertyChanged("EastingCK");
					this.OnEastingCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElevationCK", DbType="Bit NOT NULL")]
		public bool ElevationCK
		{
			get
			{
				return this._ElevationCK;
			}
			set
			{
				if ((this._ElevationCK != value))
				{
					this.OnElevationCKChanging(value);
					this.SendPropertyChanging();
					this._ElevationCK = value;
					this.SendPropertyChanged("ElevationCK");
					this.OnElevationCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentCK", DbType="Bit NOT NULL")]
		public bool AlignmentCK
		{
			get
			{
				return this._AlignmentCK;
			}
			set
			{
				if ((this._AlignmentCK != value))
				{
					this.OnAlignmentCKChanging(value);
					this.SendPropertyChanging();
					this._AlignmentCK = value;
					this.SendPropertyChanged("AlignmentCK");
					this.OnAlignmentCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationCK", DbType="Bit NOT NULL")]
		public bool StationCK
		{
			get
			{
				return this._StationCK;
			}
			set
			{
				if ((this._StationCK != value))
				{
					this.OnStationCKChanging(value);
					this.SendPropertyChanging();
					this._StationCK = value;
					this.SendPropertyChanged("StationCK");
					this.OnStationCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetCK", DbType="Bit NOT NULL")]
		public bool OffsetCK
		{
			get
			{
				return this._OffsetCK;
			}
			set
			{
				if ((this._OffsetCK != value))
				{
					this.OnOffsetCKChanging(value);
					this.SendPropertyChanging();
					this._OffsetCK = value;
					this.SendPropertyChanged("OffsetCK");
					this.OnOffsetCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SideCK", DbType="Bit NOT NULL")]
		public bool SideCK
		{
			get
			{
				return this._SideCK;
			}
			set
			{
				if ((this._SideCK != value))
				{
					this.OnSideCKChanging(value);
					this.SendPropertyChanging();
					this._SideCK = value;
					this.SendPropertyChanged("SideCK");
					this.OnSideCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescCK", DbType="Bit NOT NULL")]
		public bool DescCK
		{
			get
			{
				return this._DescCK;
			}
			set
			{
				if ((this._DescCK != value))
				{
					this.OnDescCKChanging(value);
					this.SendPropertyChanging();
					this._DescCK = value;
					this.SendPropertyChanged("DescCK");
					this.OnDescCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleLevel", DbType="NVarChar(200)")]
		public string TitleLevel
		{
			get
			{
				return this._TitleLevel;
			}
			set
			{
				if ((this._TitleLevel != value))
				{
					this.OnTitleLevelChanging(value);
					this.SendPropertyChanging();
					this._TitleLevel = value;
					this.SendPropertyChanged("TitleLevel");
					this.OnTitleLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleColor", DbType="Int NOT NULL")]
		public int TitleColor
		{
			get
			{
				return this._TitleColor;
			}
			set
			{
				if ((this._TitleColor != value))
				{
					this.OnTitleColorChanging(value);
					this.SendPropertyChanging();
					this._TitleColor = value;
					this.SendPropertyChanged("TitleColor");
					this.OnTitleColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleLineWeight", DbType="Int NOT NULL")]
		public int TitleLineWeight
		{
			get
			{
				return this._TitleLineWeight;
			}
			set
			{
				if ((this._TitleLineWeight != value))
				{
					this.OnTitleLineWeightChanging(value);
					this.SendPropertyChanging();
					this._TitleLineWeight = value;
					this.SendPropertyChanged("TitleLineWeight");
					this.OnTitleLineWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleTextStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TitleTextStyle
		{
			get
			{
				return this._TitleTextStyle;
			}
			set
			{
				if ((this._TitleTextStyle != value))
				{
					this.OnTitleTextStyleChanging(value);
					this.SendPropertyChanging();
					this._TitleTextStyle = value;
					this.SendPropertyChanged("TitleTextStyle");
					this.OnTitleTextStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataLevel", DbType="NVarChar(200)")]
		public string DataLevel
		{
			get
			{
				return this._DataLevel;
			}
			set
			{
				if ((this._DataLevel != value))
				{
					this.OnDataLevelChanging(value);
					this.SendPropertyChanging();
					this._DataLevel = value;
					this.SendPropertyChanged("DataLevel");
					this.OnDataLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataColor", DbType="Int NOT NULL")]
		public int DataColor
		{
			get
			{
				return this._DataColor;
			}
			set
			{
				if ((this._DataColor != value))
				{
					this.OnDataColorChanging(value);
					this.SendPropertyChanging();
					this._DataColor = value;
					this.SendPropertyChanged("DataColor");
					this.OnDataColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataLineWeight", DbType="Int NOT NULL")]
		public int DataLineWeight
		{
			get
			{
				return this._DataLineWeight;
			}
			set
			{
				if ((this._DataLineWeight != value))
				{
					this.OnDataLineWeightChanging(value);
					this.SendPropertyChanging();
					this._DataLineWeight = value;
					this.SendPropertyChanged("DataLineWeight");
					this.OnDataLineWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTextStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string DataTextStyle
		{
			get
			{
				return this._DataTextStyle;
			}
			set
			{
				if ((this._DataTextStyle != value))
				{
					this.OnDataTextStyleChanging(value);
					this.SendPropertyChanging();
					this._DataTextStyle = value;
					this.SendPropertyChanged("DataTextStyle");
					this.OnDataTextStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderLineLevel", DbType="NVarChar(200)")]
		public string BorderLineLevel
		{
			get
			{
				return this._BorderLineLevel;
			}
			set
			{
				if ((this._BorderLineLevel != value))
				{
					this.OnBorderLineLevelChanging(value);
					this.SendPropertyChanging();
					this._BorderLineLevel = value;
					this.SendPropertyChanged("BorderLineLevel");
					this.OnBorderLineLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderLineColor", DbType="Int NOT NULL")]
		public int BorderLineColor
		{
			get
			{
				return this._BorderLineColor;
			}
			set
			{
				if ((this._BorderLineColor != value))
				{
					this.OnBorderLineColorChanging(value);
					this.SendPropertyChanging();
					this._BorderLineColor = value;
					this.SendPropertyChanged("BorderLineColor");
					this.OnBorderLineColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderLineLineStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string BorderLineLineStyle
		{
			get
			{
				return this._BorderLineLineStyle;
			}
			set
			{
				if ((this._BorderLineLineStyle != value))
				{
					this.OnBorderLineLineStyleChanging(value);
					this.SendPropertyChanging();
					this._BorderLineLineStyle = value;
					this.SendPropertyChanged("BorderLineLineStyle");
					this.OnBorderLineLineStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderLineLineWeight", DbType="Int NOT NULL")]
		public int BorderLineLineWeight
		{
			get
			{
				return this._BorderLineLineWeight;
			}
			set
			{
				if ((this._BorderLineLineWeight != value))
				{
					this.OnBorderLineLineWeightChanging(value);
					this.SendPropertyChanging();
					this._BorderLineLineWeight = value;
					this.SendPropertyChanged("BorderLineLineWeight");
					this.OnBorderLineLineWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCogoPointTableSetting", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get
			{
				return this._TblCompanyofUser.Entity;
			}
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				if (((previousValue != value) 
							|| (this._TblCompanyofUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblCogoPointTableSettings.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblCogoPointTableSettings.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("TblCompanyofUser");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
