/*
 * Maps one row of the dbo.TblSign table to a LINQ to SQL entity whose properties wrap private
 * fields and report every real change through the PropertyChanging and PropertyChanged events,
 * which is how a change tracker or bound UI learns of edits. Four foreign keys are each paired
 * with an EntityRef field. The association setters keep both sides in step: they unhook the sign
 * from the old parent's collection, add it to the new parent's collection, and copy the parent's
 * key into the scalar key field. Each scalar key setter refuses a new value once its EntityRef has
 * been loaded or assigned, so a key and its referenced entity cannot drift apart.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace GALBERIX
{
	/// <summary>
	/// The Table attribute binds the class to dbo.TblSign, and each Column attribute names the
	/// backing field through Storage. Because of that, the mapping layer can read and write the
	/// fields directly, while user code goes through the setters and their notifications.
	/// </summary>
	[Table(Name="dbo.TblSign")]
	public class TblSign : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This single instance, with an empty property name, is shared by every
		/// SendPropertyChanging call. A PropertyChanging listener therefore learns only that this
		/// entity is about to change, not which property, and no new argument object is allocated
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// Written both by the CompanyId setter and, bypassing that setter's guard, by the
		/// TblCompanyofUser association setter.
		/// </summary>
		private int _CompanyId;

		private string _Name;

		private string _SignType;

		private string _Designation;

		private string _Section;

		/// <summary>
		/// The width, height and area fields for each group are nullable doubles mapped to Float
		/// columns, so null stands for a NULL column. Each area is stored as its own value and is
		/// never computed from width and height in this class.
		/// </summary>
		private System.Nullable<double> _SingleLaneWidth;

		private System.Nullable<double> _SingleLaneHeight;

		private System.Nullable<double> _SingleLaneArea;

		private System.Nullable<double> _MultiLaneWidth;

		private System.Nullable<double> _MultiLaneHeight;

		private System.Nullable<double> _MultiLaneArea;

		private System.Nullable<double> _ExpressWayWidth;

		private System.Nullable<double> _ExpressWayHeight;

		private System.Nullable<double> _ExpressWayArea;

		private System.Nullable<double> _FreewayWidth;

		private System.Nullable<double> _FreewayHeight;

		private System.Nullable<double> _FreewayArea;

		private System.Nullable<double> _MinimumWidth;

		private System.Nullable<double> _MinimumHeight;

		private System.Nullable<double> _MinimumArea;

		private System.Nullable<double> _OversizeWidth;

		private System.Nullable<double> _OversizeHeight;

		private System.Nullable<double> _OversizeArea;

		private string _BackGroundColor;

		/// <summary>
		/// Holds the RBCID of the referenced TblReferenceBook. It is nullable, so a sign may have
		/// no reference book.
		/// </summary>
		private System.Nullable<int> _ReferencebookId;

		private string _Page;

		/// <summary>
		/// Non-nullable key of the sign's TblCellLibrary. Clearing that association resets it to 0
		/// rather than null.
		/// </summary>
		private int _SignCellLibraryId;

		private string _SignCellName;

		private string _SignCallout;

		/// <summary>
		/// No EntityRef or association is declared for this key, so it is a plain value with no
		/// consistency guard.
		/// </summary>
		private System.Nullable<int> _SignLeaderID;

		/// <summary>
		/// Nullable key matched to TblCellLibrary.Id through the second reference,
		/// _TblCellLibrary1.
		/// </summary>
		private System.Nullable<int> _SignStructureCellLibraryId;

		private string _SignStructureCellName;

		private string _SignStructureCallout;

		private string _Note;

		/// <summary>
		/// EntityRef structs hold the associated parent entities; two of them point at
		/// TblCellLibrary through different key columns.
		/// </summary>
		private EntityRef<TblCellLibrary> _TblCellLibrary;

		private EntityRef<TblCellLibrary> _TblCellLibrary1;

		private EntityRef<TblReferenceBook> _TblReferenceBook;

		private EntityRef<TblCompanyofUser> _TblCompanyofUser;
		
		/// <summary>
		/// Each EntityRef starts as default, with no entity loaded or assigned.
		/// HasLoadedOrAssignedValue is therefore false, so the scalar key setters may be used
		/// freely until an association is set.
		/// </summary>
		public TblSign()
		{
			this._TblCellLibrary = default(EntityRef<TblCellLibrary>);
			this._TblCellLibrary1 = default(EntityRef<TblCellLibrary>);
			this._TblReferenceBook = default(EntityRef<TblReferenceBook>);
			this._TblCompanyofUser = default(EntityRef<TblCompanyofUser>);
		}
		
		/// <summary>
		/// The primary key is generated by the database identity column. AutoSync.OnInsert reads
		/// the generated value back into _Id after an insert, while the public setter still raises
		/// both events if called.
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
				// Comparing first means that assigning the current value raises no events and
				// marks nothing as changed.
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
					// Once the company entity has been loaded or assigned, changing the raw key
					// throws ForeignKeyReferenceAlreadyHasValueException, and the relation must be
					// changed through TblCompanyofUser instead. Setting the same value does not
					// throw, because the equality check runs first.
					if (this._TblCompanyofUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL with a limit of 100 characters, but the setter checks neither
		/// null nor length.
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
				// String inequality compares contents, so assigning an equal but distinct string
				// instance raises no events.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignType", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string SignType
		{
			get
			{
				return this._SignType;
			}
			set
			{
				if ((this._SignType != value))
				{
					this.SendPropertyChanging();
					this._SignType = value;
					this.SendPropertyChanged("SignType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Designation", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Designation
		{
			get
			{
				return this._Designation;
			}
			set
			{
				if ((this._Designation != value))
				{
					this.SendPropertyChanging();
					this._Designation = value;
					this.SendPropertyChanged("Designation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				if ((this._Section != value))
				{
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
				}
			}
		}
		
		/// <summary>
		/// Nullable inequality is lifted: null versus null counts as equal, and null versus a
		/// number counts as unequal. For example, changing null to 0.0 raises both events, while
		/// null to null does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleLaneWidth", DbType="Float")]
		public System.Nullable<double> SingleLaneWidth
		{
			get
			{
				return this._SingleLaneWidth;
			}
			set
			{
				if ((this._SingleLaneWidth != value))
				{
					this.SendPropertyChanging();
					this._SingleLaneWidth = value;
					this.SendPropertyChanged("SingleLaneWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleLaneHeight", DbType="Float")]
		public System.Nullable<double> SingleLaneHeight
		{
			get
			{
				return this._SingleLaneHeight;
			}
			set
			{
				if ((this._SingleLaneHeight != value))
				{
					this.SendPropertyChanging();
					this._SingleLaneHeight = value;
					this.SendPropertyChanged("SingleLaneHeight");
				}
			}
		}
		
		/// <summary>
		/// Follows the same compare-notify-store-notify sequence as the width and height
		/// properties; changing width or height does not update this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleLaneArea", DbType="Float")]
		public System.Nullable<double> SingleLaneArea
		{
			get
			{
				return this._SingleLaneArea;
			}
			set
			{
				if ((this._SingleLaneArea != value))
				{
					this.SendPropertyChanging();
					this._SingleLaneArea = value;
					this.SendPropertyChanged("SingleLaneArea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiLaneWidth", DbType="Float")]
		public System.Nullable<double> MultiLaneWidth
		{
			get
			{
				return this._MultiLaneWidth;
			}
			set
			{
				if ((this._MultiLaneWidth != value))
				{
					this.SendPropertyChanging();
					this._MultiLaneWidth = value;
					this.SendPropertyChanged("MultiLaneWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiLaneHeight", DbType="Float")]
		public System.Nullable<double> MultiLaneHeight
		{
			get
			{
				return this._MultiLaneHeight;
			}
			set
			{
				if ((this._MultiLaneHeight != value))
				{
					this.SendPropertyChanging();
					this._MultiLaneHeight = value;
					this.SendPropertyChanged("MultiLaneHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiLaneArea", DbType="Float")]
		public System.Nullable<double> MultiLaneArea
		{
			get
			{
				return this._MultiLaneArea;
			}
			set
			{
				if ((this._MultiLaneArea != value))
				{
					this.SendPropertyChanging();
					this._MultiLaneArea = value;
					this.SendPropertyChanged("MultiLaneArea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpressWayWidth", DbType="Float")]
		public System.Nullable<double> ExpressWayWidth
		{
			get
			{
				return this._ExpressWayWidth;
			}
			set
			{
				if ((this._ExpressWayWidth != value))
				{
					this.SendPropertyChanging();
					this._ExpressWayWidth = value;
					this.SendPropertyChanged("ExpressWayWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpressWayHeight", DbType="Float")]
		public System.Nullable<double> ExpressWayHeight
		{
			get
			{
				return this._ExpressWayHeight;
			}
			set
			{
				if ((this._ExpressWayHeight != value))
				{
					this.SendPropertyChanging();
					this._ExpressWayHeight = value;
					this.SendPropertyChanged("ExpressWayHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpressWayArea", DbType="Float")]
		public System.Nullable<double> ExpressWayArea
		{
			get
			{
				return this._ExpressWayArea;
			}
			set
			{
				if ((this._ExpressWayArea != value))
				{
					this.SendPropertyChanging();
					this._ExpressWayArea = value;
					this.SendPropertyChanged("ExpressWayArea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreewayWidth", DbType="Float")]
		public System.Nullable<double> FreewayWidth
		{
			get
			{
				return this._FreewayWidth;
			}
			set
			{
				if ((this._FreewayWidth != value))
				{
					this.SendPropertyChanging();
					this._FreewayWidth = value;
					this.SendPropertyChanged("FreewayWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreewayHeight", DbType="Float")]
		public System.Nullable<double> FreewayHeight
		{
			get
			{
				return this._FreewayHeight;
			}
			set
			{
				if ((this._FreewayHeight != value))
				{
					this.SendPropertyChanging();
					this._FreewayHeight = value;
					this.SendPropertyChanged("FreewayHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreewayArea", DbType="Float")]
		public System.Nullable<double> FreewayArea
		{
			get
			{
				return this._FreewayArea;
			}
			set
			{
				if ((this._FreewayArea != value))
				{
					this.SendPropertyChanging();
					this._FreewayArea = value;
					this.SendPropertyChanged("FreewayArea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinimumWidth", DbType="Float")]
		public System.Nullable<double> MinimumWidth
		{
			get
			{
				return this._MinimumWidth;
			}
			set
			{
				if ((this._MinimumWidth != value))
				{
					this.SendPropertyChanging();
					this._MinimumWidth = value;
					this.SendPropertyChanged("MinimumWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinimumHeight", DbType="Float")]
		public System.Nullable<double> MinimumHeight
		{
			get
			{
				return this._MinimumHeight;
			}
			set
			{
				if ((this._MinimumHeight != value))
				{
					this.SendPropertyChanging();
					this._MinimumHeight = value;
					this.SendPropertyChanged("MinimumHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinimumArea", DbType="Float")]
		public System.Nullable<double> MinimumArea
		{
			get
			{
				return this._MinimumArea;
			}
			set
			{
				if ((this._MinimumArea != value))
				{
					this.SendPropertyChanging();
					this._MinimumArea = value;
					this.SendPropertyChanged("MinimumArea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OversizeWidth", DbType="Float")]
		public System.Nullable<double> OversizeWidth
		{
			get
			{
				return this._OversizeWidth;
			}
			set
			{
				if ((this._OversizeWidth != value))
				{
					this.SendPropertyChanging();
					this._OversizeWidth = value;
					this.SendPropertyChanged("OversizeWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OversizeHeight", DbType="Float")]
		public System.Nullable<double> OversizeHeight
		{
			get
			{
				return this._OversizeHeight;
			}
			set
			{
				if ((this._OversizeHeight != value))
				{
					this.SendPropertyChanging();
					this._OversizeHeight = value;
					this.SendPropertyChanged("OversizeHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OversizeArea", DbType="Float")]
		public System.Nullable<double> OversizeArea
		{
			get
			{
				return this._OversizeArea;
			}
			set
			{
				if ((this._OversizeArea != value))
				{
					this.SendPropertyChanging();
					this._OversizeArea = value;
					this.SendPropertyChanged("OversizeArea");
				}
			}
		}
		
		/// <summary>
		/// Optional text column of up to 30 characters. A null value stores NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackGroundColor", DbType="NVarChar(30)")]
		public string BackGroundColor
		{
			get
			{
				return this._BackGroundColor;
			}
			set
			{
				if ((this._BackGroundColor != value))
				{
					this.SendPropertyChanging();
					this._BackGroundColor = value;
					this.SendPropertyChanged("BackGroundColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferencebookId", DbType="Int")]
		public System.Nullable<int> ReferencebookId
		{
			get
			{
				return this._ReferencebookId;
			}
			set
			{
				if ((this._ReferencebookId != value))
				{
					// The same guard as CompanyId, here against _TblReferenceBook: after a
					// reference book is loaded or assigned, a different ReferencebookId throws,
					// and TblReferenceBook must be used to change it.
					if (this._TblReferenceBook.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReferencebookId = value;
					this.SendPropertyChanged("ReferencebookId");
				}
			}
		}
		
		/// <summary>
		/// Optional text column of up to 30 characters, set without validation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Page", DbType="NVarChar(30)")]
		public string Page
		{
			get
			{
				return this._Page;
			}
			set
			{
				if ((this._Page != value))
				{
					this.SendPropertyChanging();
					this._Page = value;
					this.SendPropertyChanged("Page");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignCellLibraryId", DbType="Int NOT NULL")]
		public int SignCellLibraryId
		{
			get
			{
				return this._SignCellLibraryId;
			}
			set
			{
				if ((this._SignCellLibraryId != value))
				{
					// Guarded by _TblCellLibrary, the EntityRef bound to this key. Changing the
					// key after that library is loaded or assigned throws.
					if (this._TblCellLibrary.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SignCellLibraryId = value;
					this.SendPropertyChanged("SignCellLibraryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignCellName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SignCellName
		{
			get
			{
				return this._SignCellName;
			}
			set
			{
				if ((this._SignCellName != value))
				{
					this.SendPropertyChanging();
					this._SignCellName = value;
					this.SendPropertyChanged("SignCellName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignCallout", DbType="NVarChar(200)")]
		public string SignCallout
		{
			get
			{
				return this._SignCallout;
			}
			set
			{
				if ((this._SignCallout != value))
				{
					this.SendPropertyChanging();
					this._SignCallout = value;
					this.SendPropertyChanged("SignCallout");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignLeaderID", DbType="Int")]
		public System.Nullable<int> SignLeaderID
		{
			get
			{
				return this._SignLeaderID;
			}
			set
			{
				// Has no EntityRef check, unlike the other key properties, because no association
				// in this class uses this column.
				if ((this._SignLeaderID != value))
				{
					this.SendPropertyChanging();
					this._SignLeaderID = value;
					this.SendPropertyChanged("SignLeaderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignStructureCellLibraryId", DbType="Int")]
		public System.Nullable<int> SignStructureCellLibraryId
		{
			get
			{
				return this._SignStructureCellLibraryId;
			}
			set
			{
				if ((this._SignStructureCellLibraryId != value))
				{
					// Guarded by _TblCellLibrary1, not _TblCellLibrary. Each of the two
					// cell-library keys is tied to its own reference.
					if (this._TblCellLibrary1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SignStructureCellLibraryId = value;
					this.SendPropertyChanged("SignStructureCellLibraryId");
				}
			}
		}
		
		/// <summary>
		/// Mapped as NOT NULL even though SignStructureCellLibraryId is nullable; the setter
		/// accepts any string, including null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignStructureCellName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SignStructureCellName
		{
			get
			{
				return this._SignStructureCellName;
			}
			set
			{
				if ((this._SignStructureCellName != value))
				{
					this.SendPropertyChanging();
					this._SignStructureCellName = value;
					this.SendPropertyChanged("SignStructureCellName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignStructureCallout", DbType="NVarChar(200)")]
		public string SignStructureCallout
		{
			get
			{
				return this._SignStructureCallout;
			}
			set
			{
				if ((this._SignStructureCallout != value))
				{
					this.SendPropertyChanging();
					this._SignStructureCallout = value;
					this.SendPropertyChanged("SignStructureCallout");
				}
			}
		}
		
		/// <summary>
		/// Optional text of up to 200 characters. Like the other string columns, it is stored as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(200)")]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		
		/// <summary>
		/// Association from SignCellLibraryId to TblCellLibrary.Id. IsForeignKey marks this side as
		/// the child holding the key, and the setter keeps the parent's TblSigns collection in
		/// step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCellLibrary_TblSign", Storage="_TblCellLibrary", ThisKey="SignCellLibraryId", OtherKey="Id", IsForeignKey=true)]
		public TblCellLibrary TblCellLibrary
		{
			get
			{
				return this._TblCellLibrary.Entity;
			}
			set
			{
				TblCellLibrary previousValue = this._TblCellLibrary.Entity;
				// The body runs when the target changes or when the reference has never been
				// loaded or assigned. In the second case, even assigning null to an untouched
				// reference records the assignment and resets the key.
				if (((previousValue != value) 
							|| (this._TblCellLibrary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this sign from the old parent's
						// collection. If that removal calls back into this setter, the callback
						// finds previousValue equal to the incoming null and does nothing, so the
						// update cannot loop.
						this._TblCellLibrary.Entity = null;
						previousValue.TblSigns.Remove(this);
					}
					this._TblCellLibrary.Entity = value;
					if ((value != null))
					{
						value.TblSigns.Add(this);
						// The key is written straight to the field because the guarded
						// SignCellLibraryId setter would now throw, since the reference was just
						// assigned. For example, a library whose Id is 7 makes _SignCellLibraryId
						// 7; the copy uses whatever Id the library holds at this moment.
						this._SignCellLibraryId = value.Id;
					}
					else
					{
						// The key is non-nullable, so removing the library leaves 0 in a NOT NULL
						// column rather than NULL.
						this._SignCellLibraryId = default(int);
					}
					this.SendPropertyChanged("TblCellLibrary");
				}
			}
		}
		
		/// <summary>
		/// Second association to TblCellLibrary, through SignStructureCellLibraryId. It uses the
		/// parent's separate TblSigns1 collection, so one library can appear on both sides for the
		/// same sign without the two lists mixing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCellLibrary_TblSign1", Storage="_TblCellLibrary1", ThisKey="SignStructureCellLibraryId", OtherKey="Id", IsForeignKey=true)]
		public TblCellLibrary TblCellLibrary1
		{
			get
			{
				return this._TblCellLibrary1.Entity;
			}
			set
			{
				TblCellLibrary previousValue = this._TblCellLibrary1.Entity;
				if (((previousValue != value) 
							|| (this._TblCellLibrary1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCellLibrary1.Entity = null;
						previousValue.TblSigns1.Remove(this);
					}
					this._TblCellLibrary1.Entity = value;
					if ((value != null))
					{
						value.TblSigns1.Add(this);
						// Int converts implicitly to Nullable<int>, so the library's Id becomes a
						// non-null key.
						this._SignStructureCellLibraryId = value.Id;
					}
					else
					{
						// Because this key is nullable, clearing the association stores null
						// instead of 0.
						this._SignStructureCellLibraryId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblCellLibrary1");
				}
			}
		}
		
		/// <summary>
		/// Links ReferencebookId to TblReferenceBook.RBCID rather than to an Id column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblReferenceBook_TblSign", Storage="_TblReferenceBook", ThisKey="ReferencebookId", OtherKey="RBCID", IsForeignKey=true)]
		public TblReferenceBook TblReferenceBook
		{
			get
			{
				return this._TblReferenceBook.Entity;
			}
			set
			{
				TblReferenceBook previousValue = this._TblReferenceBook.Entity;
				if (((previousValue != value) 
							|| (this._TblReferenceBook.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblReferenceBook.Entity = null;
						previousValue.TblSigns.Remove(this);
					}
					this._TblReferenceBook.Entity = value;
					if ((value != null))
					{
						value.TblSigns.Add(this);
						// The key comes from RBCID, matching the OtherKey named in the association
						// attribute.
						this._ReferencebookId = value.RBCID;
					}
					else
					{
						// Removing the reference book leaves the nullable key as null.
						this._ReferencebookId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblReferenceBook");
				}
			}
		}
		
		/// <summary>
		/// Links CompanyId to TblCompanyofUser.Id. Setting this property is the only way shown to
		/// change the company once the reference is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblSign", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblSigns.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblSigns.Add(this);
						// Bypasses the guarded CompanyId setter for the same reason as the other
						// associations. No CompanyId change event is raised here, only
						// TblCompanyofUser.
						this._CompanyId = value.Id;
					}
					else
					{
						// The non-nullable company key falls back to 0 when the company is
						// cleared.
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("TblCompanyofUser");
				}
			}
		}
		
		/// <summary>
		/// Raised before a field is overwritten, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field holds its new value, carrying the property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each setter calls this before writing its field, so a listener can still read the old
		/// value. Derived classes may override it, since it is virtual.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built per call with the given name. The association setters
		/// pass the association's name, so listeners watching a key name such as CompanyId are not
		/// told when the key changes through the association.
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
#pragma warning restore 1591
