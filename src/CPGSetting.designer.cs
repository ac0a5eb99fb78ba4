#pragma warning disable 1591

namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblGuardrailSetting")]
	public partial class TblGuardrailSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CompanyId;
		
		private string _GuardrailLevel;
		
		private int _GuardrailColor;
		
		private string _GuardrailStyle;
		
		private int _GuardrailWeight;
		
		private string _ReferenceLineLevel;
		
		private int _ReferenceLineColor;
		
		private string _ReferenceLineStyle;
		
		private int _ReferenceLineWeight;
		
		private string _EndTreatmentLevel;
		
		private int _EndTreatmentColor;
		
		private string _CalloutLineLevel;
		
		private int _CalloutLineColor;
		
		private string _CalloutLineStyle;
		
		private int _CallouteLineWeight;
		
		private double _CalloutLineLength;
		
		private string _CalloutLevel;
		
		private int _CalloutColor;
		
		private string _CalloutStyle;
		
		private int _CalloutWeight;
		
		private string _StationSuffix;
		
		private string _OffsetSuffix;
		
		private string _SideSuffix;
		
		private string _UpstreamSuffix;
		
		private string _DownstreamSuffix;
		
		private string _StationPrefix;
		
		private string _OffsetPrefix;
		
		private string _SidePrefix;
		
		private string _UpstreamPrefix;
		
		private string _DownstreamPrefix;
		
		private string _StationFormat;
		
		private string _OffsetFormat;
		
		private string _SideFormat;
		
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

        #region Extensibility Method Definitions
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnCompanyIdChanging(int value);
        partial void OnCompanyIdChanged();
        partial void OnGuardrailLevelChanging(string value);
        partial void OnGuardrailLevelChanged();
        partial void OnGuardrailColorChanging(int value);
        partial void OnGuardrailColorChanged();
        partial void OnGuardrailStyleChanging(string value);
        partial void OnGuardrailStyleChanged();
        partial void OnGuardrailWeightChanging(int value);
        partial void OnGuardrailWeightChanged();
        partial void OnReferenceLineLevelChanging(string value);
        partial void OnReferenceLineLevelChanged();
        partial void OnReferenceLineColorChanging(int value);
        partial void OnReferenceLineColorChanged();
        partial void OnReferenceLineStyleChanging(string value);
        partial void OnReferenceLineStyleChanged();
        partial void OnReferenceLineWeightChanging(int value);
        partial void OnReferenceLineWeightChanged();
        partial void OnEndTreatmentLevelChanging(string value);
        partial void OnEndTreatmentLevelChanged();
        partial void OnEndTreatmentColorChanging(int value);
        partial void OnEndTreatmentColorChanged();
        partial void OnCalloutLineLevelChanging(string value);
        partial void OnCalloutLineLevelChanged();
        partial void OnCalloutLineColorChanging(int value);
        partial void OnCalloutLineColorChanged();
        partial void OnCalloutLineStyleChanging(string value);
        partial void OnCalloutLineStyleChanged();
        partial void OnCallouteLineWeightChanging(int value);
        partial void OnCallouteLineWeightChanged();
        partial void OnCalloutLineLengthChanging(double value);
        partial void OnCalloutLineLengthChanged();
        partial void OnCalloutLevelChanging(string value);
        partial void OnCalloutLevelChanged();
        partial void OnCalloutColorChanging(int value);
        partial void OnCalloutColorChanged();
        partial void OnCalloutStyleChanging(string value);
        partial void OnCalloutStyleChanged();
        partial void OnCalloutWeightChanging(int value);
        partial void OnCalloutWeightChanged();
        partial void OnStationSuffixChanging(string value);
        partial void OnStationSuffixChanged();
        partial void OnOffsetSuffixChanging(string value);
        partial void OnOffsetSuffixChanged();
        partial void OnSideSuffixChanging(string value);
        partial void OnSideSuffixChanged();
        partial void OnUpstreamSuffixChanging(string value);
        partial void OnUpstreamSuffixChanged();
        partial void OnDownstreamSuffixChanging(string value);
        partial void OnDownstreamSuffixChanged();
        partial void OnStationPrefixChanging(string value);
        partial void OnStationPrefixChanged();
        partial void OnOffsetPrefixChanging(string value);
        partial void OnOffsetPrefixChanged();
        partial void OnSidePrefixChanging(string value);
        partial void OnSidePrefixChanged();
        partial void OnUpstreamPrefixChanging(string value);
        partial void OnUpstreamPrefixChanged();
        partial void OnDownstreamPrefixChanging(string value);
        partial void OnDownstreamPrefixChanged();
        partial void OnStationFormatChanging(string value);
        partial void OnStationFormatChanged();
        partial void OnOffsetFormatChanging(string value);
        partial void OnOffsetFormatChanged();
        partial void OnSideFormatChanging(string value);
        partial void OnSideFormatChanged();
        #endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="TblGuardrailSetting" /> class.
		/// </summary>
		public TblGuardrailSetting()
		{
			this._TblCompanyofUser = default(EntityRef<TblCompanyofUser>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuardrailLevel", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string GuardrailLevel
		{
			get
			{
				return this._GuardrailLevel;
			}
			set
			{
				if ((this._GuardrailLevel != value))
				{
					this.OnGuardrailLevelChanging(value);
					this.SendPropertyChanging();
					this._GuardrailLevel = value;
					this.SendPropertyChanged("GuardrailLevel");
					this.OnGuardrailLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuardrailColor", DbType="Int NOT NULL")]
		public int GuardrailColor
		{
			get
			{
				return this._GuardrailColor;
			}
			set
			{
				if ((this._GuardrailColor != value))
				{
					this.OnGuardrailColorChanging(value);
					this.SendPropertyChanging();
					this._GuardrailColor = value;
					this.SendPropertyChanged("GuardrailColor");
					this.OnGuardrailColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuardrailStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string GuardrailStyle
		{
			get
			{
				return this._GuardrailStyle;
			}
			set
			{
				if ((this._GuardrailStyle != value))
				{
					this.OnGuardrailStyleChanging(value);
					this.SendPropertyChanging();
					this._GuardrailStyle = value;
					this.SendPropertyChanged("GuardrailStyle");
					this.OnGuardrailStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuardrailWeight", DbType="Int NOT NULL")]
		public int GuardrailWeight
		{
			get
			{
				return this._GuardrailWeight;
			}
			set
			{
				if ((this._GuardrailWeight != value))
				{
					this.OnGuardrailWeightChanging(value);
					this.SendPropertyChanging();
					this._GuardrailWeight = value;
					this.SendPropertyChanged("GuardrailWeight");
					this.OnGuardrailWeightChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTreatmentLevel", DbType="NChar(200) NOT NULL", CanBeNull=false)]
		public string EndTreatmentLevel
		{
			get
			{
				return this._EndTreatmentLevel;
			}
			set
			{
				if ((this._EndTreatmentLevel != value))
				{
					this.OnEndTreatmentLevelChanging(value);
					this.SendPropertyChanging();
					this._EndTreatmentLevel = value;
					this.SendPropertyChanged("EndTreatmentLevel");
					this.OnEndTreatmentLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTreatmentColor", DbType="Int NOT NULL")]
		public int EndTreatmentColor
		{
			get
			{
				return this._EndTreatmentColor;
			}
			set
			{
				if ((this._EndTreatmentColor != value))
				{
					this.OnEndTreatmentColorChanging(value);
					this.SendPropertyChanging();
					this._EndTreatmentColor = value;
					this.SendPropertyChanged("EndTreatmentColor");
					this.OnEndTreatmentColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutLineLevel", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string CalloutLineLevel
		{
			get
			{
				return this._CalloutLineLevel;
			}
			set
			{
				if ((this._CalloutLineLevel != value))
				{
					this.OnCalloutLineLevelChanging(value);
					this.SendPropertyChanging();
					this._CalloutLineLevel = value;
					this.SendPropertyChanged("CalloutLineLevel");
					this.OnCalloutLineLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutLineColor", DbType="Int NOT NULL")]
		public int CalloutLineColor
		{
			get
			{
				return this._CalloutLineColor;
			}
			set
			{
				if ((this._CalloutLineColor != value))
				{
					this.OnCalloutLineColorChanging(value);
					this.SendPropertyChanging();
					this._CalloutLineColor = value;
					this.SendPropertyChanged("CalloutLineColor");
					this.OnCalloutLineColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutLineStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string CalloutLineStyle
		{
			get
			{
				return this._CalloutLineStyle;
			}
			set
			{
				if ((this._CalloutLineStyle != value))
				{
					this.OnCalloutLineStyleChanging(value);
					this.SendPropertyChanging();
					this._CalloutLineStyle = value;
					this.SendPropertyChanged("CalloutLineStyle");
					this.OnCalloutLineStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CallouteLineWeight", DbType="Int NOT NULL")]
		public int CallouteLineWeight
		{
			get
			{
				return this._CallouteLineWeight;
			}
			set
			{
				if ((this._CallouteLineWeight != value))
				{
					this.OnCallouteLineWeightChanging(value);
					this.SendPropertyChanging();
					this._CallouteLineWeight = value;
					this.SendPropertyChanged("CallouteLineWeight");
					this.OnCallouteLineWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalloutLineLength", DbType="Float NOT NULL")]
		public double CalloutLineLength
		{
			get
			{
				return this._CalloutLineLength;
			}
			set
			{
				if ((this._CalloutLineLength != value))
				{
					this.OnCalloutLineLengthChanging(value);
					this.SendPropertyChanging();
					this._CalloutLineLength = value;
					this.SendPropertyChanged("CalloutLineLength");
					this.OnCalloutLineLengthChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationSuffix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetSuffix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SideSuffix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpstreamSuffix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UpstreamSuffix
		{
			get
			{
				return this._UpstreamSuffix;
			}
			set
			{
				if ((this._UpstreamSuffix != value))
				{
					this.OnUpstreamSuffixChanging(value);
					this.SendPropertyChanging();
					this._UpstreamSuffix = value;
					this.SendPropertyChanged("UpstreamSuffix");
					this.OnUpstreamSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DownstreamSuffix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DownstreamSuffix
		{
			get
			{
				return this._DownstreamSuffix;
			}
			set
			{
				if ((this._DownstreamSuffix != value))
				{
					this.OnDownstreamSuffixChanging(value);
					this.SendPropertyChanging();
					this._DownstreamSuffix = value;
					this.SendPropertyChanged("DownstreamSuffix");
					this.OnDownstreamSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationPrefix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetPrefix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SidePrefix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpstreamPrefix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UpstreamPrefix
		{
			get
			{
				return this._UpstreamPrefix;
			}
			set
			{
				if ((this._UpstreamPrefix != value))
				{
					this.OnUpstreamPrefixChanging(value);
					this.SendPropertyChanging();
					this._UpstreamPrefix = value;
					this.SendPropertyChanged("UpstreamPrefix");
					this.OnUpstreamPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DownstreamPrefix", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DownstreamPrefix
		{
			get
			{
				return this._DownstreamPrefix;
			}
			set
			{
				if ((this._DownstreamPrefix != value))
				{
					this.OnDownstreamPrefixChanging(value);
					this.SendPropertyChanging();
					this._DownstreamPrefix = value;
					this.SendPropertyChanged("DownstreamPrefix");
					this.OnDownstreamPrefixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationFormat", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string StationFormat
		{
			get
			{
				return this._StationFormat;
			}
			set
			{
				if ((this._StationFormat != value))
				{
					this.OnStationFormatChanging(value);
					this.SendPropertyChanging();
					this._StationFormat = value;
					this.SendPropertyChanged("StationFormat");
					this.OnStationFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffsetFormat", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string OffsetFormat
		{
			get
			{
				return this._OffsetFormat;
			}
			set
			{
				if ((this._OffsetFormat != value))
				{
					this.OnOffsetFormatChanging(value);
					this.SendPropertyChanging();
					this._OffsetFormat = value;
					this.SendPropertyChanged("OffsetFormat");
					this.OnOffsetFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SideFormat", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SideFormat
		{
			get
			{
				return this._SideFormat;
			}
			set
			{
				if ((this._SideFormat != value))
				{
					this.OnSideFormatChanging(value);
					this.SendPropertyChanging();
					this._SideFormat = value;
					this.SendPropertyChanged("SideFormat");
					this.OnSideFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblGuardrailSetting", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblGuardrailSettings.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblGuardrailSettings.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblIsometricLine")]
	public partial class TblIsometricLine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CurbRampId;
		
		private int _FirstPointId;
		
		private double _EleAdj1;
		
		private int _SecondPointId;
		
		private double _EleAdj2;
		
		private EntityRef<TblCurbRampPoint> _TblCurbRampPoint;
		
		private EntityRef<TblCurbRampPoint> _TblCurbRampPoint1;
		
		private EntityRef<TblCurbRamp> _TblCurbRamp;

        #region Extensibility Method Definitions
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnCurbRampIdChanging(int value);
        partial void OnCurbRampIdChanged();
        partial void OnFirstPointIdChanging(int value);
        partial void OnFirstPointIdChanged();
        partial void OnEleAdj1Changing(double value);
        partial void OnEleAdj1Changed();
        partial void OnSecondPointIdChanging(int value);
        partial void OnSecondPointIdChanged();
        partial void OnEleAdj2Changing(double value);
        partial void OnEleAdj2Changed();
        #endregion
		
		public TblIsometricLine()
		{
			this._TblCurbRampPoint = default(EntityRef<TblCurbRampPoint>);
			this._TblCurbRampPoint1 = default(EntityRef<TblCurbRampPoint>);
			this._TblCurbRamp = default(EntityRef<TblCurbRamp>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurbRampId", DbType="Int NOT NULL")]
		public int CurbRampId
		{
			get
			{
				return this._CurbRampId;
			}
			set
			{
				if ((this._CurbRampId != value))
				{
					if (this._TblCurbRamp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurbRampIdChanging(value);
					this.SendPropertyChanging();
					this._CurbRampId = value;
					this.SendPropertyChanged("CurbRampId");
					this.OnCurbRampIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstPointId", DbType="Int NOT NULL")]
		public int FirstPointId
		{
			get
			{
				return this._FirstPointId;
			}
			set
			{
				if ((this._FirstPointId != value))
				{
					if (this._TblCurbRampPoint.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFirstPointIdChanging(value);
					this.SendPropertyChanging();
					this._FirstPointId = value;
					this.SendPropertyChanged("FirstPointId");
					this.OnFirstPointIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EleAdj1", DbType="Float NOT NULL")]
		public double EleAdj1
		{
			get
			{
				return this._EleAdj1;
			}
			set
			{
				if ((this._EleAdj1 != value))
				{
					this.OnEleAdj1Changing(value);
					this.SendPropertyChanging();
					this._EleAdj1 = value;
					this.SendPropertyChanged("EleAdj1");
					this.OnEleAdj1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondPointId", DbType="Int NOT NULL")]
		public int SecondPointId
		{
			get
			{
				return this._SecondPointId;
			}
			set
			{
				if ((this._SecondPointId != value))
				{
					if (this._TblCurbRampPoint1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSecondPointIdChanging(value);
					this.SendPropertyChanging();
					this._SecondPointId = value;
					this.SendPropertyChanged("SecondPointId");
					this.OnSecondPointIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EleAdj2", DbType="Float NOT NULL")]
		public double EleAdj2
		{
			get
			{
				return this._EleAdj2;
			}
			set
			{
				if ((this._EleAdj2 != value))
				{
					this.OnEleAdj2Changing(value);
					this.SendPropertyChanging();
					this._EleAdj2 = value;
					this.SendPropertyChanged("EleAdj2");
					this.OnEleAdj2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblIsometricLine", Storage="_TblCurbRampPoint", ThisKey="FirstPointId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRampPoint TblCurbRampPoint
		{
			get
			{
				return this._TblCurbRampPoint.Entity;
			}
			set
			{
				TblCurbRampPoint previousValue = this._TblCurbRampPoint.Entity;
				if (((previousValue != value) 
							|| (this._TblCurbRampPoint.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCurbRampPoint.Entity = null;
						previousValue.TblIsometricLines.Remove(this);
					}
					this._TblCurbRampPoint.Entity = value;
					if ((value != null))
					{
						value.TblIsometricLines.Add(this);
						this._FirstPointId = value.Id;
					}
					else
					{
						this._FirstPointId = default(int);
					}
					this.SendPropertyChanged("TblCurbRampPoint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblIsometricLine1", Storage="_TblCurbRampPoint1", ThisKey="SecondPointId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRampPoint TblCurbRampPoint1
		{
			get
			{
				return this._TblCurbRampPoint1.Entity;
			}
			set
			{
				TblCurbRampPoint previousValue = this._TblCurbRampPoint1.Entity;
				if (((previousValue != value) 
							|| (this._TblCurbRampPoint1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCurbRampPoint1.Entity = null;
						previousValue.TblIsometricLines1.Remove(this);
					}
					this._TblCurbRampPoint1.Entity = value;
					if ((value != null))
					{
						value.TblIsometricLines1.Add(this);
						this._SecondPointId = value.Id;
					}
					else
					{
						this._SecondPointId = default(int);
					}
					this.SendPropertyChanged("TblCurbRampPoint1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRamp_TblIsometricLine", Storage="_TblCurbRamp", ThisKey="CurbRampId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRamp TblCurbRamp
		{
			get
			{
				return this._TblCurbRamp.Entity;
			}
			set
			{
				TblCurbRamp previousValue = this._TblCurbRamp.Entity;
				if (((previousValue != value) 
							|| (this._TblCurbRamp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCurbRamp.Entity = null;
						previousValue.TblIsometricLines.Remove(this);
					}
					this._TblCurbRamp.Entity = value;
					if ((value != null))
					{
						value.TblIsometricLines.Add(this);
						this._CurbRampId = value.Id;
					}
					else
					{
						this._CurbRampId = default(int);
					}
					this.SendPropertyChanged("TblCurbRamp");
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
