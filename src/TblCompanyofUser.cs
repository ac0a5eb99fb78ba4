/*
 * Maps one row of dbo.TblCompanyofUser to an object for LINQ to SQL. It has fifteen scalar columns
 * and twenty-four one-to-many child collections, each linked by the child's CompanyId to this
 * row's Id. Scalar setters ignore writes of an equal value. Otherwise they raise PropertyChanging
 * before storing and PropertyChanged after, so a DataContext can track the object as modified.
 * Each child collection is an EntitySet built in the constructor with attach and detach callbacks.
 * When an entity joins or leaves a set, its callback raises PropertyChanging on this object and
 * then sets or clears the child's TblCompanyofUser reference, which keeps both sides of the
 * relation in step.
 */
namespace GALBERIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The TableAttribute binds this class to dbo.TblCompanyofUser, and LINQ to SQL uses that name
	/// when it builds queries and insert, update and delete statements for instances. Renaming the
	/// class leaves the table unchanged, while editing Name here points the mapping at a different
	/// table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCompanyofUser")]
	public class TblCompanyofUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One argument object is reused for every PropertyChanging event of every instance,
		/// because it is static and allocated once. It carries an empty property name, so listeners
		/// learn only that something on the object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for Id. It holds 0 on a newly constructed object until the database
		/// assigns the identity value on insert.
		/// </summary>
		private int _Id;

		/// <summary>
		/// Backing field for the NOT NULL Name column. It starts as null on a new instance, which
		/// conflicts with that column rule unless code sets it before the row is saved.
		/// </summary>
		private string _Name;

		private string _Address;

		private string _City;

		private string _State;

		private string _Country;

		private string _ZipCode;

		private string _MainPhone;

		private string _AltPhone;

		private string _Fax;

		private string _Website;

		private string _ContactName;

		private string _Title;

		private string _Email;

		private string _LogoPath;

		/// <summary>
		/// This field and the EntitySet fields below are each created once in the constructor and
		/// only mutated afterwards, never reassigned. Because of that, the attach and detach
		/// callbacks bound there stay in effect for the life of the object.
		/// </summary>
		private EntitySet<TblLicenseManagement> _TblLicenseManagements;

		private EntitySet<TblProject> _TblProjects;

		private EntitySet<TblUser> _TblUsers;

		private EntitySet<TblSignAgency> _TblSignAgencies;

		private EntitySet<TblCellLibrary> _TblCellLibraries;

		private EntitySet<TblSign> _TblSigns;

		private EntitySet<TblReferenceBook> _TblReferenceBooks;

		private EntitySet<TblGeometryTableSetting> _TblGeometryTableSettings;

		private EntitySet<TblPointDescription> _TblPointDescriptions;

		private EntitySet<TblPotholeItem> _TblPotholeItems;

		private EntitySet<TblCogoPointTableSetting> _TblCogoPointTableSettings;

		private EntitySet<TblGuardrailSetting> _TblGuardrailSettings;

		private EntitySet<TblCurbRampTemplate> _TblCurbRampTemplates;

		private EntitySet<TblIsometricShapeType> _TblIsometricShapeTypes;

		private EntitySet<TblSuperelevationTableSetting> _TblSuperelevationTableSettings;

		private EntitySet<TblTypicalSection> _TblTypicalSections;

		private EntitySet<TblCurbRampSetting> _TblCurbRampSettings;

		private EntitySet<TblEndAnchorage> _TblEndAnchorages;

		private EntitySet<TblDrainageLabelItem> _TblDrainageLabelItems;

		private EntitySet<TblTypicalSectionSetting> _TblTypicalSectionSettings;

		private EntitySet<TblTemplateComponent> _TblTemplateComponents;

		private EntitySet<TblCriteria> _TblCriterias;

		private EntitySet<TblParameter> _TblParameters;

		private EntitySet<TblCheckList> _TblCheckLists;

		/// <summary>
		/// Builds every child collection with its own pair of callbacks: the first runs when an
		/// entity is added to the set, the second when one is removed. Adding another association
		/// means adding a field, a line here, a mapped property and both callbacks together, or the
		/// back-reference goes unmaintained.
		/// </summary>
		public TblCompanyofUser()
		{
			// Each line below follows this shape: the Action delegates wrap private methods of
			// this instance, so the callbacks always update children against this particular
			// company object.
			this._TblLicenseManagements = new EntitySet<TblLicenseManagement>(new Action<TblLicenseManagement>(this.attach_TblLicenseManagements), new Action<TblLicenseManagement>(this.detach_TblLicenseManagements));
			this._TblProjects = new EntitySet<TblProject>(new Action<TblProject>(this.attach_TblProjects), new Action<TblProject>(this.detach_TblProjects));
			this._TblUsers = new EntitySet<TblUser>(new Action<TblUser>(this.attach_TblUsers), new Action<TblUser>(this.detach_TblUsers));
			this._TblSignAgencies = new EntitySet<TblSignAgency>(new Action<TblSignAgency>(this.attach_TblSignAgencies), new Action<TblSignAgency>(this.detach_TblSignAgencies));
			this._TblCellLibraries = new EntitySet<TblCellLibrary>(new Action<TblCellLibrary>(this.attach_TblCellLibraries), new Action<TblCellLibrary>(this.detach_TblCellLibraries));
			this._TblSigns = new EntitySet<TblSign>(new Action<TblSign>(this.attach_TblSigns), new Action<TblSign>(this.detach_TblSigns));
			this._TblReferenceBooks = new EntitySet<TblReferenceBook>(new Action<TblReferenceBook>(this.attach_TblReferenceBooks), new Action<TblReferenceBook>(this.detach_TblReferenceBooks));
			this._TblGeometryTableSettings = new EntitySet<TblGeometryTableSetting>(new Action<TblGeometryTableSetting>(this.attach_TblGeometryTableSettings), new Action<TblGeometryTableSetting>(this.detach_TblGeometryTableSettings));
			this._TblPointDescriptions = new EntitySet<TblPointDescription>(new Action<TblPointDescription>(this.attach_TblPointDescriptions), new Action<TblPointDescription>(this.detach_TblPointDescriptions));
			this._TblPotholeItems = new EntitySet<TblPotholeItem>(new Action<TblPotholeItem>(this.attach_TblPotholeItems), new Action<TblPotholeItem>(this.detach_TblPotholeItems));
			this._TblCogoPointTableSettings = new EntitySet<TblCogoPointTableSetting>(new Action<TblCogoPointTableSetting>(this.attach_TblCogoPointTableSettings), new Action<TblCogoPointTableSetting>(this.detach_TblCogoPointTableSettings));
			this._TblGuardrailSettings = new EntitySet<TblGuardrailSetting>(new Action<TblGuardrailSetting>(this.attach_TblGuardrailSettings), new Action<TblGuardrailSetting>(this.detach_TblGuardrailSettings));
			this._TblCurbRampTemplates = new EntitySet<TblCurbRampTemplate>(new Action<TblCurbRampTemplate>(this.attach_TblCurbRampTemplates), new Action<TblCurbRampTemplate>(this.detach_TblCurbRampTemplates));
			this._TblIsometricShapeTypes = new EntitySet<TblIsometricShapeType>(new Action<TblIsometricShapeType>(this.attach_TblIsometricShapeTypes), new Action<TblIsometricShapeType>(this.detach_TblIsometricShapeTypes));
			this._TblSuperelevationTableSettings = new EntitySet<TblSuperelevationTableSetting>(new Action<TblSuperelevationTableSetting>(this.attach_TblSuperelevationTableSettings), new Action<TblSuperelevationTableSetting>(this.detach_TblSuperelevationTableSettings));
			this._TblTypicalSections = new EntitySet<TblTypicalSection>(new Action<TblTypicalSection>(this.attach_TblTypicalSections), new Action<TblTypicalSection>(this.detach_TblTypicalSections));
			this._TblCurbRampSettings = new EntitySet<TblCurbRampSetting>(new Action<TblCurbRampSetting>(this.attach_TblCurbRampSettings), new Action<TblCurbRampSetting>(this.detach_TblCurbRampSettings));
			this._TblEndAnchorages = new EntitySet<TblEndAnchorage>(new Action<TblEndAnchorage>(this.attach_TblEndAnchorages), new Action<TblEndAnchorage>(this.detach_TblEndAnchorages));
			this._TblDrainageLabelItems = new EntitySet<TblDrainageLabelItem>(new Action<TblDrainageLabelItem>(this.attach_TblDrainageLabelItems), new Action<TblDrainageLabelItem>(this.detach_TblDrainageLabelItems));
			this._TblTypicalSectionSettings = new EntitySet<TblTypicalSectionSetting>(new Action<TblTypicalSectionSetting>(this.attach_TblTypicalSectionSettings), new Action<TblTypicalSectionSetting>(this.detach_TblTypicalSectionSettings));
			this._TblTemplateComponents = new EntitySet<TblTemplateComponent>(new Action<TblTemplateComponent>(this.attach_TblTemplateComponents), new Action<TblTemplateComponent>(this.detach_TblTemplateComponents));
			this._TblCriterias = new EntitySet<TblCriteria>(new Action<TblCriteria>(this.attach_TblCriterias), new Action<TblCriteria>(this.detach_TblCriterias));
			this._TblParameters = new EntitySet<TblParameter>(new Action<TblParameter>(this.attach_TblParameters), new Action<TblParameter>(this.detach_TblParameters));
			// Last of the twenty-four collections. The constructor does no database work; the sets
			// load their rows later, once the object is tracked by a DataContext.
			this._TblCheckLists = new EntitySet<TblCheckList>(new Action<TblCheckList>(this.attach_TblCheckLists), new Action<TblCheckList>(this.detach_TblCheckLists));
		}

		/// <summary>
		/// Id is the primary key and an IDENTITY column. IsDbGenerated keeps LINQ to SQL from
		/// sending a value for it in INSERT statements, and AutoSync.OnInsert copies the generated
		/// value back into _Id after the insert, so code can read the new key once changes are
		/// submitted.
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
				// The inequality check makes assigning the current value a no-op: no events fire
				// and the object is not reported as changed. For example, setting Id from 5 to 5
				// does nothing, while 5 to 6 raises both events.
				if ((this._Id != value))
				{
					// PropertyChanging must fire before the field is written, so that a tracker
					// still sees the old value when it snapshots the object. Swapping this line
					// with the assignment would record the new value as the original one.
					this.SendPropertyChanging();
					this._Id = value;
					// The string literal must match the property name exactly, because
					// PropertyChanged listeners such as data binding match on this text and a
					// wrong name makes them miss the update.
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// Name is required both by its DbType (NOT NULL) and by CanBeNull=false. The 100-character
		/// limit lives only in DbType, and the setter itself accepts a string of any length, or
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// For strings, != compares contents with case-sensitive ordinal rules. A different
				// string instance holding the same characters raises no events, while changing
				// "abc" to "ABC" counts as a change.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Optional address column, limited to 60 characters by its DbType. A null value here maps
		/// to SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(60)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}

		/// <summary>
		/// City and the other optional text columns below use the same setter pattern as Name. They
		/// differ only in declared length and in allowing null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(30)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="NVarChar(30)")]
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}

		/// <summary>
		/// Country is a nullable 30-character column. Nothing in this class validates or normalises
		/// its contents before storing them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(30)")]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this.SendPropertyChanging();
					this._Country = value;
					this.SendPropertyChanged("Country");
				}
			}
		}

		/// <summary>
		/// ZipCode is stored as text, not as a number, so values with leading zeros or letters keep
		/// their exact form.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZipCode", DbType="NVarChar(30)")]
		public string ZipCode
		{
			get
			{
				return this._ZipCode;
			}
			set
			{
				if ((this._ZipCode != value))
				{
					this.SendPropertyChanging();
					this._ZipCode = value;
					this.SendPropertyChanged("ZipCode");
				}
			}
		}

		/// <summary>
		/// MainPhone is the only string column besides Name marked NOT NULL with CanBeNull=false.
		/// Its declared limit is 20 characters, shorter than the 30 allowed for AltPhone and Fax.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainPhone", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string MainPhone
		{
			get
			{
				return this._MainPhone;
			}
			set
			{
				if ((this._MainPhone != value))
				{
					this.SendPropertyChanging();
					this._MainPhone = value;
					this.SendPropertyChanged("MainPhone");
				}
			}
		}

		/// <summary>
		/// AltPhone, unlike MainPhone, may be null and allows up to 30 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltPhone", DbType="NVarChar(30)")]
		public string AltPhone
		{
			get
			{
				return this._AltPhone;
			}
			set
			{
				if ((this._AltPhone != value))
				{
					this.SendPropertyChanging();
					this._AltPhone = value;
					this.SendPropertyChanged("AltPhone");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(30)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}

		/// <summary>
		/// Website shares Name's 100-character limit but may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Website", DbType="NVarChar(100)")]
		public string Website
		{
			get
			{
				return this._Website;
			}
			set
			{
				if ((this._Website != value))
				{
					this.SendPropertyChanging();
					this._Website = value;
					this.SendPropertyChanged("Website");
				}
			}
		}

		/// <summary>
		/// ContactName and Title are independent nullable 30-character columns. Setting one never
		/// touches the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(30)")]
		public string ContactName
		{
			get
			{
				return this._ContactName;
			}
			set
			{
				if ((this._ContactName != value))
				{
					this.SendPropertyChanging();
					this._ContactName = value;
					this.SendPropertyChanged("ContactName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(30)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}

		/// <summary>
		/// Email allows up to 50 characters and may be null. The setter does no format checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}

		/// <summary>
		/// LogoPath has the widest declared length in the class, at 300 characters. Only the path
		/// text is stored; this class never opens the file it names.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoPath", DbType="NVarChar(300)")]
		public string LogoPath
		{
			get
			{
				return this._LogoPath;
			}
			set
			{
				if ((this._LogoPath != value))
				{
					this.SendPropertyChanging();
					this._LogoPath = value;
					this.SendPropertyChanged("LogoPath");
				}
			}
		}

		/// <summary>
		/// The association pairs this row's Id with each TblLicenseManagement's CompanyId. For a
		/// tracked object, LINQ to SQL by default fills the set from that key the first time it is
		/// enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblLicenseManagement", Storage="_TblLicenseManagements", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblLicenseManagement> TblLicenseManagements
		{
			get
			{
				return this._TblLicenseManagements;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// field. Removed entities therefore pass through detach_TblLicenseManagements and
				// added ones through attach_TblLicenseManagements, so every back-reference is
				// updated.
				this._TblLicenseManagements.Assign(value);
			}
		}

		/// <summary>
		/// Projects use the same Id-to-CompanyId shape. Each association property below differs
		/// only in child type, relation name and backing field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblProject", Storage="_TblProjects", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblProject> TblProjects
		{
			get
			{
				return this._TblProjects;
			}
			set
			{
				this._TblProjects.Assign(value);
			}
		}

		/// <summary>
		/// Detaching a TblUser from this set sets that user's TblCompanyofUser to null through
		/// detach_TblUsers. Moving a user between companies therefore shows up as a removal from
		/// one set and an addition to another.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblUser", Storage="_TblUsers", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblUser> TblUsers
		{
			get
			{
				return this._TblUsers;
			}
			set
			{
				// As with the other collections, the value passed in is copied into the existing
				// set, so keeping a reference to it afterwards does not link it to this company.
				this._TblUsers.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblSignAgency", Storage="_TblSignAgencies", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblSignAgency> TblSignAgencies
		{
			get
			{
				return this._TblSignAgencies;
			}
			set
			{
				this._TblSignAgencies.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCellLibrary", Storage="_TblCellLibraries", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblCellLibrary> TblCellLibraries
		{
			get
			{
				return this._TblCellLibraries;
			}
			set
			{
				this._TblCellLibraries.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblSign", Storage="_TblSigns", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblSign> TblSigns
		{
			get
			{
				return this._TblSigns;
			}
			set
			{
				this._TblSigns.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblReferenceBook", Storage="_TblReferenceBooks", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblReferenceBook> TblReferenceBooks
		{
			get
			{
				return this._TblReferenceBooks;
			}
			set
			{
				this._TblReferenceBooks.Assign(value);
			}
		}

		/// <summary>
		/// Geometry table settings are keyed by the same CompanyId column as every other child
		/// here. The relation name in the attribute identifies the association to the mapping and
		/// does not change the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblGeometryTableSetting", Storage="_TblGeometryTableSettings", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblGeometryTableSetting> TblGeometryTableSettings
		{
			get
			{
				return this._TblGeometryTableSettings;
			}
			set
			{
				this._TblGeometryTableSettings.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblPointDescription", Storage="_TblPointDescriptions", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblPointDescription> TblPointDescriptions
		{
			get
			{
				return this._TblPointDescriptions;
			}
			set
			{
				this._TblPointDescriptions.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblPotholeItem", Storage="_TblPotholeItems", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblPotholeItem> TblPotholeItems
		{
			get
			{
				return this._TblPotholeItems;
			}
			set
			{
				this._TblPotholeItems.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCogoPointTableSetting", Storage="_TblCogoPointTableSettings", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblCogoPointTableSetting> TblCogoPointTableSettings
		{
			get
			{
				return this._TblCogoPointTableSettings;
			}
			set
			{
				this._TblCogoPointTableSettings.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblGuardrailSetting", Storage="_TblGuardrailSettings", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblGuardrailSetting> TblGuardrailSettings
		{
			get
			{
				return this._TblGuardrailSettings;
			}
			set
			{
				this._TblGuardrailSettings.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCurbRampTemplate", Storage="_TblCurbRampTemplates", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblCurbRampTemplate> TblCurbRampTemplates
		{
			get
			{
				return this._TblCurbRampTemplates;
			}
			set
			{
				this._TblCurbRampTemplates.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblIsometricShapeType", Storage="_TblIsometricShapeTypes", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblIsometricShapeType> TblIsometricShapeTypes
		{
			get
			{
				return this._TblIsometricShapeTypes;
			}
			set
			{
				this._TblIsometricShapeTypes.Assign(value);
			}
		}

		/// <summary>
		/// Superelevation table settings follow the identical one-to-many mapping. A change to
		/// ThisKey or OtherKey here would also need matching changes in the child class's mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblSuperelevationTableSetting", Storage="_TblSuperelevationTableSettings", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblSuperelevationTableSetting> TblSuperelevationTableSettings
		{
			get
			{
				return this._TblSuperelevationTableSettings;
			}
			set
			{
				this._TblSuperelevationTableSettings.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblTypicalSection", Storage="_TblTypicalSections", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblTypicalSection> TblTypicalSections
		{
			get
			{
				return this._TblTypicalSections;
			}
			set
			{
				this._TblTypicalSections.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCurbRampSetting", Storage="_TblCurbRampSettings", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblCurbRampSetting> TblCurbRampSettings
		{
			get
			{
				return this._TblCurbRampSettings;
			}
			set
			{
				this._TblCurbRampSettings.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblEndAnchorage", Storage="_TblEndAnchorages", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblEndAnchorage> TblEndAnchorages
		{
			get
			{
				return this._TblEndAnchorages;
			}
			set
			{
				this._TblEndAnchorages.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblDrainageLabelItem", Storage="_TblDrainageLabelItems", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblDrainageLabelItem> TblDrainageLabelItems
		{
			get
			{
				return this._TblDrainageLabelItems;
			}
			set
			{
				this._TblDrainageLabelItems.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblTypicalSectionSetting", Storage="_TblTypicalSectionSettings", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblTypicalSectionSetting> TblTypicalSectionSettings
		{
			get
			{
				return this._TblTypicalSectionSettings;
			}
			set
			{
				this._TblTypicalSectionSettings.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblTemplateComponent", Storage="_TblTemplateComponents", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblTemplateComponent> TblTemplateComponents
		{
			get
			{
				return this._TblTemplateComponents;
			}
			set
			{
				this._TblTemplateComponents.Assign(value);
			}
		}

		/// <summary>
		/// TblCriterias is named with an added s on the child type name TblCriteria. The property
		/// keeps that spelling, so callers must use it as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCriteria", Storage="_TblCriterias", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblCriteria> TblCriterias
		{
			get
			{
				return this._TblCriterias;
			}
			set
			{
				this._TblCriterias.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblParameter", Storage="_TblParameters", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblParameter> TblParameters
		{
			get
			{
				return this._TblParameters;
			}
			set
			{
				this._TblParameters.Assign(value);
			}
		}

		/// <summary>
		/// Last association in the class. Like the others it has no ordering, so enumeration order
		/// comes from the query or the order of additions, not from anything defined here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCheckList", Storage="_TblCheckLists", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<TblCheckList> TblCheckLists
		{
			get
			{
				return this._TblCheckLists;
			}
			set
			{
				// Assign goes through the detach callback for each removed item and the attach
				// callback for each added one, so one assignment can raise many PropertyChanging
				// events on this object.
				this._TblCheckLists.Assign(value);
			}
		}

		/// <summary>
		/// Raised with the shared empty-name arguments before any scalar column is written and
		/// before any child is attached or detached. A DataContext that tracks this object listens
		/// here.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a scalar column changes and carries that property's name. The collection
		/// callbacks raise only PropertyChanging, so changes to a collection never reach this
		/// event.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method is protected virtual so a subclass can extend or replace the notification.
		/// The null test skips the call when no handler is subscribed, because invoking a null
		/// delegate would throw.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs is allocated on each call, unlike the shared object used
		/// for PropertyChanging, because the property name differs per call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a TblLicenseManagement enters _TblLicenseManagements, through Add or Assign.
		/// It first reports a pending change on this company, then points the child's
		/// TblCompanyofUser at this object; what that child property does with CompanyId is defined
		/// in TblLicenseManagement.
		/// </summary>
		private void attach_TblLicenseManagements(TblLicenseManagement entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		/// <summary>
		/// This is the counterpart of the attach callback and runs on removal from the set. It
		/// reports the change and then sets the child's TblCompanyofUser to null, leaving that
		/// child without a company reference.
		/// </summary>
		private void detach_TblLicenseManagements(TblLicenseManagement entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		/// <summary>
		/// Same two-step order as the other attach callbacks: announce the change on this company
		/// first, then set the child's back-reference.
		/// </summary>
		private void attach_TblProjects(TblProject entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblProjects(TblProject entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		/// <summary>
		/// Runs when a TblUser is added to this company's set. Setting TblCompanyofUser to this
		/// links the user object to this company in memory before any save.
		/// </summary>
		private void attach_TblUsers(TblUser entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		/// <summary>
		/// Removing a user from the set leaves that TblUser with a null TblCompanyofUser. How that
		/// affects the user's stored CompanyId is up to TblUser's mapping.
		/// </summary>
		private void detach_TblUsers(TblUser entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblSignAgencies(TblSignAgency entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblSignAgencies(TblSignAgency entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblCellLibraries(TblCellLibrary entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblCellLibraries(TblCellLibrary entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblSigns(TblSign entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblSigns(TblSign entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblReferenceBooks(TblReferenceBook entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblReferenceBooks(TblReferenceBook entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblGeometryTableSettings(TblGeometryTableSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblGeometryTableSettings(TblGeometryTableSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblPointDescriptions(TblPointDescription entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblPointDescriptions(TblPointDescription entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblPotholeItems(TblPotholeItem entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblPotholeItems(TblPotholeItem entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		/// <summary>
		/// COGO point table settings attach the same way, so one call of this kind per added entity
		/// reaches SendPropertyChanging.
		/// </summary>
		private void attach_TblCogoPointTableSettings(TblCogoPointTableSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblCogoPointTableSettings(TblCogoPointTableSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblGuardrailSettings(TblGuardrailSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblGuardrailSettings(TblGuardrailSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblCurbRampTemplates(TblCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblCurbRampTemplates(TblCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblIsometricShapeTypes(TblIsometricShapeType entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblIsometricShapeTypes(TblIsometricShapeType entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblSuperelevationTableSettings(TblSuperelevationTableSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblSuperelevationTableSettings(TblSuperelevationTableSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblTypicalSections(TblTypicalSection entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblTypicalSections(TblTypicalSection entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblCurbRampSettings(TblCurbRampSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblCurbRampSettings(TblCurbRampSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		/// <summary>
		/// End anchorages follow the identical attach pattern. The two statements must stay in this
		/// order so the change is announced before the child is modified.
		/// </summary>
		private void attach_TblEndAnchorages(TblEndAnchorage entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblEndAnchorages(TblEndAnchorage entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblDrainageLabelItems(TblDrainageLabelItem entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblDrainageLabelItems(TblDrainageLabelItem entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblTypicalSectionSettings(TblTypicalSectionSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblTypicalSectionSettings(TblTypicalSectionSetting entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblTemplateComponents(TblTemplateComponent entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblTemplateComponents(TblTemplateComponent entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblCriterias(TblCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblCriterias(TblCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		private void attach_TblParameters(TblParameter entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		private void detach_TblParameters(TblParameter entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}

		/// <summary>
		/// Attach callback for the last collection. It mirrors every other attach method in this
		/// class: raise PropertyChanging, then set the child's TblCompanyofUser to this.
		/// </summary>
		private void attach_TblCheckLists(TblCheckList entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = this;
		}

		/// <summary>
		/// Detach callback for the last collection. It reports the change and then clears the
		/// TblCheckList's TblCompanyofUser to null, as every other detach method here does for its
		/// own child type.
		/// </summary>
		private void detach_TblCheckLists(TblCheckList entity)
		{
			this.SendPropertyChanging();
			entity.TblCompanyofUser = null;
		}
	}
}
