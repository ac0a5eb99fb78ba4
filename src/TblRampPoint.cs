/*
 * Maps one row of the dbo.TblRampPoint table to an object for LINQ to SQL, with one property per
 * column plus a TblRamp association built on the RampId foreign key. Every column setter follows
 * the same sequence: it skips values equal to the stored one, calls a partial Changing hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged with the property name, and
 * then calls a partial Changed hook. Raising PropertyChanging before the store lets a change
 * tracker see the state before the change. The TblRamp setter keeps the entity reference, the
 * ramp's TblRampPoints collection and the _RampId field in step. Once that reference is loaded or
 * assigned, the RampId setter throws on any new value, so the ramp is changed through TblRamp.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblRampPoint")]
	public partial class TblRampPoint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance is passed on every PropertyChanging raise, so no object is
		/// allocated per set. Because handlers receive the same args for every property, they
		/// cannot tell from the args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; the database fills it in on insert (see the Id
		/// mapping).
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Foreign key to the owning ramp. The TblRamp setter writes this field directly, and the
		/// RampId setter refuses new values while the association holds a loaded or assigned
		/// entity.
		/// </summary>
		private int _RampId;
		
		/// <summary>
		/// Backing field for a NOT NULL NVarChar(50) column; no default is set here, so a new
		/// instance holds null until it is assigned.
		/// </summary>
		private string _Location;
		
		private double _MP3X;
		
		private double _MP3Y;
		
		/// <summary>
		/// Station values are kept as text of up to 20 characters, not as numbers; comparisons on
		/// them are string comparisons.
		/// </summary>
		private string _MainlineStation;
		
		private double _MainlineOffset;
		
		private double _MainlineEle;
		
		private double _MainlineXS;
		
		private double _MainlinePointEle;
		
		private double _RP4X;
		
		private double _RP4Y;
		
		private string _RampStation;
		
		private double _RampOffset;
		
		private double _RampEle;
		
		private double _RampXS;
		
		private double _RampPointEle;
		
		/// <summary>
		/// The Nullable&lt;double&gt; fields map to Float columns declared without NOT NULL, so
		/// null here means an empty column value rather than zero.
		/// </summary>
		private System.Nullable<double> _XSBreakMG;
		
		private System.Nullable<double> _XSBreakRG;
		
		private System.Nullable<double> _ProfileBreak;
		
		private bool _MeetCriteria;
		
		private string _Comment;

        /// <summary>
        /// New instances start with false, which is what the NOT NULL Bit column receives unless
        /// the property is set.
        /// </summary>
        private bool _IsGradeBreak;

        /// <summary>
        /// Nullable text counterparts of the NOT NULL station columns above; null is allowed both
        /// here and in the column.
        /// </summary>
        private string _P3RSta;

        private string _P4RSta;

        private System.Nullable<double> _P3RXS;

        private System.Nullable<double> _P4RXS;

        private System.Nullable<double> _P3REle;

        private System.Nullable<double> _P4REle;

        private System.Nullable<double> _P3GoreSlope;

        private System.Nullable<double> _P3GoreWidth;

        private System.Nullable<double> _P4GoreSlope;

        private System.Nullable<double> _P4GoreWidth;

        private System.Nullable<double> _P3MainlineWidth;

        private System.Nullable<double> _P3RampWidth;

        private System.Nullable<double> _P4MainlineWidth;

        private System.Nullable<double> _P4RampWidth;

        private System.Nullable<double> _P3EleFromMainline;

        private System.Nullable<double> _P4EleFromMainline;

		/// <summary>
		/// Holds the related TblRamp once it is loaded or assigned; HasLoadedOrAssignedValue on it
		/// drives both the RampId guard and the TblRamp setter.
		/// </summary>
		private EntityRef<TblRamp> _TblRamp;

		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks for other parts of this partial class. If no part gives a hook a body, it
		/// does nothing and its calls cost nothing; each Changing hook receives the incoming value
		/// before it is stored, and each Changed hook runs after the PropertyChanged event.
		/// </summary>
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnRampIdChanging(int value);
		partial void OnRampIdChanged();
		partial void OnLocationChanging(string value);
		partial void OnLocationChanged();
		partial void OnMP3XChanging(double value);
		partial void OnMP3XChanged();
		partial void OnMP3YChanging(double value);
		partial void OnMP3YChanged();
		partial void OnMainlineStationChanging(string value);
		partial void OnMainlineStationChanged();
		partial void OnMainlineOffsetChanging(double value);
		partial void OnMainlineOffsetChanged();
		partial void OnMainlineEleChanging(double value);
		partial void OnMainlineEleChanged();
		partial void OnMainlineXSChanging(double value);
		partial void OnMainlineXSChanged();
		partial void OnMainlinePointEleChanging(double value);
		partial void OnMainlinePointEleChanged();
		partial void OnRP4XChanging(double value);
		partial void OnRP4XChanged();
		partial void OnRP4YChanging(double value);
		partial void OnRP4YChanged();
		partial void OnRampStationChanging(string value);
		partial void OnRampStationChanged();
		partial void OnRampOffsetChanging(double value);
		partial void OnRampOffsetChanged();
		partial void OnRampEleChanging(double value);
		partial void OnRampEleChanged();
		partial void OnRampXSChanging(double value);
		partial void OnRampXSChanged();
		partial void OnRampPointEleChanging(double value);
		partial void OnRampPointEleChanged();
		partial void OnXSBreakMGChanging(System.Nullable<double> value);
		partial void OnXSBreakMGChanged();
		partial void OnXSBreakRGChanging(System.Nullable<double> value);
		partial void OnXSBreakRGChanged();
		partial void OnProfileBreakChanging(System.Nullable<double> value);
		partial void OnProfileBreakChanged();
		partial void OnMeetCriteriaChanging(bool value);
		partial void OnMeetCriteriaChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnIsGradeBreakChanging(bool value);
		partial void OnIsGradeBreakChanged();
		partial void OnP3RStaChanging(string value);
		partial void OnP3RStaChanged();
		partial void OnP4RStaChanging(string value);
		partial void OnP4RStaChanged();
		partial void OnP3RXSChanging(System.Nullable<double> value);
		partial void OnP3RXSChanged();
		partial void OnP4RXSChanging(System.Nullable<double> value);
		partial void OnP4RXSChanged();
		partial void OnP3REleChanging(System.Nullable<double> value);
		partial void OnP3REleChanged();
		partial void OnP4REleChanging(System.Nullable<double> value);
		partial void OnP4REleChanged();
		partial void OnP3GoreSlopeChanging(System.Nullable<double> value);
		partial void OnP3GoreSlopeChanged();
		partial void OnP3GoreWidthChanging(System.Nullable<double> value);
		partial void OnP3GoreWidthChanged();
		partial void OnP4GoreSlopeChanging(System.Nullable<double> value);
		partial void OnP4GoreSlopeChanged();
		partial void OnP4GoreWidthChanging(System.Nullable<double> value);
		partial void OnP4GoreWidthChanged();
		partial void OnP3MainlineWidthChanging(System.Nullable<double> value);
		partial void OnP3MainlineWidthChanged();
		partial void OnP3RampWidthChanging(System.Nullable<double> value);
		partial void OnP3RampWidthChanged();
		partial void OnP4MainlineWidthChanging(System.Nullable<double> value);
		partial void OnP4MainlineWidthChanged();
		partial void OnP4RampWidthChanging(System.Nullable<double> value);
		partial void OnP4RampWidthChanged();
		partial void OnP3EleFromMainlineChanging(System.Nullable<double> value);
		partial void OnP3EleFromMainlineChanged();
		partial void OnP4EleFromMainlineChanging(System.Nullable<double> value);
		partial void OnP4EleFromMainlineChanged();
		#endregion
		
		/// <summary>
		/// Resets the association so HasLoadedOrAssignedValue is false until a ramp is assigned
		/// through TblRamp or loaded by the data context.
		/// </summary>
		public TblRampPoint()
		{
            _TblRamp = default(EntityRef<TblRamp>);
		}

		/// <summary>
		/// Identity primary key. IsDbGenerated with AutoSync.OnInsert means the data context reads
		/// the generated value back after an insert, replacing whatever was assigned before the
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: no hooks run and
				// no events fire. Every column setter below relies on the same guard.
				if ((this._Id != value))
				{
					// The hook runs first, then PropertyChanging is raised while the old value is
					// still stored; swapping these lines with the store would let trackers see the
					// new value as the original.
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain integer foreign key; it matches TblRamp.ID through the association declared on the
		/// TblRamp property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampId", DbType="Int NOT NULL")]
		public int RampId
		{
			get
			{
				return this._RampId;
			}
			set
			{
				if ((this._RampId != value))
				{
					// Changing the raw key while an entity is loaded or assigned would leave
					// _RampId and the entity disagreeing, so it throws instead. For example, a
					// point whose ramp with ID 5 is loaded throws when RampId is set to 7, but
					// setting 5 again exits at the equality guard without throwing.
					if (this._TblRamp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRampIdChanging(value);
					this.SendPropertyChanging();
					this._RampId = value;
					this.SendPropertyChanged("RampId");
					this.OnRampIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The NOT NULL and 50-character limits appear only in the column declaration; the setter
		/// checks neither, so an overlong or null value is accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				// String != compares text by value, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._Location != value))
				{
					this.OnLocationChanging(value);
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
					this.OnLocationChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a NOT NULL Float column; 0.0 is the value of a new instance until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MP3X", DbType="Float NOT NULL")]
		public double MP3X
		{
			get
			{
				return this._MP3X;
			}
			set
			{
				// Double != is false for equal numbers. NaN is never equal to itself, so assigning
				// NaN while NaN is stored still runs the hooks and raises both events; the same
				// holds for every double setter here.
				if ((this._MP3X != value))
				{
					this.OnMP3XChanging(value);
					this.SendPropertyChanging();
					this._MP3X = value;
					this.SendPropertyChanged("MP3X");
					this.OnMP3XChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MP3Y", DbType="Float NOT NULL")]
		public double MP3Y
		{
			get
			{
				return this._MP3Y;
			}
			set
			{
				if ((this._MP3Y != value))
				{
					this.OnMP3YChanging(value);
					this.SendPropertyChanging();
					this._MP3Y = value;
					this.SendPropertyChanged("MP3Y");
					this.OnMP3YChanged();
				}
			}
		}
		
		/// <summary>
		/// The NOT NULL and 20-character limits appear only in the column declaration; the setter
		/// does not enforce them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainlineStation", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string MainlineStation
		{
			get
			{
				return this._MainlineStation;
			}
			set
			{
				if ((this._MainlineStation != value))
				{
					this.OnMainlineStationChanging(value);
					this.SendPropertyChanging();
					this._MainlineStation = value;
					this.SendPropertyChanged("MainlineStation");
					this.OnMainlineStationChanged();
				}
			}
		}
		
		/// <summary>
		/// Each double setter from here on follows the same guard, hook and event order as MP3X.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainlineOffset", DbType="Float NOT NULL")]
		public double MainlineOffset
		{
			get
			{
				return this._MainlineOffset;
			}
			set
			{
				if ((this._MainlineOffset != value))
				{
					this.OnMainlineOffsetChanging(value);
					this.SendPropertyChanging();
					this._MainlineOffset = value;
					this.SendPropertyChanged("MainlineOffset");
					this.OnMainlineOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainlineEle", DbType="Float NOT NULL")]
		public double MainlineEle
		{
			get
			{
				return this._MainlineEle;
			}
			set
			{
				if ((this._MainlineEle != value))
				{
					this.OnMainlineEleChanging(value);
					this.SendPropertyChanging();
					this._MainlineEle = value;
					this.SendPropertyChanged("MainlineEle");
					this.OnMainlineEleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainlineXS", DbType="Float NOT NULL")]
		public double MainlineXS
		{
			get
			{
				return this._MainlineXS;
			}
			set
			{
				if ((this._MainlineXS != value))
				{
					this.OnMainlineXSChanging(value);
					this.SendPropertyChanging();
					this._MainlineXS = value;
					this.SendPropertyChanged("MainlineXS");
					this.OnMainlineXSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainlinePointEle", DbType="Float NOT NULL")]
		public double MainlinePointEle
		{
			get
			{
				return this._MainlinePointEle;
			}
			set
			{
				if ((this._MainlinePointEle != value))
				{
					this.OnMainlinePointEleChanging(value);
					this.SendPropertyChanging();
					this._MainlinePointEle = value;
					this.SendPropertyChanged("MainlinePointEle");
					this.OnMainlinePointEleChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a NOT NULL Float column, like MP3X.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RP4X", DbType="Float NOT NULL")]
		public double RP4X
		{
			get
			{
				return this._RP4X;
			}
			set
			{
				if ((this._RP4X != value))
				{
					this.OnRP4XChanging(value);
					this.SendPropertyChanging();
					this._RP4X = value;
					this.SendPropertyChanged("RP4X");
					this.OnRP4XChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RP4Y", DbType="Float NOT NULL")]
		public double RP4Y
		{
			get
			{
				return this._RP4Y;
			}
			set
			{
				if ((this._RP4Y != value))
				{
					this.OnRP4YChanging(value);
					this.SendPropertyChanging();
					this._RP4Y = value;
					this.SendPropertyChanged("RP4Y");
					this.OnRP4YChanged();
				}
			}
		}
		
		/// <summary>
		/// Same limits as MainlineStation: NOT NULL NVarChar(20), declared in the column mapping
		/// but not checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampStation", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string RampStation
		{
			get
			{
				return this._RampStation;
			}
			set
			{
				if ((this._RampStation != value))
				{
					this.OnRampStationChanging(value);
					this.SendPropertyChanging();
					this._RampStation = value;
					this.SendPropertyChanged("RampStation");
					this.OnRampStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampOffset", DbType="Float NOT NULL")]
		public double RampOffset
		{
			get
			{
				return this._RampOffset;
			}
			set
			{
				if ((this._RampOffset != value))
				{
					this.OnRampOffsetChanging(value);
					this.SendPropertyChanging();
					this._RampOffset = value;
					this.SendPropertyChanged("RampOffset");
					this.OnRampOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampEle", DbType="Float NOT NULL")]
		public double RampEle
		{
			get
			{
				return this._RampEle;
			}
			set
			{
				if ((this._RampEle != value))
				{
					this.OnRampEleChanging(value);
					this.SendPropertyChanging();
					this._RampEle = value;
					this.SendPropertyChanged("RampEle");
					this.OnRampEleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampXS", DbType="Float NOT NULL")]
		public double RampXS
		{
			get
			{
				return this._RampXS;
			}
			set
			{
				if ((this._RampXS != value))
				{
					this.OnRampXSChanging(value);
					this.SendPropertyChanging();
					this._RampXS = value;
					this.SendPropertyChanged("RampXS");
					this.OnRampXSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampPointEle", DbType="Float NOT NULL")]
		public double RampPointEle
		{
			get
			{
				return this._RampPointEle;
			}
			set
			{
				if ((this._RampPointEle != value))
				{
					this.OnRampPointEleChanging(value);
					this.SendPropertyChanging();
					this._RampPointEle = value;
					this.SendPropertyChanged("RampPointEle");
					this.OnRampPointEleChanged();
				}
			}
		}
		
		/// <summary>
		/// The lifted != on Nullable&lt;double&gt; treats two nulls as equal and null as unequal to
		/// any number. Assigning 0.0 while null is stored therefore fires the events, and assigning
		/// null over null does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XSBreakMG", DbType="Float")]
		public System.Nullable<double> XSBreakMG
		{
			get
			{
				return this._XSBreakMG;
			}
			set
			{
				if ((this._XSBreakMG != value))
				{
					this.OnXSBreakMGChanging(value);
					this.SendPropertyChanging();
					this._XSBreakMG = value;
					this.SendPropertyChanged("XSBreakMG");
					this.OnXSBreakMGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XSBreakRG", DbType="Float")]
		public System.Nullable<double> XSBreakRG
		{
			get
			{
				return this._XSBreakRG;
			}
			set
			{
				if ((this._XSBreakRG != value))
				{
					this.OnXSBreakRGChanging(value);
					this.SendPropertyChanging();
					this._XSBreakRG = value;
					this.SendPropertyChanged("XSBreakRG");
					this.OnXSBreakRGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileBreak", DbType="Float")]
		public System.Nullable<double> ProfileBreak
		{
			get
			{
				return this._ProfileBreak;
			}
			set
			{
				if ((this._ProfileBreak != value))
				{
					this.OnProfileBreakChanging(value);
					this.SendPropertyChanging();
					this._ProfileBreak = value;
					this.SendPropertyChanged("ProfileBreak");
					this.OnProfileBreakChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL Bit column; a new instance holds false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MeetCriteria", DbType="Bit NOT NULL")]
		public bool MeetCriteria
		{
			get
			{
				return this._MeetCriteria;
			}
			set
			{
				if ((this._MeetCriteria != value))
				{
					this.OnMeetCriteriaChanging(value);
					this.SendPropertyChanging();
					this._MeetCriteria = value;
					this.SendPropertyChanged("MeetCriteria");
					this.OnMeetCriteriaChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared without NOT NULL and without CanBeNull=false, so null is a valid value both
		/// here and in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(300)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}

        /// <summary>
        /// Same pattern as MeetCriteria: a NOT NULL Bit column whose new-instance value is false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsGradeBreak", DbType = "Bit NOT NULL")]
        public bool IsGradeBreak
        {
            get
            {
                return this._IsGradeBreak;
            }
            set
            {
                if ((this._IsGradeBreak != value))
                {
                    this.OnIsGradeBreakChanging(value);
                    this.SendPropertyChanging();
                    this._IsGradeBreak = value;
                    this.SendPropertyChanged("IsGradeBreak");
                    this.OnIsGradeBreakChanged();
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(20); unlike RampStation, null is accepted here and in the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P3RSta", DbType = "NVarChar(20)")]
        public string P3RSta
        {
            get
            {
                return this._P3RSta;
            }
            set
            {
                if ((this._P3RSta != value))
                {
                    this.OnP3RStaChanging(value);
                    this.SendPropertyChanging();
                    this._P3RSta = value;
                    this.SendPropertyChanged("P3RSta");
                    this.OnP3RStaChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P4RSta", DbType = "NVarChar(20)")]
        public string P4RSta
        {
            get
            {
                return this._P4RSta;
            }
            set
            {
                if ((this._P4RSta != value))
                {
                    this.OnP4RStaChanging(value);
                    this.SendPropertyChanging();
                    this._P4RSta = value;
                    this.SendPropertyChanged("P4RSta");
                    this.OnP4RStaChanged();
                }
            }
        }

        /// <summary>
        /// Nullable Float; the null comparison rules described for XSBreakMG apply to this setter
        /// and to every Nullable&lt;double&gt; setter after it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P3RXS", DbType = "Float")]
        public System.Nullable<double> P3RXS
        {
            get
            {
                return this._P3RXS;
            }
            set
            {
                if ((this._P3RXS != value))
                {
                    this.OnP3RXSChanging(value);
                    this.SendPropertyChanging();
                    this._P3RXS = value;
                    this.SendPropertyChanged("P3RXS");
                    this.OnP3RXSChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P4RXS", DbType = "Float")]
        public System.Nullable<double> P4RXS
        {
            get
            {
                return this._P4RXS;
            }
            set
            {
                if ((this._P4RXS != value))
                {
                    this.OnP4RXSChanging(value);
                    this.SendPropertyChanging();
                    this._P4RXS = value;
                    this.SendPropertyChanged("P4RXS");
                    this.OnP4RXSChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P3REle", DbType = "Float")]
        public System.Nullable<double> P3REle
        {
            get
            {
                return this._P3REle;
            }
            set
            {
                if ((this._P3REle != value))
                {
                    this.OnP3REleChanging(value);
                    this.SendPropertyChanging();
                    this._P3REle = value;
                    this.SendPropertyChanged("P3REle");
                    this.OnP3REleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P4REle", DbType = "Float")]
        public System.Nullable<double> P4REle
        {
            get
            {
                return this._P4REle;
            }
            set
            {
                if ((this._P4REle != value))
                {
                    this.OnP4REleChanging(value);
                    this.SendPropertyChanging();
                    this._P4REle = value;
                    this.SendPropertyChanged("P4REle");
                    this.OnP4REleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P3GoreSlope", DbType = "Float")]
        public System.Nullable<double> P3GoreSlope
        {
            get
            {
                return this._P3GoreSlope;
            }
            set
            {
                if ((this._P3GoreSlope != value))
                {
                    this.OnP3GoreSlopeChanging(value);
                    this.SendPropertyChanging();
                    this._P3GoreSlope = value;
                    this.SendPropertyChanged("P3GoreSlope");
                    this.OnP3GoreSlopeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P3GoreWidth", DbType = "Float")]
        public System.Nullable<double> P3GoreWidth
        {
            get
            {
                return this._P3GoreWidth;
            }
            set
            {
                if ((this._P3GoreWidth != value))
                {
                    this.OnP3GoreWidthChanging(value);
                    this.SendPropertyChanging();
                    this._P3GoreWidth = value;
                    this.SendPropertyChanged("P3GoreWidth");
                    this.OnP3GoreWidthChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P4GoreSlope", DbType = "Float")]
        public System.Nullable<double> P4GoreSlope
        {
            get
            {
                return this._P4GoreSlope;
            }
            set
            {
                if ((this._P4GoreSlope != value))
                {
                    this.OnP4GoreSlopeChanging(value);
                    this.SendPropertyChanging();
                    this._P4GoreSlope = value;
                    this.SendPropertyChanged("P4GoreSlope");
                    this.OnP4GoreSlopeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P4GoreWidth", DbType = "Float")]
        public System.Nullable<double> P4GoreWidth
        {
            get
            {
                return this._P4GoreWidth;
            }
            set
            {
                if ((this._P4GoreWidth != value))
                {
                    this.OnP4GoreWidthChanging(value);
                    this.SendPropertyChanging();
                    this._P4GoreWidth = value;
                    this.SendPropertyChanged("P4GoreWidth");
                    this.OnP4GoreWidthChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P3MainlineWidth", DbType = "Float")]
        public System.Nullable<double> P3MainlineWidth
        {
            get
            {
                return this._P3MainlineWidth;
            }
            set
            {
                if ((this._P3MainlineWidth != value))
                {
                    this.OnP3MainlineWidthChanging(value);
                    this.SendPropertyChanging();
                    this._P3MainlineWidth = value;
                    this.SendPropertyChanged("P3MainlineWidth");
                    this.OnP3MainlineWidthChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P3RampWidth", DbType = "Float")]
        public System.Nullable<double> P3RampWidth
        {
            get
            {
                return this._P3RampWidth;
            }
            set
            {
                if ((this._P3RampWidth != value))
                {
                    this.OnP3RampWidthChanging(value);
                    this.SendPropertyChanging();
                    this._P3RampWidth = value;
                    this.SendPropertyChanged("P3RampWidth");
                    this.OnP3RampWidthChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P4MainlineWidth", DbType = "Float")]
        public System.Nullable<double> P4MainlineWidth
        {
            get
            {
                return this._P4MainlineWidth;
            }
            set
            {
                if ((this._P4MainlineWidth != value))
                {
                    this.OnP4MainlineWidthChanging(value);
                    this.SendPropertyChanging();
                    this._P4MainlineWidth = value;
                    this.SendPropertyChanged("P4MainlineWidth");
                    this.OnP4MainlineWidthChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P4RampWidth", DbType = "Float")]
        public System.Nullable<double> P4RampWidth
        {
            get
            {
                return this._P4RampWidth;
            }
            set
            {
                if ((this._P4RampWidth != value))
                {
                    this.OnP4RampWidthChanging(value);
                    this.SendPropertyChanging();
                    this._P4RampWidth = value;
                    this.SendPropertyChanged("P4RampWidth");
                    this.OnP4RampWidthChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P3EleFromMainline", DbType = "Float")]
        public System.Nullable<double> P3EleFromMainline
        {
            get
            {
                return this._P3EleFromMainline;
            }
            set
            {
                if ((this._P3EleFromMainline != value))
                {
                    this.OnP3EleFromMainlineChanging(value);
                    this.SendPropertyChanging();
                    this._P3EleFromMainline = value;
                    this.SendPropertyChanged("P3EleFromMainline");
                    this.OnP3EleFromMainlineChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_P4EleFromMainline", DbType = "Float")]
        public System.Nullable<double> P4EleFromMainline
        {
            get
            {
                return this._P4EleFromMainline;
            }
            set
            {
                if ((this._P4EleFromMainline != value))
                {
                    this.OnP4EleFromMainlineChanging(value);
                    this.SendPropertyChanging();
                    this._P4EleFromMainline = value;
                    this.SendPropertyChanged("P4EleFromMainline");
                    this.OnP4EleFromMainlineChanged();
                }
            }
        }
		
		/// <summary>
		/// Links RampId on this row to ID on TblRamp. IsForeignKey marks this side as the one that
		/// holds the key, which is why the setter writes _RampId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblRamp_TblRampPoint", Storage="_TblRamp", ThisKey="RampId", OtherKey="ID", IsForeignKey=true)]
		public TblRamp TblRamp
		{
			get
			{
				return this._TblRamp.Entity;
			}
			set
			{
				// Reading Entity here gives the ramp held before this assignment, which is needed
				// to detach this point from the old ramp's collection.
				TblRamp previousValue = this._TblRamp.Entity;
				// The second test lets an assignment through even when it equals the current
				// entity, provided nothing has been loaded or assigned yet. The reference is then
				// marked assigned and _RampId is written. Without it, assigning null to a fresh
				// point would be skipped.
				if (((previousValue != value) 
							|| (this._TblRamp.HasLoadedOrAssignedValue == false)))
				{
					// Only PropertyChanging is raised before the relationship is rewired; no
					// RampId events are raised, even though _RampId changes below.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the point is removed from the old ramp's
						// collection, so code that reads this point's TblRamp during the removal
						// sees no ramp.
						this._TblRamp.Entity = null;
						previousValue.TblRampPoints.Remove(this);
					}
					this._TblRamp.Entity = value;
					if ((value != null))
					{
						// Adding to the new ramp's collection keeps the other side of the
						// relationship consistent with this reference.
						value.TblRampPoints.Add(this);
						// The ID is copied into the field rather than through RampId, which
						// bypasses the ForeignKeyReferenceAlreadyHasValueException guard. For
						// example, assigning a ramp whose ID is 12 sets RampId to 12. The copy is
						// taken at assignment time, so a later change to the ramp's ID is not
						// picked up by this setter.
						this._RampId = value.ID;
					}
					else
					{
						// With no ramp, the key falls back to 0, the int default.
						this._RampId = default(int);
					}
					// Change listeners are told about TblRamp only; a binding on RampId gets no
					// notification of the key change made here.
					this.SendPropertyChanged("TblRamp");
				}
			}
		}
		
		/// <summary>
		/// Raised before a value is stored, always with the shared args, so subscribers learn only
		/// that this object is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value is stored, with the property's name in the args.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached; a derived class can override
		/// this to add behaviour before any stored value changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args on each call to carry the name. The names passed in are string literals
		/// in each setter and must be kept in sync by hand if a property is renamed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
