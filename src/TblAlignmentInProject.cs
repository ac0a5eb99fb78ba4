/*
 * Maps one row of dbo.TblAlignmentInProject to an object through LINQ to SQL attributes. It holds
 * the row's scalar columns, twenty-two child collections keyed on Id, and one parent project
 * reference. Each scalar setter raises PropertyChanging before storing and PropertyChanged after,
 * so the change tracker sees edits. The constructor wires attach and detach callbacks into every
 * collection, so adding or removing a child also updates the child's back reference. The
 * TblProject setter keeps ProjectId and the project's TblAlignmentInProjects collection in step,
 * and ProjectId can't be set directly once a parent is loaded or assigned.
 */
namespace GALBERIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using GALBERIX;
	
	
	/// <summary>
	/// The Table attribute binds the class to the table. The Column and Association attributes
	/// below name a Storage field, so the mapping layer reads and writes those fields directly when
	/// it loads rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblAlignmentInProject")]
	public class TblAlignmentInProject : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused by every SendPropertyChanging
		/// call, so no allocation happens per change. Listeners therefore learn which property
		/// changed only from PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// Holds the foreign key value. The TblProject setter writes this field directly to match
		/// the assigned project, bypassing the guard in the ProjectId setter.
		/// </summary>
		private int _ProjectId;
		
		private string _AlignmentName;
		
		private string _Description;
		
		private int _AligmentMethod;
		
		private string _TextFile;
		
		private string _ElementId;
		
		private string _CurrentFile;
		
		private string _ParentFile;
		
		/// <summary>
		/// Nullable so the nullable Bit column can round-trip, with null meaning no stored value.
		/// </summary>
		private System.Nullable<bool> _Inverted;
		
		private string _FirstPointStation;
		
		private string _ModelName;
		
		private int _Purpose;
		
		/// <summary>
		/// This and the following EntitySet fields hold children whose foreign key matches this Id.
		/// Each is created once in the constructor and never replaced, so its callbacks stay
		/// attached.
		/// </summary>
		private EntitySet<TblSuperelevation> _TblSuperelevations;
		
		private EntitySet<TblCogoPoint> _TblCogoPoints;
		
		private EntitySet<TblKeyPoint> _TblKeyPoints;
		
		/// <summary>
		/// Same child type as _TblKeyPoints but matched on a different foreign key column. Its
		/// callbacks set the child's TblAlignmentInProject1 instead of TblAlignmentInProject.
		/// </summary>
		private EntitySet<TblKeyPoint> _TblKeyPoints1;
		
		private EntitySet<TblCurbRampPoint> _TblCurbRampPoints;
		
		private EntitySet<TblSuperelevationParameter> _TblSuperelevationParameters;
		
		private EntitySet<TblProfileInAlignment> _TblProfileInAlignments;
		
		private EntitySet<TblInterchange> _TblInterchanges;
		
		private EntitySet<TblInterchange> _TblInterchanges1;
		
		private EntitySet<TblSuperelevationRecord> _TblSuperelevationRecords;
		
		private EntitySet<TblRamp> _TblRamps;
		
		private EntitySet<TblRamp> _TblRamps1;
		
		private EntitySet<TblRecordInAlignment> _TblRecordInAlignments;
		
		private EntitySet<TblDSandEofAlignment> _TblDSandEofAlignments;
		
		private EntitySet<TblHSSD> _TblHSSDs;
		
		private EntitySet<TblTieIn> _TblTieIns;
		
		private EntitySet<TblISD> _TblISDs;
		
		private EntitySet<TblISD> _TblISDs1;
		
		private EntitySet<TblGuardrail> _TblGuardrails;

        private EntitySet<TblGuardrail> _TblGuardrails1;

        private EntitySet<TblSSDCrossing> _TblSSDCrossings;

        private EntitySet<TblRoadwayInProject> _TblRoadwayInProjects;
		
		/// <summary>
		/// Holds the parent project. While it is still default, HasLoadedOrAssignedValue is false,
		/// which is what lets ProjectId be set directly.
		/// </summary>
		private EntityRef<TblProject> _TblProject;
		
		/// <summary>
		/// Gives each set its callback pair. The set calls the first when an entity is added and
		/// the second when one is removed, so the child's reference follows its membership.
		/// </summary>
		public TblAlignmentInProject()
		{
			this._TblSuperelevations = new EntitySet<TblSuperelevation>(new Action<TblSuperelevation>(this.attach_TblSuperelevations), new Action<TblSuperelevation>(this.detach_TblSuperelevations));
			this._TblCogoPoints = new EntitySet<TblCogoPoint>(new Action<TblCogoPoint>(this.attach_TblCogoPoints), new Action<TblCogoPoint>(this.detach_TblCogoPoints));
			this._TblKeyPoints = new EntitySet<TblKeyPoint>(new Action<TblKeyPoint>(this.attach_TblKeyPoints), new Action<TblKeyPoint>(this.detach_TblKeyPoints));
			this._TblKeyPoints1 = new EntitySet<TblKeyPoint>(new Action<TblKeyPoint>(this.attach_TblKeyPoints1), new Action<TblKeyPoint>(this.detach_TblKeyPoints1));
			this._TblCurbRampPoints = new EntitySet<TblCurbRampPoint>(new Action<TblCurbRampPoint>(this.attach_TblCurbRampPoints), new Action<TblCurbRampPoint>(this.detach_TblCurbRampPoints));
			this._TblSuperelevationParameters = new EntitySet<TblSuperelevationParameter>(new Action<TblSuperelevationParameter>(this.attach_TblSuperelevationParameters), new Action<TblSuperelevationParameter>(this.detach_TblSuperelevationParameters));
			this._TblProfileInAlignments = new EntitySet<TblProfileInAlignment>(new Action<TblProfileInAlignment>(this.attach_TblProfileInAlignments), new Action<TblProfileInAlignment>(this.detach_TblProfileInAlignments));
			this._TblInterchanges = new EntitySet<TblInterchange>(new Action<TblInterchange>(this.attach_TblInterchanges), new Action<TblInterchange>(this.detach_TblInterchanges));
			this._TblInterchanges1 = new EntitySet<TblInterchange>(new Action<TblInterchange>(this.attach_TblInterchanges1), new Action<TblInterchange>(this.detach_TblInterchanges1));
			this._TblSuperelevationRecords = new EntitySet<TblSuperelevationRecord>(new Action<TblSuperelevationRecord>(this.attach_TblSuperelevationRecords), new Action<TblSuperelevationRecord>(this.detach_TblSuperelevationRecords));
			this._TblRamps = new EntitySet<TblRamp>(new Action<TblRamp>(this.attach_TblRamps), new Action<TblRamp>(this.detach_TblRamps));
			this._TblRamps1 = new EntitySet<TblRamp>(new Action<TblRamp>(this.attach_TblRamps1), new Action<TblRamp>(this.detach_TblRamps1));
			this._TblRecordInAlignments = new EntitySet<TblRecordInAlignment>(new Action<TblRecordInAlignment>(this.attach_TblRecordInAlignments), new Action<TblRecordInAlignment>(this.detach_TblRecordInAlignments));
			this._TblDSandEofAlignments = new EntitySet<TblDSandEofAlignment>(new Action<TblDSandEofAlignment>(this.attach_TblDSandEofAlignments), new Action<TblDSandEofAlignment>(this.detach_TblDSandEofAlignments));
			this._TblHSSDs = new EntitySet<TblHSSD>(new Action<TblHSSD>(this.attach_TblHSSDs), new Action<TblHSSD>(this.detach_TblHSSDs));
			this._TblTieIns = new EntitySet<TblTieIn>(new Action<TblTieIn>(this.attach_TblTieIns), new Action<TblTieIn>(this.detach_TblTieIns));
			this._TblISDs = new EntitySet<TblISD>(new Action<TblISD>(this.attach_TblISDs), new Action<TblISD>(this.detach_TblISDs));
			this._TblISDs1 = new EntitySet<TblISD>(new Action<TblISD>(this.attach_TblISDs1), new Action<TblISD>(this.detach_TblISDs1));
			this._TblGuardrails = new EntitySet<TblGuardrail>(new Action<TblGuardrail>(this.attach_TblGuardrails), new Action<TblGuardrail>(this.detach_TblGuardrails));
			this._TblGuardrails1 = new EntitySet<TblGuardrail>(new Action<TblGuardrail>(this.attach_TblGuardrails1), new Action<TblGuardrail>(this.detach_TblGuardrails1));
			this._TblSSDCrossings = new EntitySet<TblSSDCrossing>(new Action<TblSSDCrossing>(this.attach_TblSSDCrossings), new Action<TblSSDCrossing>(this.detach_TblSSDCrossings));
			this._TblRoadwayInProjects = new EntitySet<TblRoadwayInProject>(new Action<TblRoadwayInProject>(this.attach_TblRoadwayInProjects), new Action<TblRoadwayInProject>(this.detach_TblRoadwayInProjects));
			// Starts with no parent loaded or assigned, so ProjectId stays writable until
			// TblProject is assigned or lazily loaded.
			this._TblProject = default(EntityRef<TblProject>);
		}
		
		/// <summary>
		/// The key is generated by the database. AutoSync.OnInsert reads the new value back after
		/// insert, so a newly constructed object holds 0 until its insert is submitted.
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
				// The equality check means assigning the current value raises no events and so is
				// not reported as a change.
				if ((this._Id != value))
				{
					// Changing must fire before the field is overwritten, so that a listener such
					// as the change tracker can still read the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL")]
		public int ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				// The guard only runs for a different value. Assigning the same number again never
				// throws.
				if ((this._ProjectId != value))
				{
					// Once a parent entity is loaded or assigned, the key must change through
					// TblProject instead. For example, after TblProject is set to a project with
					// ProjectID 7, setting ProjectId to 8 throws
					// ForeignKeyReferenceAlreadyHasValueException and leaves 7 in place.
					if (this._TblProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}
		
		/// <summary>
		/// The column is declared NOT NULL with 100 characters. The setter itself checks neither
		/// null nor length, so bad values only surface when the database receives them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string AlignmentName
		{
			get
			{
				return this._AlignmentName;
			}
			set
			{
				// String inequality compares contents, so an equal string held in a different
				// instance raises no events.
				if ((this._AlignmentName != value))
				{
					this.SendPropertyChanging();
					this._AlignmentName = value;
					this.SendPropertyChanged("AlignmentName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(300)")]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain integer. The setter accepts any int with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AligmentMethod", DbType="Int NOT NULL")]
		public int AligmentMethod
		{
			get
			{
				return this._AligmentMethod;
			}
			set
			{
				if ((this._AligmentMethod != value))
				{
					this.SendPropertyChanging();
					this._AligmentMethod = value;
					this.SendPropertyChanged("AligmentMethod");
				}
			}
		}
		
		/// <summary>
		/// This and the other file-related columns are free text up to their declared length.
		/// Nothing here checks that a path exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextFile", DbType="NVarChar(200)")]
		public string TextFile
		{
			get
			{
				return this._TextFile;
			}
			set
			{
				if ((this._TextFile != value))
				{
					this.SendPropertyChanging();
					this._TextFile = value;
					this.SendPropertyChanged("TextFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementId", DbType="NVarChar(50)")]
		public string ElementId
		{
			get
			{
				return this._ElementId;
			}
			set
			{
				if ((this._ElementId != value))
				{
					this.SendPropertyChanging();
					this._ElementId = value;
					this.SendPropertyChanged("ElementId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentFile", DbType="NVarChar(200)")]
		public string CurrentFile
		{
			get
			{
				return this._CurrentFile;
			}
			set
			{
				if ((this._CurrentFile != value))
				{
					this.SendPropertyChanging();
					this._CurrentFile = value;
					this.SendPropertyChanged("CurrentFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentFile", DbType="NVarChar(200)")]
		public string ParentFile
		{
			get
			{
				return this._ParentFile;
			}
			set
			{
				if ((this._ParentFile != value))
				{
					this.SendPropertyChanging();
					this._ParentFile = value;
					this.SendPropertyChanged("ParentFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inverted", DbType="Bit")]
		public System.Nullable<bool> Inverted
		{
			get
			{
				return this._Inverted;
			}
			set
			{
				// Nullable comparison treats null and false as different. Going from null to false
				// therefore raises both events, while false to false raises neither.
				if ((this._Inverted != value))
				{
					this.SendPropertyChanging();
					this._Inverted = value;
					this.SendPropertyChanged("Inverted");
				}
			}
		}
		
		/// <summary>
		/// The station is kept as text of at most 20 characters. The setter doesn't parse or
		/// validate it as a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstPointStation", DbType="NVarChar(20)")]
		public string FirstPointStation
		{
			get
			{
				return this._FirstPointStation;
			}
			set
			{
				if ((this._FirstPointStation != value))
				{
					this.SendPropertyChanging();
					this._FirstPointStation = value;
					this.SendPropertyChanged("FirstPointStation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModelName", DbType="NVarChar(200)")]
		public string ModelName
		{
			get
			{
				return this._ModelName;
			}
			set
			{
				if ((this._ModelName != value))
				{
					this.SendPropertyChanging();
					this._ModelName = value;
					this.SendPropertyChanged("ModelName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Purpose", DbType="Int NOT NULL")]
		public int Purpose
		{
			get
			{
				return this._Purpose;
			}
			set
			{
				if ((this._Purpose != value))
				{
					this.SendPropertyChanging();
					this._Purpose = value;
					this.SendPropertyChanged("Purpose");
				}
			}
		}
		
		/// <summary>
		/// Links children whose AlignmentId equals this Id. The setter calls Assign on the existing
		/// set instead of swapping instances, so callbacks stay wired: entries dropped by Assign
		/// run detach and entries added run attach.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblSuperelevation", Storage="_TblSuperelevations", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblSuperelevation> TblSuperelevations
		{
			get
			{
				return this._TblSuperelevations;
			}
			set
			{
				this._TblSuperelevations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblCogoPoint", Storage="_TblCogoPoints", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblCogoPoint> TblCogoPoints
		{
			get
			{
				return this._TblCogoPoints;
			}
			set
			{
				this._TblCogoPoints.Assign(value);
			}
		}
		
		/// <summary>
		/// A key point can belong to one alignment through AboveAlignmentId and to another through
		/// BelowAlignmentId. This set and TblKeyPoints1 are the two sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblKeyPoint", Storage="_TblKeyPoints", ThisKey="Id", OtherKey="AboveAlignmentId")]
		public EntitySet<TblKeyPoint> TblKeyPoints
		{
			get
			{
				return this._TblKeyPoints;
			}
			set
			{
				this._TblKeyPoints.Assign(value);
			}
		}
		
		/// <summary>
		/// The Below side of key points, paired with the child's TblAlignmentInProject1 reference
		/// by the callbacks below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblKeyPoint1", Storage="_TblKeyPoints1", ThisKey="Id", OtherKey="BelowAlignmentId")]
		public EntitySet<TblKeyPoint> TblKeyPoints1
		{
			get
			{
				return this._TblKeyPoints1;
			}
			set
			{
				this._TblKeyPoints1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblCurbRampPoint", Storage="_TblCurbRampPoints", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblCurbRampPoint> TblCurbRampPoints
		{
			get
			{
				return this._TblCurbRampPoints;
			}
			set
			{
				this._TblCurbRampPoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblSuperelevationParameter", Storage="_TblSuperelevationParameters", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblSuperelevationParameter> TblSuperelevationParameters
		{
			get
			{
				return this._TblSuperelevationParameters;
			}
			set
			{
				this._TblSuperelevationParameters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblProfileInAlignment", Storage="_TblProfileInAlignments", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblProfileInAlignment> TblProfileInAlignments
		{
			get
			{
				return this._TblProfileInAlignments;
			}
			set
			{
				this._TblProfileInAlignments.Assign(value);
			}
		}
		
		/// <summary>
		/// Interchanges reference alignments twice. This set matches OverRoadAlignmentId, and
		/// TblInterchanges1 matches UnderRoadAlignmentId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblInterchange", Storage="_TblInterchanges", ThisKey="Id", OtherKey="OverRoadAlignmentId")]
		public EntitySet<TblInterchange> TblInterchanges
		{
			get
			{
				return this._TblInterchanges;
			}
			set
			{
				this._TblInterchanges.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblInterchange1", Storage="_TblInterchanges1", ThisKey="Id", OtherKey="UnderRoadAlignmentId")]
		public EntitySet<TblInterchange> TblInterchanges1
		{
			get
			{
				return this._TblInterchanges1;
			}
			set
			{
				this._TblInterchanges1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblSuperelevationRecord", Storage="_TblSuperelevationRecords", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblSuperelevationRecord> TblSuperelevationRecords
		{
			get
			{
				return this._TblSuperelevationRecords;
			}
			set
			{
				this._TblSuperelevationRecords.Assign(value);
			}
		}
		
		/// <summary>
		/// Ramps reference alignments twice. This set matches MainlineAlgId, and TblRamps1 matches
		/// RampAlgId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblRamp", Storage="_TblRamps", ThisKey="Id", OtherKey="MainlineAlgId")]
		public EntitySet<TblRamp> TblRamps
		{
			get
			{
				return this._TblRamps;
			}
			set
			{
				this._TblRamps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblRamp1", Storage="_TblRamps1", ThisKey="Id", OtherKey="RampAlgId")]
		public EntitySet<TblRamp> TblRamps1
		{
			get
			{
				return this._TblRamps1;
			}
			set
			{
				this._TblRamps1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblRecordInAlignment", Storage="_TblRecordInAlignments", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblRecordInAlignment> TblRecordInAlignments
		{
			get
			{
				return this._TblRecordInAlignments;
			}
			set
			{
				this._TblRecordInAlignments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblDSandEofAlignment", Storage="_TblDSandEofAlignments", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblDSandEofAlignment> TblDSandEofAlignments
		{
			get
			{
				return this._TblDSandEofAlignments;
			}
			set
			{
				this._TblDSandEofAlignments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblHSSD", Storage="_TblHSSDs", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblHSSD> TblHSSDs
		{
			get
			{
				return this._TblHSSDs;
			}
			set
			{
				this._TblHSSDs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblTieIn", Storage="_TblTieIns", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblTieIn> TblTieIns
		{
			get
			{
				return this._TblTieIns;
			}
			set
			{
				this._TblTieIns.Assign(value);
			}
		}
		
		/// <summary>
		/// This set matches MajorRoadAlignmentId, and TblISDs1 matches MinorRoadAlignmentId on the
		/// same child type.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblISD", Storage="_TblISDs", ThisKey="Id", OtherKey="MajorRoadAlignmentId")]
		public EntitySet<TblISD> TblISDs
		{
			get
			{
				return this._TblISDs;
			}
			set
			{
				this._TblISDs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblISD1", Storage="_TblISDs1", ThisKey="Id", OtherKey="MinorRoadAlignmentId")]
		public EntitySet<TblISD> TblISDs1
		{
			get
			{
				return this._TblISDs1;
			}
			set
			{
				this._TblISDs1.Assign(value);
			}
		}
		
		/// <summary>
		/// This set matches EdgeOfTravelWayId, and TblGuardrails1 matches MainAlignmentId on the
		/// same child type.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblGuardrail", Storage="_TblGuardrails", ThisKey="Id", OtherKey="EdgeOfTravelWayId")]
		public EntitySet<TblGuardrail> TblGuardrails
		{
			get
			{
				return this._TblGuardrails;
			}
			set
			{
				this._TblGuardrails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblGuardrail1", Storage="_TblGuardrails1", ThisKey="Id", OtherKey="MainAlignmentId")]
		public EntitySet<TblGuardrail> TblGuardrails1
		{
			get
			{
				return this._TblGuardrails1;
			}
			set
			{
				this._TblGuardrails1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblSSDCrossing", Storage="_TblSSDCrossings", ThisKey="Id", OtherKey="AlignmentId")]
		public EntitySet<TblSSDCrossing> TblSSDCrossings
		{
			get
			{
				return this._TblSSDCrossings;
			}
			set
			{
				this._TblSSDCrossings.Assign(value);
			}
		}
		
		/// <summary>
		/// OtherKey is spelled AlignmentID with a capital D. It must match the member name on
		/// TblRoadwayInProject exactly, so it can't be changed on this side alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblRoadwayInProject", Storage="_TblRoadwayInProjects", ThisKey="Id", OtherKey="AlignmentID")]
		public EntitySet<TblRoadwayInProject> TblRoadwayInProjects
		{
			get
			{
				return this._TblRoadwayInProjects;
			}
			set
			{
				this._TblRoadwayInProjects.Assign(value);
			}
		}
		
		/// <summary>
		/// The parent side of the project relationship. ProjectId here is matched to ProjectID on
		/// TblProject, and IsForeignKey marks this class as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblAlignmentInProject", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get
			{
				return this._TblProject.Entity;
			}
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current null. That way assigning null to a fresh object still marks the
				// reference assigned and sets ProjectId to 0.
				if (((previousValue != value) 
							|| (this._TblProject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before removing this object from the old project's
					// collection. If that removal calls back into this setter with null, the
					// nested call finds previousValue null, equal to value, with an assigned
					// reference, and does nothing instead of recursing.
					if ((previousValue != null))
					{
						this._TblProject.Entity = null;
						previousValue.TblAlignmentInProjects.Remove(this);
					}
					// The new entity is stored before it is added to the project's collection. If
					// that Add calls back here with the same project, the nested call sees no
					// change and returns.
					this._TblProject.Entity = value;
					if ((value != null))
					{
						value.TblAlignmentInProjects.Add(this);
						// The key is copied from the parent. For example, assigning a project
						// whose ProjectID is 7 leaves ProjectId at 7 without going through the
						// ProjectId setter, whose guard would now throw.
						this._ProjectId = value.ProjectID;
					}
					else
					{
						// Clearing the parent resets the key to 0. The NOT NULL column then holds
						// 0 if the row is submitted in that state.
						this._ProjectId = default(int);
					}
					// Only the TblProject name is reported. No separate PropertyChanged is raised
					// for ProjectId, even though its field changed.
					this.SendPropertyChanged("TblProject");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by setters before a field changes. Handlers run only when at least one is
		/// subscribed, and all of them receive the shared empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates fresh arguments carrying the property
		/// name, so listeners can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when an entity is added to TblSuperelevations. It reports a pending change on this
		/// object, then points the child's reference here so both sides agree.
		/// </summary>
		private void attach_TblSuperelevations(TblSuperelevation entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		/// <summary>
		/// Runs when an entity leaves the set. It clears the child's reference so the child no
		/// longer points at this alignment.
		/// </summary>
		private void detach_TblSuperelevations(TblSuperelevation entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblCogoPoints(TblCogoPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblCogoPoints(TblCogoPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		/// <summary>
		/// The Above side of key points uses the child's TblAlignmentInProject reference, matching
		/// the AboveAlignmentId association.
		/// </summary>
		private void attach_TblKeyPoints(TblKeyPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblKeyPoints(TblKeyPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		/// <summary>
		/// The Below side sets TblAlignmentInProject1. Mixing this up with the Above callback would
		/// point the child's wrong reference at this alignment.
		/// </summary>
		private void attach_TblKeyPoints1(TblKeyPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = this;
		}

		private void detach_TblKeyPoints1(TblKeyPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = null;
		}

		private void attach_TblCurbRampPoints(TblCurbRampPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblCurbRampPoints(TblCurbRampPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblSuperelevationParameters(TblSuperelevationParameter entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblSuperelevationParameters(TblSuperelevationParameter entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblProfileInAlignments(TblProfileInAlignment entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblProfileInAlignments(TblProfileInAlignment entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblInterchanges(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblInterchanges(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		/// <summary>
		/// The second interchange set maps to the child's TblAlignmentInProject1 reference, the
		/// UnderRoad side.
		/// </summary>
		private void attach_TblInterchanges1(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = this;
		}

		private void detach_TblInterchanges1(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = null;
		}

		private void attach_TblSuperelevationRecords(TblSuperelevationRecord entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblSuperelevationRecords(TblSuperelevationRecord entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblRamps(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblRamps(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		/// <summary>
		/// The second ramp set maps to the child's TblAlignmentInProject1 reference, the RampAlgId
		/// side.
		/// </summary>
		private void attach_TblRamps1(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = this;
		}

		private void detach_TblRamps1(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = null;
		}

		private void attach_TblRecordInAlignments(TblRecordInAlignment entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblRecordInAlignments(TblRecordInAlignment entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblDSandEofAlignments(TblDSandEofAlignment entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblDSandEofAlignments(TblDSandEofAlignment entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblHSSDs(TblHSSD entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblHSSDs(TblHSSD entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblTieIns(TblTieIn entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblTieIns(TblTieIn entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		private void attach_TblISDs(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblISDs(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		/// <summary>
		/// The second ISD set maps to the child's TblAlignmentInProject1 reference, the MinorRoad
		/// side.
		/// </summary>
		private void attach_TblISDs1(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = this;
		}

		private void detach_TblISDs1(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = null;
		}

		private void attach_TblGuardrails(TblGuardrail entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblGuardrails(TblGuardrail entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		/// <summary>
		/// The second guardrail set maps to the child's TblAlignmentInProject1 reference, the
		/// MainAlignmentId side.
		/// </summary>
		private void attach_TblGuardrails1(TblGuardrail entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = this;
		}

		private void detach_TblGuardrails1(TblGuardrail entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject1 = null;
		}

		private void attach_TblSSDCrossings(TblSSDCrossing entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		private void detach_TblSSDCrossings(TblSSDCrossing entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}

		/// <summary>
		/// Runs when a roadway is added to TblRoadwayInProjects. It reports a pending change, then
		/// links the roadway back to this alignment.
		/// </summary>
		private void attach_TblRoadwayInProjects(TblRoadwayInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = this;
		}

		/// <summary>
		/// Runs when a roadway is removed from the set. It reports a pending change, then clears
		/// the roadway's link to this alignment.
		/// </summary>
		private void detach_TblRoadwayInProjects(TblRoadwayInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblAlignmentInProject = null;
		}
	}
}
