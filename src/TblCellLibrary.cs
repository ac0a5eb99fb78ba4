/*
 * LINQ to SQL entity mapped to dbo.TblCellLibrary, with a database-generated Id and a required
 * CompanyId. It belongs to one TblCompanyofUser and has two separate TblSign sets. One set is
 * matched through SignCellLibraryId and the other through SignStructureCellLibraryId. Its setters
 * keep both ends of each link in step, so assigning the navigation properties also updates the
 * keys and the collections.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblCellLibrary")]
	public class TblCellLibrary
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;
		private EntitySet<TblSign> _TblSigns;
		private EntitySet<TblSign> _TblSigns1;

		public TblCellLibrary()
		{
			// The callbacks run as a sign is added to or removed from a set. They point the sign's
			// TblCellLibrary back to this library or clear it; the second set does the same
			// through TblCellLibrary1.
			this._TblSigns = new EntitySet<TblSign>(e => e.TblCellLibrary = this, e => e.TblCellLibrary = null);
			this._TblSigns1 = new EntitySet<TblSign>(e => e.TblCellLibrary1 = this, e => e.TblCellLibrary1 = null);
		}

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }

		[Association(Name="TblCompanyofUser_TblCellLibrary", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// Runs on a real change, or on the first assignment even of the same value,
				// because HasLoadedOrAssignedValue is still false then.
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						// Detaches first, then drops this library from the old company's
						// collection, so the old side no longer lists it.
						this._TblCompanyofUser.Entity = null;
						previousValue.TblCellLibraries.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblCellLibraries.Add(this);
						this.CompanyId = value.Id;
					}
					else
					{
						// Assigning null resets CompanyId to 0.
						this.CompanyId = default(int);
					}
				}
			}
		}

		[Association(Name="TblCellLibrary_TblSign", Storage="_TblSigns", ThisKey="Id", OtherKey="SignCellLibraryId")]
		public EntitySet<TblSign> TblSigns
		{
			get { return this._TblSigns; }
			// Assign replaces the set's contents rather than swapping the instance, so the
			// constructor's callbacks still fire for each item.
			set { this._TblSigns.Assign(value); }
		}

		[Association(Name="TblCellLibrary_TblSign1", Storage="_TblSigns1", ThisKey="Id", OtherKey="SignStructureCellLibraryId")]
		public EntitySet<TblSign> TblSigns1
		{
			get { return this._TblSigns1; }
			set { this._TblSigns1.Assign(value); }
		}
	}
}
