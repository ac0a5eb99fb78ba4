/*
 * Maps one row of dbo.TblReferenceBook to a LINQ to SQL entity whose edits a DataContext can
 * track, with the missing-XML-comment warning switched off for its public members until the
 * closing restore. Each column setter stores a value only when it differs from the current one,
 * raising PropertyChanging before the store and PropertyChanged after. The two child EntitySets
 * and the company EntityRef are kept consistent in both directions: attach and detach callbacks
 * point children at this book, and assigning the company moves the book between companies'
 * TblReferenceBooks sets and copies the company Id into CompanyId.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblReferenceBook")]
	public class TblReferenceBook : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every SendPropertyChanging call,
		/// so PropertyChanging handlers learn only that this object is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RBCID;
		
		private int _CompanyId;
		
		private string _ReferenceBook;
		
		private string _Edition;
		
		private string _Author;
		
		private System.Nullable<System.DateTime> _ReviseDate;
		
		private string _Category;
		
		private string _Publisher;
		
		private string _State;
		
		private string _WebLocation;
		
		private string _WebFileType;
		
		private string _LocalPath;
		
		private string _LocalFileType;
		
		private string _HardCopyPlace;
		
		private string _Keyword;
		
		private System.Nullable<int> _TotalPages;
		
		private string _Note;
		
		private string _Description;

		/// <summary>
		/// Rows of TblSign whose ReferencebookId matches this book's RBCID, per the association on
		/// TblSigns.
		/// </summary>
		private EntitySet<TblSign> _TblSigns;
		
		private EntitySet<TblReferenceInCriteria> _TblReferenceInCriterias;
		
		/// <summary>
		/// Holds the owning company; CompanyId is the foreign key column behind it.
		/// </summary>
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		public TblReferenceBook()
		{
			// The attach and detach delegates run when a child is added to or removed from a set,
			// so the child's TblReferenceBook back-reference follows the collection without
			// callers setting it.
			this._TblSigns = new EntitySet<TblSign>(new Action<TblSign>(this.attach_TblSigns), new Action<TblSign>(this.detach_TblSigns));
			this._TblReferenceInCriterias = new EntitySet<TblReferenceInCriteria>(new Action<TblReferenceInCriteria>(this.attach_TblReferenceInCriterias), new Action<TblReferenceInCriteria>(this.detach_TblReferenceInCriterias));
			// A default EntityRef has no loaded or assigned value, which is what lets CompanyId be
			// set freely until the company is loaded or assigned.
			this._TblCompanyofUser = default(EntityRef<TblCompanyofUser>);
		}
		
		/// <summary>
		/// Identity column filled by the database; AutoSync.OnInsert reads the generated value back
		/// after insert, so a new unsaved book holds 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBCID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RBCID
		{
			get
			{
				return this._RBCID;
			}
			set
			{
				if ((this._RBCID != value))
				{
					this.SendPropertyChanging();
					this._RBCID = value;
					this.SendPropertyChanged("RBCID");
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
					// Once the company reference is loaded or assigned, the key can only change
					// through TblCompanyofUser. Example: with a company of Id 5 assigned, setting
					// CompanyId to 7 throws, while setting it to 5 does nothing because the
					// equality test above fails first.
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
		/// NOT NULL and CanBeNull=false live only in the mapping; the setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceBook", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string ReferenceBook
		{
			get
			{
				return this._ReferenceBook;
			}
			set
			{
				if ((this._ReferenceBook != value))
				{
					this.SendPropertyChanging();
					this._ReferenceBook = value;
					this.SendPropertyChanged("ReferenceBook");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edition", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Edition
		{
			get
			{
				return this._Edition;
			}
			set
			{
				if ((this._Edition != value))
				{
					this.SendPropertyChanging();
					this._Edition = value;
					this.SendPropertyChanged("Edition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Author", DbType="NVarChar(100)")]
		public string Author
		{
			get
			{
				return this._Author;
			}
			set
			{
				if ((this._Author != value))
				{
					this.SendPropertyChanging();
					this._Author = value;
					this.SendPropertyChanged("Author");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviseDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> ReviseDate
		{
			get
			{
				return this._ReviseDate;
			}
			set
			{
				// Nullable comparison: null against a date counts as a change, two nulls do not,
				// so clearing an already empty date raises no events.
				if ((this._ReviseDate != value))
				{
					this.SendPropertyChanging();
					this._ReviseDate = value;
					this.SendPropertyChanged("ReviseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="NVarChar(100)")]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Publisher", DbType="NVarChar(100)")]
		public string Publisher
		{
			get
			{
				return this._Publisher;
			}
			set
			{
				if ((this._Publisher != value))
				{
					this.SendPropertyChanging();
					this._Publisher = value;
					this.SendPropertyChanged("Publisher");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="NVarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebLocation", DbType="NVarChar(300)")]
		public string WebLocation
		{
			get
			{
				return this._WebLocation;
			}
			set
			{
				if ((this._WebLocation != value))
				{
					this.SendPropertyChanging();
					this._WebLocation = value;
					this.SendPropertyChanged("WebLocation");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the four-character length in the mapping; longer strings are
		/// stored and passed on unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebFileType", DbType="NVarChar(4)")]
		public string WebFileType
		{
			get
			{
				return this._WebFileType;
			}
			set
			{
				if ((this._WebFileType != value))
				{
					this.SendPropertyChanging();
					this._WebFileType = value;
					this.SendPropertyChanged("WebFileType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalPath", DbType="NVarChar(300)")]
		public string LocalPath
		{
			get
			{
				return this._LocalPath;
			}
			set
			{
				if ((this._LocalPath != value))
				{
					this.SendPropertyChanging();
					this._LocalPath = value;
					this.SendPropertyChanged("LocalPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalFileType", DbType="NVarChar(4)")]
		public string LocalFileType
		{
			get
			{
				return this._LocalFileType;
			}
			set
			{
				if ((this._LocalFileType != value))
				{
					this.SendPropertyChanging();
					this._LocalFileType = value;
					this.SendPropertyChanged("LocalFileType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HardCopyPlace", DbType="NVarChar(200)")]
		public string HardCopyPlace
		{
			get
			{
				return this._HardCopyPlace;
			}
			set
			{
				if ((this._HardCopyPlace != value))
				{
					this.SendPropertyChanging();
					this._HardCopyPlace = value;
					this.SendPropertyChanged("HardCopyPlace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Keyword", DbType="NVarChar(300)")]
		public string Keyword
		{
			get
			{
				return this._Keyword;
			}
			set
			{
				if ((this._Keyword != value))
				{
					this.SendPropertyChanging();
					this._Keyword = value;
					this.SendPropertyChanged("Keyword");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPages", DbType="Int")]
		public System.Nullable<int> TotalPages
		{
			get
			{
				return this._TotalPages;
			}
			set
			{
				if ((this._TotalPages != value))
				{
					this.SendPropertyChanging();
					this._TotalPages = value;
					this.SendPropertyChanged("TotalPages");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblReferenceBook_TblSign", Storage="_TblSigns", ThisKey="RBCID", OtherKey="ReferencebookId")]
		public EntitySet<TblSign> TblSigns
		{
			get
			{
				return this._TblSigns;
			}
			set
			{
				// Assign refills the existing EntitySet instead of replacing the field, so the
				// attach and detach callbacks wired in the constructor stay in place.
				this._TblSigns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblReferenceBook_TblReferenceInCriteria", Storage="_TblReferenceInCriterias", ThisKey="RBCID", OtherKey="ReferenceId")]
		public EntitySet<TblReferenceInCriteria> TblReferenceInCriterias
		{
			get
			{
				return this._TblReferenceInCriterias;
			}
			set
			{
				this._TblReferenceInCriterias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblReferenceBook", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get
			{
				return this._TblCompanyofUser.Entity;
			}
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// The second test lets an assignment through even when it equals the current value
				// if the reference was never loaded or assigned, so assigning null to a fresh book
				// still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._TblCompanyofUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so any re-entrant set of this property
						// to null during that removal finds nothing left to change.
						this._TblCompanyofUser.Entity = null;
						previousValue.TblReferenceBooks.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblReferenceBooks.Add(this);
						// The field is written directly because the CompanyId setter would throw
						// now that the reference holds a value; no CompanyId change event is
						// raised. Example: moving a book from company Id 3 to Id 8 removes it from
						// 3's set, adds it to 8's set and leaves CompanyId at 8.
						this._CompanyId = value.Id;
					}
					else
					{
						// Clearing the company resets the key to 0 rather than keeping the old
						// company's Id.
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("TblCompanyofUser");
				}
			}
		}
		
		/// <summary>
		/// Raised through SendPropertyChanging before any mapped value or association changes,
		/// including when children are attached or detached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notice is raised; with no subscribers nothing
		/// happens.
		/// </summary>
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
				// Unlike the changing notice, each changed notice gets new arguments carrying the
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the TblSigns set on add; raising PropertyChanging on the book first records
		/// that this object is changing before the child is pointed at it.
		/// </summary>
		private void attach_TblSigns(TblSign entity)
		{
			this.SendPropertyChanging();
			entity.TblReferenceBook = this;
		}
		
		/// <summary>
		/// Called on removal from TblSigns; it clears the child's reference to this book rather
		/// than deleting the child.
		/// </summary>
		private void detach_TblSigns(TblSign entity)
		{
			this.SendPropertyChanging();
			entity.TblReferenceBook = null;
		}
		
		/// <summary>
		/// Same pattern as attach_TblSigns, for rows of TblReferenceInCriteria linked through
		/// ReferenceId.
		/// </summary>
		private void attach_TblReferenceInCriterias(TblReferenceInCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblReferenceBook = this;
		}
		
		/// <summary>
		/// Clears the criteria row's back-reference when it leaves TblReferenceInCriterias.
		/// </summary>
		private void detach_TblReferenceInCriterias(TblReferenceInCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblReferenceBook = null;
		}
	}
}
#pragma warning restore 1591
