namespace GALBERIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCurbRampSetting")]
	public partial class TblCurbRampSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CompanyId;
		
		private string _ArrowLevel;
		
		private string _CellLibrary;
		
		private string _CellName;
		
		private string _ReferenceLineLevel;
		
		private int _ReferenceLineColor;
		
		private string _ReferenceLineStyle;
		
		private int _ReferenceLineWeight;
		
		private string _CalloutLevel;
		
		private int _CalloutColor;
		
		private string _CalloutStyle;
		
		private int _CalloutWeight;
		
		private string _TextStyle;
		
		private string _DimStyle;
		
		private double _Scale;
		
		private double _ArrowOffsetX;
		
		private double _ArrowOffsetY;
		
		private double _CalloutOffsetX;
		
		private double _CalloutOffsetY;
		
		private double _SlopeOffsetX;
		
		private double _SlopeOffsetY;
		
		private double _LeaderFirstLength;
		
		private double _LeaderFirstAngle;
		
		private double _LeaderSecondLength;
		
		private double _LeaderSecondAngle;
		
		private bool _PointNameCK;
		
		private bool _NorthingCK;
		
		private bool _EastingCK;
		
		private bool _ElevationCK;
		
		private bool _AlignmentCK;
		
		private bool _StationCK;
		
		private bool _OffsetCK;
		
		private bool _SideCK;
		
		private bool _DescCK;
		
		private string _PointNamePrefix;
		
		private string _NorthingPrefix;
		
		private string _EastingPrefix;
		
		private string _ElevationPrefix;
		
		private string _AlignmentPrefix;
		
		private string _StationPrefix;
		
		private string _OffsetPrefix;
		
		private string _SidePrefix;
		
		private string _DescPrefix;
		
		private string _PointNameSuffix;
		
		private string _NorthingSuffix;
		
		private string _EastingSuffix;
		
		private string _ElevationSuffix;
		
		private string _AlignmentSuffix;
		
		private string _StationSuffix;
		
		private string _OffsetSuffix;
		
		private string _SideSuffix;
		
		private string _DescSuffix;
		
		private int _LeaderType;
		
		private int _SlopePrecise;
		
		private int _ElePrecise;
		
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnCompanyIdChanging(int value);
		partial void OnCompanyIdChanged();
		partial void OnArrowLevelChanging(string value);
		partial void OnArrowLevelChanged();
		partial void OnCellLibraryChanging(string value);
		partial void OnCellLibraryChanged();
		partial void OnCellNameChanging(string value);
		partial void OnCellNameChanged();
		partial void OnReferenceLineLevelChanging(string value);
		partial void OnReferenceLineLevelChanged();
		partial void OnReferenceLineColorChanging(int value);
		partial void OnReferenceLineColorChanged();
		partial void OnReferenceLineStyleChanging(string value);
		partial void OnReferenceLineStyleChanged();
		partial void OnReferenceLineWeightChanging(int value);
		partial void OnReferenceLineWeightChanged();
		partial void OnCalloutLevelChanging(string value);
		partial void OnCalloutLevelChanged();
		partial void OnCalloutColorChanging(int value);
		partial void OnCalloutColorChanged();
		partial void OnCalloutStyleChanging(string value);
		partial void OnCalloutStyleChanged();
		partial void OnCalloutWeightChanging(int value);
		partial void OnCalloutWeightChanged();
		partial void OnTextStyleChanging(string value);
		partial void OnTextStyleChanged();
		partial void OnDimStyleChanging(string value);
		partial void OnDimStyleChanged();
		partial void OnScaleChanging(double value);
		partial void OnScaleChanged();
		partial void OnArrowOffsetXChanging(double value);
		partial void OnArrowOffsetXChanged();
		partial void OnArrowOffsetYChanging(double value);
		partial void OnArrowOffsetYChanged();
		partial void OnCalloutOffsetXChanging(double value);
		partial void OnCalloutOffsetXChanged();
		partial void OnCalloutOffsetYChanging(double value);
		partial void OnCalloutOffsetYChanged();
		partial void OnSlopeOffsetXChanging(double value);
		partial void OnSlopeOffsetXChanged();
		partial void OnSlopeOffsetYChanging(double value);
		partial void OnSlopeOffsetYChanged();
		partial void OnLeaderFirstLengthChanging(double value);
		partial void OnLeaderFirstLengthChanged();
		partial void OnLeaderFirstAngleChanging(double value);
		partial void OnLeaderFirstAngleChanged();
		partial void OnLeaderSecondLengthChanging(double value);
		partial void OnLeaderSecondLengthChanged();
		partial void OnLeaderSecondAngleChanging(double value);
		partial void OnLeaderSecondAngleChanged();
		partial void OnPointNameCKChanging(bool value);
		partial void OnPointNameCKChanged();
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
		partial void OnPointNamePrefixChanging(string value);
		partial void OnPointNamePrefixChanged();
		partial void OnNorthingPrefixChanging(string value);
		partial void OnNorthingPrefixChanged();
		partial void OnEastingPrefixChanging(string value);
		partial void OnEastingPrefixChanged();
		partial void OnElevationPrefixChanging(string value);
		partial void OnElevationPrefixChanged();
		partial void OnAlignmentPrefixChanging(string value);
		partial void OnAlignmentPrefixChanged();
		partial void OnStationPrefixChanging(string value);
		partial void OnStationPrefixChanged();
		partial void OnOffsetPrefixChanging(string value);
		partial void OnOffsetPrefixChanged();
		partial void OnSidePrefixChanging(string value);
		partial void OnSidePrefixChanged();
		partial void OnDescPrefixChanging(string value);
		partial void OnDescPrefixChanged();
		partial void OnPointNameSuffixChanging(string value);
		partial void OnPointNameSuffixChanged();
		partial void OnNorthingSuffixChanging(string value);
		partial void OnNorthingSuffixChanged();
		partial void OnEastingSuffixChanging(string value);
		partial void OnEastingSuffixChanged();
		partial void OnElevationSuffixChanging(string value);
		partial void OnElevationSuffixChanged();
		partial void OnAlignmentSuffixChanging(string value);
		partial void OnAlignmentSuffixChanged();
		partial void OnStationSuffixChanging(string value);
		partial void OnStationSuffixChanged();
		partial void OnOffsetSuffixChanging(string value);
		partial void OnOffsetSuffixChanged();
		partial void OnSideSuffixChanging(string value);
		partial void OnSideSuffixChanged();
		partial void OnDescSuffixChanging(string value);
		partial void OnDescSuffixChanged();
		partial void OnLeaderTypeChanging(int value);
		partial void OnLeaderTypeChanged();
		partial void OnSlopePreciseChanging(int value);
		partial void OnSlopePreciseChanged();
		partial void OnElePreciseChanging(int value);
		partial void OnElePreciseChanged();
		partial void OnTblCompanyofUserChanging(TblCompanyofUser value);
		partial void OnTblCompanyofUserChanged();
		#endregion

		public TblCurbRampSetting()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrowLevel", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string ArrowLevel
		{
			get
			{
				return this._ArrowLevel;
			}
			set
			{
				if ((this._ArrowLevel != value))
				{
					this.OnArrowLevelChanging(value);
					this.SendPropertyChanging();
					this._ArrowLevel = value;
					this.SendPropertyChanged("ArrowLevel");
					this.OnArrowLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellLibrary", DbType="NVarChar(300)")]
		public string CellLibrary
		{
			get
			{
				return this._CellLibrary;
			}
			set
			{
				if ((this._CellLibrary != value))
				{
					this.OnCellLibraryChanging(value);
					this.SendPropertyChanging();
					this._CellLibrary = value;
					this.SendPropertyChanged("CellLibrary");
					this.OnCellLibraryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellName", DbType="NVarChar(200)")]
		public string CellName
		{
			get
			{
				return this._CellName;
			}
			set
			{
				if ((this._CellName != value))
				{
					this.OnCellNameChanging(value);
					this.SendPropertyChanging();
					this._CellName = value;
					this.SendPropertyChanged("CellName");
					this.OnCellNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceLineLevel", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string ReferenceLineLevel
		{
			get
			{
				return this._ReferenceLineLevel;
			}
			set
			{
				if ((this._ReferenceLineLevel != value))
				{
					this.OnReferenceLineLevelChanging(value);
					this.SendPropertyChanging();
					this._ReferenceLineLevel = value;
					this.SendPropertyChanged("ReferenceLineLevel");
					this.OnReferenceLineLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceLineColor", DbType="Int NOT NULL")]
		public int ReferenceLineColor
		{
			get
			{
				return this._ReferenceLineColor;
			}
			set
			{
				if ((this._ReferenceLineColor != value))
				{
					this.OnReferenceLineColorChanging(value);
					this.SendPropertyChanging();
					this._ReferenceLineColor = value;
					this.SendPropertyChanged("ReferenceLineColor");
					this.OnReferenceLineColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceLineStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string ReferenceLineStyle
		{
			get
			{
				return this._ReferenceLineStyle;
			}
			set
			{
				if ((this._ReferenceLineStyle != value))
				{
					this.OnReferenceLineStyleChanging(value);
					this.SendPropertyChanging();
					this._ReferenceLineStyle = value;
					this.SendPropertyChanged("ReferenceLineStyle");
					this.OnReferenceLineStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceLineWeight", DbType="Int NOT NULL")]
		public int ReferenceLineWeight
		{
			get
			{
				return this._ReferenceLineWeight;
			}
			set
			{
				if ((this._ReferenceLineWeight != value))
				{
					this.OnReferenceLineWeightChanging(value);
					this.SendPropertyChanging();
					this._ReferenceLineWeight = value;
					this.SendPropertyChanged("ReferenceLineWeight");
					this.OnReferenceLineWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutLevel", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string CalloutLevel
		{
			get
			{
				return this._CalloutLevel;
			}
			set
			{
				if ((this._CalloutLevel != value))
				{
					this.OnCalloutLevelChanging(value);
					this.SendPropertyChanging();
					this._CalloutLevel = value;
					this.SendPropertyChanged("CalloutLevel");
					this.OnCalloutLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutColor", DbType="Int NOT NULL")]
		public int CalloutColor
		{
			get
			{
				return this._CalloutColor;
			}
			set
			{
				if ((this._CalloutColor != value))
				{
					this.OnCalloutColorChanging(value);
					this.SendPropertyChanging();
					this._CalloutColor = value;
					this.SendPropertyChanged("CalloutColor");
					this.OnCalloutColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string CalloutStyle
		{
			get
			{
				return this._CalloutStyle;
			}
			set
			{
				if ((this._CalloutStyle != value))
				{
					this.OnCalloutStyleChanging(value);
					this.SendPropertyChanging();
					this._CalloutStyle = value;
					this.SendPropertyChanged("CalloutStyle");
					this.OnCalloutStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutWeight", DbType="Int NOT NULL")]
		public int CalloutWeight
		{
			get
			{
				return this._CalloutWeight;
			}
			set
			{
				if ((this._CalloutWeight != value))
				{
					this.OnCalloutWeightChanging(value);
					this.SendPropertyChanging();
					this._CalloutWeight = value;
					this.SendPropertyChanged("CalloutWeight");
					this.OnCalloutWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TextStyle
		{
			get
			{
				return this._TextStyle;
			}
			set
			{
				if ((this._TextStyle != value))
				{
					this.OnTextStyleChanging(value);
					this.SendPropertyChanging();
					this._TextStyle = value;
					this.SendPropertyChanged("TextStyle");
					this.OnTextStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string DimStyle
		{
			get
			{
				return this._DimStyle;
			}
			set
			{
				if ((this._DimStyle != value))
				{
					this.OnDimStyleChanging(value);
					this.SendPropertyChanging();
					this._DimStyle = value;
					this.SendPropertyChanged("DimStyle");
					this.OnDimStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scale", DbType="Float NOT NULL")]
		public double Scale
		{
			get
			{
				return this._Scale;
			}
			set
			{
				if ((this._Scale != value))
				{
					this.OnScaleChanging(value);
					this.SendPropertyChanging();
					this._Scale = value;
					this.SendPropertyChanged("Scale");
					this.OnScaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrowOffsetX", DbType="Float NOT NULL")]
		public double ArrowOffsetX
		{
			get
			{
				return this._ArrowOffsetX;
			}
			set
			{
				if ((this._ArrowOffsetX != value))
				{
					this.OnArrowOffsetXChanging(value);
					this.SendPropertyChanging();
					this._ArrowOffsetX = value;
					this.SendPropertyChanged("ArrowOffsetX");
					this.OnArrowOffsetXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrowOffsetY", DbType="Float NOT NULL")]
		public double ArrowOffsetY
		{
			get
			{
				return this._ArrowOffsetY;
			}
			set
			{
				if ((this._ArrowOffsetY != value))
				{
					this.OnArrowOffsetYChanging(value);
					this.SendPropertyChanging();
					this._ArrowOffsetY = value;
					this.SendPropertyChanged("ArrowOffsetY");
					this.OnArrowOffsetYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutOffsetX", DbType="Float NOT NULL")]
		public double CalloutOffsetX
		{
			get
			{
				return this._CalloutOffsetX;
			}
			set
			{
				if ((this._CalloutOffsetX != value))
				{
					this.OnCalloutOffsetXChanging(value);
					this.SendPropertyChanging();
					this._CalloutOffsetX = value;
					this.SendPropertyChanged("CalloutOffsetX");
					this.OnCalloutOffsetXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutOffsetY", DbType="Float NOT NULL")]
		public double CalloutOffsetY
		{
			get
			{
				return this._CalloutOffsetY;
			}
			set
			{
				if ((this._CalloutOffsetY != value))
				{
					this.OnCalloutOffsetYChanging(value);
					this.SendPropertyChanging();
					this._CalloutOffsetY = value;
					this.SendPropertyChanged("CalloutOffsetY");
					this.OnCalloutOffsetYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlopeOffsetX", DbType="Float NOT NULL")]
		public double SlopeOffsetX
		{
			get
			{
				return this._SlopeOffsetX;
			}
			set
			{
				if ((this._SlopeOffsetX != value))
				{
					this.OnSlopeOffsetXChanging(value);
					this.SendPropertyChanging();
					this._SlopeOffsetX = value;
					this.SendPropertyChanged("SlopeOffsetX");
					this.OnSlopeOffsetXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlopeOffsetY", DbType="Float NOT NULL")]
		public double SlopeOffsetY
		{
			get
			{
				return this._SlopeOffsetY;
			}
			set
			{
				if ((this._SlopeOffsetY != value))
				{
					this.OnSlopeOffsetYChanging(value);
					this.SendPropertyChanging();
					this._SlopeOffsetY = value;
					this.SendPropertyChanged("SlopeOffsetY");
					this.OnSlopeOffsetYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderFirstLength", DbType="Float NOT NULL")]
		public double LeaderFirstLength
		{
			get
			{
				return this._LeaderFirstLength;
			}
			set
			{
				if ((this._LeaderFirstLength != value))
				{
					this.OnLeaderFirstLengthChanging(value);
					this.SendPropertyChanging();
					this._LeaderFirstLength = value;
					this.SendPropertyChanged("LeaderFirstLength");
					this.OnLeaderFirstLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderFirstAngle", DbType="Float NOT NULL")]
		public double LeaderFirstAngle
		{
			get
			{
				return this._LeaderFirstAngle;
			}
			set
			{
				if ((this._LeaderFirstAngle != value))
				{
					this.OnLeaderFirstAngleChanging(value);
					this.SendPropertyChanging();
					this._LeaderFirstAngle = value;
					this.SendPropertyChanged("LeaderFirstAngle");
					this.OnLeaderFirstAngleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderSecondLength", DbType="Float NOT NULL")]
		public double LeaderSecondLength
		{
			get
			{
				return this._LeaderSecondLength;
			}
			set
			{
				if ((this._LeaderSecondLength != value))
				{
					this.OnLeaderSecondLengthChanging(value);
					this.SendPropertyChanging();
					this._LeaderSecondLength = value;
					this.SendPropertyChanged("LeaderSecondLength");
					this.OnLeaderSecondLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderSecondAngle", DbType="Float NOT NULL")]
		public double LeaderSecondAngle
		{
			get
			{
				return this._LeaderSecondAngle;
			}
			set
			{
				if ((this._LeaderSecondAngle != value))
				{
					this.OnLeaderSecondAngleChanging(value);
					this.SendPropertyChanging();
					this._LeaderSecondAngle = value;
					this.SendPropertyChanged("LeaderSecondAngle");
					this.OnLeaderSecondAngleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointNameCK", DbType="Bit NOT NULL")]
		public bool PointNameCK
		{
			get
			{
				return this._PointNameCK;
			}
			set
			{
				if ((this._PointNameCK != value))
				{
					this.OnPointNameCKChanging(value);
					this.SendPropertyChanging();
					this._PointNameCK = value;
					this.SendPropertyChanged("PointNameCK");
					this.OnPointNameCKChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointNamePrefix", DbType="NVarChar(50)")]
		public string PointNamePrefix
		{
			get
			{
				return this._PointNamePrefix;
			}
			set
			{
				if ((this._PointNamePrefix != value))
				{
					this.OnPointNamePrefixChanging(value);
					this.SendPropertyChanging();
					this._PointNamePrefix = value;
					this.SendPropertyChanged("PointNamePrefix");
					this.OnPointNamePrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NorthingPrefix", DbType="NVarChar(50)")]
		public string NorthingPrefix
		{
			get
			{
				return this._NorthingPrefix;
			}
			set
			{
				if ((this._NorthingPrefix != value))
				{
					this.OnNorthingPrefixChanging(value);
					this.SendPropertyChanging();
					this._NorthingPrefix = value;
					this.SendPropertyChanged("NorthingPrefix");
					this.OnNorthingPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EastingPrefix", DbType="NVarChar(50)")]
		public string EastingPrefix
		{
			get
			{
				return this._EastingPrefix;
			}
			set
			{
				if ((this._EastingPrefix != value))
				{
					this.OnEastingPrefixChanging(value);
					this.SendPropertyChanging();
					this._EastingPrefix = value;
					this.SendPropertyChanged("EastingPrefix");
					this.OnEastingPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElevationPrefix", DbType="NVarChar(50)")]
		public string ElevationPrefix
		{
			get
			{
				return this._ElevationPrefix;
			}
			set
			{
				if ((this._ElevationPrefix != value))
				{
					this.OnElevationPrefixChanging(value);
					this.SendPropertyChanging();
					this._ElevationPrefix = value;
					this.SendPropertyChanged("ElevationPrefix");
					this.OnElevationPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentPrefix", DbType="NVarChar(50)")]
		public string AlignmentPrefix
		{
			get
			{
				return this._AlignmentPrefix;
			}
			set
			{
				if ((this._AlignmentPrefix != value))
				{
					this.OnAlignmentPrefixChanging(value);
					this.SendPropertyChanging();
					this._AlignmentPrefix = value;
					this.SendPropertyChanged("AlignmentPrefix");
					this.OnAlignmentPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationPrefix", DbType="NVarChar(50)")]
		public string StationPrefix
		{
			get
			{
				return this._StationPrefix;
			}
			set
			{
				if ((this._StationPrefix != value))
				{
					this.OnStationPrefixChanging(value);
					this.SendPropertyChanging();
					this._StationPrefix = value;
					this.SendPropertyChanged("StationPrefix");
					this.OnStationPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetPrefix", DbType="NVarChar(50)")]
		public string OffsetPrefix
		{
			get
			{
				return this._OffsetPrefix;
			}
			set
			{
				if ((this._OffsetPrefix != value))
				{
					this.OnOffsetPrefixChanging(value);
					this.SendPropertyChanging();
					this._OffsetPrefix = value;
					this.SendPropertyChanged("OffsetPrefix");
					this.OnOffsetPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SidePrefix", DbType="NVarChar(50)")]
		public string SidePrefix
		{
			get
			{
				return this._SidePrefix;
			}
			set
			{
				if ((this._SidePrefix != value))
				{
					this.OnSidePrefixChanging(value);
					this.SendPropertyChanging();
					this._SidePrefix = value;
					this.SendPropertyChanged("SidePrefix");
					this.OnSidePrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescPrefix", DbType="NVarChar(50)")]
		public string DescPrefix
		{
			get
			{
				return this._DescPrefix;
			}
			set
			{
				if ((this._DescPrefix != value))
				{
					this.OnDescPrefixChanging(value);
					this.SendPropertyChanging();
					this._DescPrefix = value;
					this.SendPropertyChanged("DescPrefix");
					this.OnDescPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointNameSuffix", DbType="NVarChar(50)")]
		public string PointNameSuffix
		{
			get
			{
				return this._PointNameSuffix;
			}
			set
			{
				if ((this._PointNameSuffix != value))
				{
					this.OnPointNameSuffixChanging(value);
					this.SendPropertyChanging();
					this._PointNameSuffix = value;
					this.SendPropertyChanged("PointNameSuffix");
					this.OnPointNameSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NorthingSuffix", DbType="NVarChar(50)")]
		public string NorthingSuffix
		{
			get
			{
				return this._NorthingSuffix;
			}
			set
			{
				if ((this._NorthingSuffix != value))
				{
					this.OnNorthingSuffixChanging(value);
					this.SendPropertyChanging();
					this._NorthingSuffix = value;
					this.SendPropertyChanged("NorthingSuffix");
					this.OnNorthingSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EastingSuffix", DbType="NVarChar(50)")]
		public string EastingSuffix
		{
			get
			{
				return this._EastingSuffix;
			}
			set
			{
				if ((this._EastingSuffix != value))
				{
					this.OnEastingSuffixChanging(value);
					this.SendPropertyChanging();
					this._EastingSuffix = value;
					this.SendPropertyChanged("EastingSuffix");
					this.OnEastingSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElevationSuffix", DbType="NVarChar(50)")]
		public string ElevationSuffix
		{
			get
			{
				return this._ElevationSuffix;
			}
			set
			{
				if ((this._ElevationSuffix != value))
				{
					this.OnElevationSuffixChanging(value);
					this.SendPropertyChanging();
					this._ElevationSuffix = value;
					this.SendPropertyChanged("ElevationSuffix");
					this.OnElevationSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentSuffix", DbType="NVarChar(50)")]
		public string AlignmentSuffix
		{
			get
			{
				return this._AlignmentSuffix;
			}
			set
			{
				if ((this._AlignmentSuffix != value))
				{
					this.OnAlignmentSuffixChanging(value);
					this.SendPropertyChanging();
					this._AlignmentSuffix = value;
					this.SendPropertyChanged("AlignmentSuffix");
					this.OnAlignmentSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationSuffix", DbType="NVarChar(50)")]
		public string StationSuffix
		{
			get
			{
				return this._StationSuffix;
			}
			set
			{
				if ((this._StationSuffix != value))
				{
					this.OnStationSuffixChanging(value);
					this.SendPropertyChanging();
					this._StationSuffix = value;
					this.SendPropertyChanged("StationSuffix");
					this.OnStationSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetSuffix", DbType="NVarChar(50)")]
		public string OffsetSuffix
		{
			get
			{
				return this._OffsetSuffix;
			}
			set
			{
				if ((this._OffsetSuffix != value))
				{
					this.OnOffsetSuffixChanging(value);
					this.SendPropertyChanging();
					this._OffsetSuffix = value;
					this.SendPropertyChanged("OffsetSuffix");
					this.OnOffsetSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SideSuffix", DbType="NVarChar(50)")]
		public string SideSuffix
		{
			get
			{
				return this._SideSuffix;
			}
			set
			{
				if ((this._SideSuffix != value))
				{
					this.OnSideSuffixChanging(value);
					this.SendPropertyChanging();
					this._SideSuffix = value;
					this.SendPropertyChanged("SideSuffix");
					this.OnSideSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescSuffix", DbType="NVarChar(50)")]
		public string DescSuffix
		{
			get
			{
				return this._DescSuffix;
			}
			set
			{
				if ((this._DescSuffix != value))
				{
					this.OnDescSuffixChanging(value);
					this.SendPropertyChanging();
					this._DescSuffix = value;
					this.SendPropertyChanged("DescSuffix");
					this.OnDescSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderType", DbType="Int NOT NULL")]
		public int LeaderType
		{
			get
			{
				return this._LeaderType;
			}
			set
			{
				if ((this._LeaderType != value))
				{
					this.OnLeaderTypeChanging(value);
					this.SendPropertyChanging();
					this._LeaderType = value;
					this.SendPropertyChanged("LeaderType");
					this.OnLeaderTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlopePrecise", DbType="Int NOT NULL")]
		public int SlopePrecise
		{
			get
			{
				return this._SlopePrecise;
			}
			set
			{
				if ((this._SlopePrecise != value))
				{
					this.OnSlopePreciseChanging(value);
					this.SendPropertyChanging();
					this._SlopePrecise = value;
					this.SendPropertyChanged("SlopePrecise");
					this.OnSlopePreciseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElePrecise", DbType="Int NOT NULL")]
		public int ElePrecise
		{
			get
			{
				return this._ElePrecise;
			}
			set
			{
				if ((this._ElePrecise != value))
				{
					this.OnElePreciseChanging(value);
					this.SendPropertyChanging();
					this._ElePrecise = value;
					this.SendPropertyChanged("ElePrecise");
					this.OnElePreciseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCurbRampSetting", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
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
					this.OnTblCompanyofUserChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblCurbRampSettings.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblCurbRampSettings.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("TblCompanyofUser");
					this.OnTblCompanyofUserChanged();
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
