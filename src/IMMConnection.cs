/*
 * Maps the IMM database for LINQ to SQL. It exposes one typed `Table<T>` accessor per entity and
 * defines two of those entities as change-notifying classes. A caller builds
 * `RALNEZOProjectDataContext`, queries or inserts through the table properties, and edits entity
 * properties. Each setter raises `PropertyChanging` before writing its field and `PropertyChanged`
 * after, so the base `DataContext` can track original values and later persist edits through its
 * `SubmitChanges`. `TblLicenseManagement` also keeps its `CompanyId` foreign key and its
 * `TblCompanyofUser` reference in step, so the two cannot point at different companies.
 */
namespace GALBERIX {
    
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="IMM")]
    public partial class RALNEZOProjectDataContext : global::System.Data.Linq.DataContext {
        
        /// <summary>
        /// Shared by every instance built through the first three constructors. The
        /// `AttributeMappingSource` builds its model from the `Table`, `Column` and `Association`
        /// attributes on the entity classes, so changing an attribute changes the SQL generated for
        /// that member. Keeping it static lets all contexts reuse one mapping source instead of
        /// creating a new one per context.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();
        
        /// <summary>
        /// Reads the connection string from the application settings value `IMMConnectionString`.
        /// Editing that setting therefore redirects every context created this way.
        /// </summary>
        public RALNEZOProjectDataContext() : 
                base(global::GALBERIX.Properties.Settings.Default.IMMConnectionString, mappingSource) {
        }
        
        /// <summary>
        /// The caller supplies the connection text, but the mapping still comes from the shared
        /// attribute-based source above.
        /// </summary>
        public RALNEZOProjectDataContext(string connection) : 
                base(connection, mappingSource) {
        }
        
        /// <summary>
        /// Wraps a connection the caller already owns. The mapping is the same attribute mapping
        /// used by the string-based constructors.
        /// </summary>
        public RALNEZOProjectDataContext(global::System.Data.IDbConnection connection) : 
                base(connection, mappingSource) {
        }
        
        /// <summary>
        /// The `mappingSource` parameter hides the static field of the same name, so the caller's
        /// mapping is used and the attribute source above is ignored.
        /// </summary>
        public RALNEZOProjectDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource) {
        }
        
        /// <summary>
        /// As with the string overload, the supplied mapping source replaces the static attribute
        /// mapping for this instance only.
        /// </summary>
        public RALNEZOProjectDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource) {
        }
        
        /// <summary>
        /// `GetTable` returns the context's `Table&lt;T&gt;` for the entity type. Queries written
        /// against it are translated to SQL and run only when enumerated. `InsertOnSubmit` and
        /// `DeleteOnSubmit` calls on it take effect when the context submits changes. All the
        /// properties below follow this same pattern.
        /// </summary>
        public global::System.Data.Linq.Table<TblKeyinofPoint> TblKeyinofPoints {
            get {
                return this.GetTable<TblKeyinofPoint>();
            }
        }
        
        /// <summary>
        /// Rows come back as `TblLicenseManagement` objects. Their `CompanyId` cannot be changed
        /// directly once the related company reference is loaded or assigned.
        /// </summary>
        public global::System.Data.Linq.Table<TblLicenseManagement> TblLicenseManagements {
            get {
                return this.GetTable<TblLicenseManagement>();
            }
        }

        /// <summary>
        /// A type exposed here needs a LINQ to SQL table mapping for queries on this property to be
        /// translated.
        /// </summary>
        public global::System.Data.Linq.Table<TblProject> TblProjects {
            get {
                return this.GetTable<TblProject>();
            }
        }
        
        /// <summary>
        /// This property and the ones after it use the same `GetTable` call with a different entity
        /// type. Only the brace layout differs.
        /// </summary>
        public global::System.Data.Linq.Table<TblProjectIncluded> TblProjectIncludeds
        {
            get
            {
                return this.GetTable<TblProjectIncluded>();
            }
        }
        
        public global::System.Data.Linq.Table<TblProjectType> TblProjectTypes {
            get {
                return this.GetTable<TblProjectType>();
            }
        }
        
        public global::System.Data.Linq.Table<TblSoftwareManagement> TblSoftwareManagements
        {
            get
            {
                return this.GetTable<TblSoftwareManagement>();
            }
        }
        
        public global::System.Data.Linq.Table<TblSuperelevation> TblSuperelevations
        {
            get
            {
                return this.GetTable<TblSuperelevation>();
            }
        }
        
        public global::System.Data.Linq.Table<TblUser> TblUsers
        {
            get
            {
                return this.GetTable<TblUser>();
            }
        }
        
        public global::System.Data.Linq.Table<TblUserLog> TblUserLogs
        {
            get
            {
                return this.GetTable<TblUserLog>();
            }
        }
        
        public global::System.Data.Linq.Table<TblUserRole> TblUserRoles
        {
            get
            {
                return this.GetTable<TblUserRole>();
            }
        }

        public global::System.Data.Linq.Table<TblSignAgency> TblSignAgencies
        {
            get
            {
                return this.GetTable<TblSignAgency>();
            }
        }

        /// <summary>
        /// Each access calls `GetTable` again. Queries composed from separate accesses still run
        /// against the same context, with its identity cache and change tracking.
        /// </summary>
        public global::System.Data.Linq.Table<TblWordCheckFileInProject> TblWordCheckFileInProjects {
            get {
                return this.GetTable<TblWordCheckFileInProject>();
            }
        }

        public global::System.Data.Linq.Table<TblCellLibrary> TblCellLibraries {
            get {
                return this.GetTable<TblCellLibrary>();
            }
        }

        public global::System.Data.Linq.Table<TblSign> TblSigns {
            get {
                return this.GetTable<TblSign>();
            }
        }

        public global::System.Data.Linq.Table<TblReferenceBook> TblReferenceBooks {
            get {
                return this.GetTable<TblReferenceBook>();
            }
        }

        public global::System.Data.Linq.Table<TblPointsInCurbRampTemplate> TblPointsInCurbRampTemplates {
            get {
                return this.GetTable<TblPointsInCurbRampTemplate>();
            }
        }

        public global::System.Data.Linq.Table<TblStandardInCurbRampTemplate> TblStandardInCurbRampTemplates {
            get {
                return this.GetTable<TblStandardInCurbRampTemplate>();
            }
        }

        public global::System.Data.Linq.Table<TblPothole> TblPotholes {
            get {
                return this.GetTable<TblPothole>();
            }
        }

        public global::System.Data.Linq.Table<TblCogoPoint> TblCogoPoints {
            get {
                return this.GetTable<TblCogoPoint>();
            }
        }

        public global::System.Data.Linq.Table<TblKeyPoint> TblKeyPoints {
            get {
                return this.GetTable<TblKeyPoint>();
            }
        }

        public global::System.Data.Linq.Table<TblGeometryTableSetting> TblGeometryTableSettings {
            get {
                return this.GetTable<TblGeometryTableSetting>();
            }
        }

        public global::System.Data.Linq.Table<TblFile> TblFiles {
            get {
                return this.GetTable<TblFile>();
            }
        }

        public global::System.Data.Linq.Table<TblEndAnchoragePhoto> TblEndAnchoragePhotos {
            get {
                return this.GetTable<TblEndAnchoragePhoto>();
            }
        }

        public global::System.Data.Linq.Table<TblPointDescription> TblPointDescriptions {
            get {
                return this.GetTable<TblPointDescription>();
            }
        }

        public global::System.Data.Linq.Table<TblStandardCheckforPoint> TblStandardCheckforPoints {
            get {
                return this.GetTable<TblStandardCheckforPoint>();
            }
        }

        public global::System.Data.Linq.Table<TblPotholeItem> TblPotholeItems {
            get {
                return this.GetTable<TblPotholeItem>();
            }
        }

        public global::System.Data.Linq.Table<TblCogoPointTableSetting> TblCogoPointTableSettings {
            get {
                return this.GetTable<TblCogoPointTableSetting>();
            }
        }

        public global::System.Data.Linq.Table<TblCurbRamp> TblCurbRamps {
            get {
                return this.GetTable<TblCurbRamp>();
            }
        }

        public global::System.Data.Linq.Table<TblCurbRampPoint> TblCurbRampPoints {
            get {
                return this.GetTable<TblCurbRampPoint>();
            }
        }

        public global::System.Data.Linq.Table<TblGuardrailSetting> TblGuardrailSettings {
            get {
                return this.GetTable<TblGuardrailSetting>();
            }
        }

        public global::System.Data.Linq.Table<TblIsometricLine> TblIsometricLines {
            get {
                return this.GetTable<TblIsometricLine>();
            }
        }

        public global::System.Data.Linq.Table<TblIsometricShapePoint> TblIsometricShapePoints {
            get {
                return this.GetTable<TblIsometricShapePoint>();
            }
        }

        public global::System.Data.Linq.Table<TblIsometricShape> TblIsometricShapes {
            get {
                return this.GetTable<TblIsometricShape>();
            }
        }

        public global::System.Data.Linq.Table<TblFileManagement> TblFileManagements {
            get {
                return this.GetTable<TblFileManagement>();
            }
        }

        public global::System.Data.Linq.Table<TblCurbRampTemplate> TblCurbRampTemplates {
            get {
                return this.GetTable<TblCurbRampTemplate>();
            }
        }

        public global::System.Data.Linq.Table<TblIsometricLineInTemplate> TblIsometricLineInTemplates {
            get {
                return this.GetTable<TblIsometricLineInTemplate>();
            }
        }

        public global::System.Data.Linq.Table<TblIsometricShapeInTemplate> TblIsometricShapeInTemplates {
            get {
                return this.GetTable<TblIsometricShapeInTemplate>();
            }
        }

        public global::System.Data.Linq.Table<TblIsometricShapePointInTemplate> TblIsometricShapePointInTemplates {
            get {
                return this.GetTable<TblIsometricShapePointInTemplate>();
            }
        }

        public global::System.Data.Linq.Table<TblIsometricShapeType> TblIsometricShapeTypes {
            get {
                return this.GetTable<TblIsometricShapeType>();
            }
        }

        public global::System.Data.Linq.Table<TblAlignmentInProject> TblAlignmentInProjects {
            get {
                return this.GetTable<TblAlignmentInProject>();
            }
        }

        public global::System.Data.Linq.Table<TblSuperelevationParameter> TblSuperelevationParameters {
            get {
                return this.GetTable<TblSuperelevationParameter>();
            }
        }

        public global::System.Data.Linq.Table<TblSuperelevationTableSetting> TblSuperelevationTableSettings {
            get {
                return this.GetTable<TblSuperelevationTableSetting>();
            }
        }

        public global::System.Data.Linq.Table<TblTypicalSection> TblTypicalSections {
            get {
                return this.GetTable<TblTypicalSection>();
            }
        }

        public global::System.Data.Linq.Table<TblTypicalSectionInProject> TblTypicalSectionInProjects {
            get {
                return this.GetTable<TblTypicalSectionInProject>();
            }
        }

        public global::System.Data.Linq.Table<TblTemplateforTypicalSection> TblTemplateforTypicalSections {
            get {
                return this.GetTable<TblTemplateforTypicalSection>();
            }
        }

        public global::System.Data.Linq.Table<TblCurbRampSetting> TblCurbRampSettings {
            get {
                return this.GetTable<TblCurbRampSetting>();
            }
        }

        public global::System.Data.Linq.Table<TblEndAnchorage> TblEndAnchorages {
            get {
                return this.GetTable<TblEndAnchorage>();
            }
        }

        public global::System.Data.Linq.Table<TblDrainageLabelItem> TblDrainageLabelItems {
            get {
                return this.GetTable<TblDrainageLabelItem>();
            }
        }

        /// <summary>
        /// The property name is the entity type name with an `s` appended, as in the other
        /// accessors.
        /// </summary>
        public global::System.Data.Linq.Table<TblStationRangeT> TblStationRangeTs {
            get {
                return this.GetTable<TblStationRangeT>();
            }
        }

        public global::System.Data.Linq.Table<TblTypicalSectionSetting> TblTypicalSectionSettings {
            get {
                return this.GetTable<TblTypicalSectionSetting>();
            }
        }

        public global::System.Data.Linq.Table<TblTemplateComponent> TblTemplateComponents {
            get {
                return this.GetTable<TblTemplateComponent>();
            }
        }

        public global::System.Data.Linq.Table<TblParameterInCriteria> TblParameterInCriterias {
            get {
                return this.GetTable<TblParameterInCriteria>();
            }
        }

        public global::System.Data.Linq.Table<TblCriteria> TblCriterias {
            get {
                return this.GetTable<TblCriteria>();
            }
        }

        public global::System.Data.Linq.Table<TblParameter> TblParameters {
            get {
                return this.GetTable<TblParameter>();
            }
        }

        public global::System.Data.Linq.Table<TblParameterItem> TblParameterItems {
            get {
                return this.GetTable<TblParameterItem>();
            }
        }

        public global::System.Data.Linq.Table<TblCriteriaValue> TblCriteriaValues {
            get {
                return this.GetTable<TblCriteriaValue>();
            }
        }

        public global::System.Data.Linq.Table<TblCheckList> TblCheckLists {
            get {
                return this.GetTable<TblCheckList>();
            }
        }

        public global::System.Data.Linq.Table<TblCriteriaInCheckList> TblCriteriaInCheckLists {
            get {
                return this.GetTable<TblCriteriaInCheckList>();
            }
        }

        public global::System.Data.Linq.Table<TblReferenceInCriteria> TblReferenceInCriterias {
            get {
                return this.GetTable<TblReferenceInCriteria>();
            }
        }

        public global::System.Data.Linq.Table<TblProfileInAlignment> TblProfileInAlignments {
            get {
                return this.GetTable<TblProfileInAlignment>();
            }
        }

        public global::System.Data.Linq.Table<TblRecordInProfile> TblRecordInProfiles {
            get {
                return this.GetTable<TblRecordInProfile>();
            }
        }

        public global::System.Data.Linq.Table<TblCriticalPoint> TblCriticalPoints {
            get {
                return this.GetTable<TblCriticalPoint>();
            }
        }

        public global::System.Data.Linq.Table<TblInterchange> TblInterchanges {
            get {
                return this.GetTable<TblInterchange>();
            }
        }

        public global::System.Data.Linq.Table<TblSuperelevationRecord> TblSuperelevationRecords {
            get {
                return this.GetTable<TblSuperelevationRecord>();
            }
        }

        public global::System.Data.Linq.Table<TblCompanyofUser> TblCompanyofUsers {
            get {
                return this.GetTable<TblCompanyofUser>();
            }
        }

        public global::System.Data.Linq.Table<TblRamp> TblRamps {
            get {
                return this.GetTable<TblRamp>();
            }
        }

        public global::System.Data.Linq.Table<TblRecordInAlignment> TblRecordInAlignments {
            get {
                return this.GetTable<TblRecordInAlignment>();
            }
        }

        /// <summary>
        /// Names stand as declared. The property name is the entity type plus a plural suffix.
        /// </summary>
        public global::System.Data.Linq.Table<TblDSandEofAlignment> TblDSandEofAlignments {
            get {
                return this.GetTable<TblDSandEofAlignment>();
            }
        }

        public global::System.Data.Linq.Table<TblHSSD> TblHSSDs {
            get {
                return this.GetTable<TblHSSD>();
            }
        }

        public global::System.Data.Linq.Table<TblTieIn> TblTieIns {
            get {
                return this.GetTable<TblTieIn>();
            }
        }

        public global::System.Data.Linq.Table<TblISD> TblISDs {
            get {
                return this.GetTable<TblISD>();
            }
        }

        public global::System.Data.Linq.Table<TblGuardrail> TblGuardrails {
            get {
                return this.GetTable<TblGuardrail>();
            }
        }

        public global::System.Data.Linq.Table<TblRampPoint> TblRampPoints {
            get {
                return this.GetTable<TblRampPoint>();
            }
        }

        public global::System.Data.Linq.Table<TblSSDCrossing> TblSSDCrossings {
            get {
                return this.GetTable<TblSSDCrossing>();
            }
        }

        public global::System.Data.Linq.Table<TblBackupPath> TblBackupPaths {
            get {
                return this.GetTable<TblBackupPath>();
            }
        }

        public global::System.Data.Linq.Table<TblCriteriaInRoadway> TblCriteriaInRoadways {
            get {
                return this.GetTable<TblCriteriaInRoadway>();
            }
        }

        /// <summary>
        /// This is the last table accessor. Adding a new entity to the context means adding another
        /// property of this shape.
        /// </summary>
        public global::System.Data.Linq.Table<TblRoadwayInProject> TblRoadwayInProjects {
            get {
                return this.GetTable<TblRoadwayInProject>();
            }
        }
    }

    /// <summary>
    /// Maps this class to `dbo.TblKeyinofPoint`. Only properties carrying a `ColumnAttribute` are
    /// read from or written to that table.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TblKeyinofPoint")]
    public class TblKeyinofPoint : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// `PropertyChanging` carries no property name, because the change tracker only needs to
        /// know that the object is about to change so it can snapshot its original values. One
        /// static instance serves every setter and avoids an allocation per write.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// The backing fields are named in each column's `Storage` setting. LINQ to SQL fills them
        /// directly when materializing rows, so loading a row raises no change events.
        /// </summary>
        private int _Id;
        
        private int _PointId;
        
        private string _KeyinCommand;
        
        private string _Description;
        
        public TblKeyinofPoint() {
        }
        
        #pragma warning disable 67
        /// <summary>
        /// The `DataContext` subscribes to this event when it starts tracking an entity. With no
        /// subscriber, `SendPropertyChanging` does nothing and edits are not noticed until the
        /// object is attached.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        #pragma warning restore 67
        
        #pragma warning disable 67
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67
        
        /// <summary>
        /// An identity primary key generated by the database. `AutoSync.OnInsert` makes LINQ to SQL
        /// read the new value back into `_Id` after an insert, so before submission `Id` stays 0 on
        /// a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id {
            get {
                return this._Id;
            }
            set {
                // The equality check means that assigning the current value raises no events and
                // marks nothing as changed. Changing is raised before the write so the tracker can
                // still see the old value.
                if ((this._Id != value)) {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// A plain `NOT NULL` integer. Unlike `CompanyId` below, it has no association reference
        /// here, so any value can be set at any time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointId", DbType="Int NOT NULL")]
        public int PointId {
            get {
                return this._PointId;
            }
            set {
                if ((this._PointId != value)) {
                    this.SendPropertyChanging();
                    this._PointId = value;
                    this.SendPropertyChanged("PointId");
                }
            }
        }
        
        /// <summary>
        /// `CanBeNull=false` and `NVarChar(100)` describe the column, but the setter checks neither
        /// null nor length. A null or overlong value is only reported by the database when the row
        /// is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyinCommand", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string KeyinCommand {
            get {
                return this._KeyinCommand;
            }
            set {
                // String `!=` compares text by value, so assigning an equal string held in a
                // different instance is treated as no change.
                if ((this._KeyinCommand != value)) {
                    this.SendPropertyChanging();
                    this._KeyinCommand = value;
                    this.SendPropertyChanged("KeyinCommand");
                }
            }
        }
        
        /// <summary>
        /// No `CanBeNull` setting and no `NOT NULL`, so null is accepted here and stored as SQL
        /// `NULL`.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(300)")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                if ((this._Description != value)) {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Virtual so a derived entity can alter or extend notification. Every mapped setter in
        /// this class calls it before changing its field.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates fresh event arguments carrying the property name, unlike the shared empty
        /// arguments used for `PropertyChanging`.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps this class to `dbo.TblLicenseManagement`. Besides scalar columns it carries a
    /// foreign-key association to `TblCompanyofUser` through `CompanyId`.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TblLicenseManagement")]
    public class TblLicenseManagement : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private int _Id;

        /// <summary>
        /// This field is written by the `CompanyId` setter and also directly by the
        /// `TblCompanyofUser` setter, which keeps it equal to the referenced company's `Id`.
        /// </summary>
        private int _CompanyId;

        private int _SoftwareId;

        private int _LicenseType;

        private int _TotalLicense;

        /// <summary>
        /// Nullable because the `SmallDateTime` column allows `NULL`. `SmallDateTime` holds dates
        /// from 1900-01-01 to 2079-06-06 at minute precision, so the database rejects other dates
        /// on submit and rounds seconds.
        /// </summary>
        private global::System.Nullable<System.DateTime> _PurchaseDate;

        private global::System.Nullable<System.DateTime> _Firstdatetouse;

        private global::System.Nullable<System.DateTime> _Enddatetouse;

        private string _ActiveCode;

        private int _Status;

        private global::System.Nullable<System.DateTime> _LastUpdate;

        /// <summary>
        /// Holds the related company. For a loaded row it stays unloaded until first read, if the
        /// context allows deferred loading. Its `HasLoadedOrAssignedValue` flag controls whether
        /// `CompanyId` may still be set directly.
        /// </summary>
        private global::System.Data.Linq.EntityRef<TblCompanyofUser> _TblCompanyofUser;

        public TblLicenseManagement()
        {
            // `EntityRef` is a struct, so this sets the same empty, unloaded state the field would
            // have by default.
            this._TblCompanyofUser = default(global::System.Data.Linq.EntityRef<TblCompanyofUser>);
        }

        #pragma warning disable 67

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        #pragma warning restore 67

        #pragma warning disable 67

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #pragma warning restore 67

        /// <summary>
        /// Same identity pattern as `TblKeyinofPoint.Id`: the database generates the value, and it
        /// is copied back after insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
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
                    // Once the company reference has been loaded or assigned, writing a different
                    // key would make `CompanyId` and `TblCompanyofUser` disagree, so the setter
                    // throws instead. For example, if a row with `CompanyId` 5 has had its company
                    // read, setting `CompanyId = 7` throws. Change the company through the
                    // `TblCompanyofUser` property instead.
                    if (this._TblCompanyofUser.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Reached only when the reference is untouched, so a brand-new or unreferenced
                    // entity can take its key directly.
                    this.SendPropertyChanging();
                    this._CompanyId = value;
                    this.SendPropertyChanged("CompanyId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoftwareId", DbType="Int NOT NULL")]
        public int SoftwareId
        {
            get
            {
                return this._SoftwareId;
            }
            set
            {
                if ((this._SoftwareId != value))
                {
                    this.SendPropertyChanging();
                    this._SoftwareId = value;
                    this.SendPropertyChanged("SoftwareId");
                }
            }
        }

        /// <summary>
        /// Stored as a plain integer. The setter imposes no range on it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicenseType", DbType="Int NOT NULL")]
        public int LicenseType
        {
            get
            {
                return this._LicenseType;
            }
            set
            {
                if ((this._LicenseType != value))
                {
                    this.SendPropertyChanging();
                    this._LicenseType = value;
                    this.SendPropertyChanged("LicenseType");
                }
            }
        }

        /// <summary>
        /// No lower bound is enforced here. Zero or negative values reach the database unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalLicense", DbType="Int NOT NULL")]
        public int TotalLicense
        {
            get
            {
                return this._TotalLicense;
            }
            set
            {
                if ((this._TotalLicense != value))
                {
                    this.SendPropertyChanging();
                    this._TotalLicense = value;
                    this.SendPropertyChanged("TotalLicense");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseDate", DbType="SmallDateTime")]
        public global::System.Nullable<System.DateTime> PurchaseDate
        {
            get
            {
                return this._PurchaseDate;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus any date as
                // different. So clearing an already-null date raises no events.
                if ((this._PurchaseDate != value))
                {
                    this.SendPropertyChanging();
                    this._PurchaseDate = value;
                    this.SendPropertyChanged("PurchaseDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firstdatetouse", DbType="SmallDateTime")]
        public global::System.Nullable<System.DateTime> Firstdatetouse
        {
            get
            {
                return this._Firstdatetouse;
            }
            set
            {
                if ((this._Firstdatetouse != value))
                {
                    this.SendPropertyChanging();
                    this._Firstdatetouse = value;
                    this.SendPropertyChanged("Firstdatetouse");
                }
            }
        }

        /// <summary>
        /// `Firstdatetouse` and `Enddatetouse` are set independently. Nothing here requires the end
        /// date to come after the first date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enddatetouse", DbType="SmallDateTime")]
        public global::System.Nullable<System.DateTime> Enddatetouse
        {
            get
            {
                return this._Enddatetouse;
            }
            set
            {
                if ((this._Enddatetouse != value))
                {
                    this.SendPropertyChanging();
                    this._Enddatetouse = value;
                    this.SendPropertyChanged("Enddatetouse");
                }
            }
        }

        /// <summary>
        /// `NVarChar(20)` with no `CanBeNull` setting, so null is allowed. Length is not checked
        /// until the database receives the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveCode", DbType="NVarChar(20)")]
        public string ActiveCode
        {
            get
            {
                return this._ActiveCode;
            }
            set
            {
                if ((this._ActiveCode != value))
                {
                    this.SendPropertyChanging();
                    this._ActiveCode = value;
                    this.SendPropertyChanged("ActiveCode");
                }
            }
        }

        /// <summary>
        /// A `NOT NULL` integer with no range check in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
        public int Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Set only by callers. Nothing in this class updates it automatically when other
        /// properties change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdate", DbType="SmallDateTime")]
        public global::System.Nullable<System.DateTime> LastUpdate
        {
            get
            {
                return this._LastUpdate;
            }
            set
            {
                if ((this._LastUpdate != value))
                {
                    this.SendPropertyChanging();
                    this._LastUpdate = value;
                    this.SendPropertyChanged("LastUpdate");
                }
            }
        }

        /// <summary>
        /// Links `CompanyId` on this row to `Id` on the company row. `IsForeignKey=true` marks this
        /// side as the one holding the key, which is why its setter rewrites `_CompanyId`.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblLicenseManagement", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
        public TblCompanyofUser TblCompanyofUser
        {
            get
            {
                // Reading `Entity` on an unloaded reference may query the company row, provided
                // the context allows deferred loading and the entity is attached. After that read,
                // `CompanyId` can no longer be set directly.
                return this._TblCompanyofUser.Entity;
            }
            set
            {
                TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
                // Proceeds when the company actually changes, or when the reference has never been
                // loaded or assigned. So assigning the same company to a fresh reference still
                // records the assignment and syncs the key.
                if (((previousValue != value) 
                            || (this._TblCompanyofUser.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this row from the old company's
                        // collection. Any re-entrant set triggered by that removal then finds the
                        // reference already null and assigned, and returns without doing anything.
                        this._TblCompanyofUser.Entity = null;
                        previousValue.TblLicenseManagements.Remove(this);
                    }
                    this._TblCompanyofUser.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new company's collection so both sides of the
                        // relation agree. Then it copies the key: for a company with `Id` 12,
                        // `_CompanyId` becomes 12. The field is written directly because the
                        // `CompanyId` setter would throw now that a reference is assigned.
                        value.TblLicenseManagements.Add(this);
                        this._CompanyId = value.Id;
                    }
                    else
                    {
                        // Setting the company to null resets `_CompanyId` to 0 and still counts as
                        // an assigned value. After that, `CompanyId` cannot be set directly until
                        // the context reloads the entity.
                        this._CompanyId = default(int);
                    }
                    // One `PropertyChanged` is raised for the reference, with no separate
                    // notification for the `CompanyId` field written above.
                    this.SendPropertyChanged("TblCompanyofUser");
                }
            }
        }

        /// <summary>
        /// Every mapped setter in this class calls this method, including the association setter,
        /// before any field is modified.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after each field write with the property name, which for the association is
        /// `TblCompanyofUser` rather than `CompanyId`.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
