/*
 * Maps a row of dbo.TblSignAgency for LINQ to SQL. Each row holds an agency name and notes,
 * belongs to one company, and has TblCriteriaValue rows that point back to it through AgencyID.
 * The association properties keep object links and the CompanyId key column in step.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblSignAgency")]
	public class TblSignAgency
	{
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;
		private EntitySet<TblCriteriaValue> _TblCriteriaValues;

		public TblSignAgency()
		{
			// Adding a TblCriteriaValue to this set points its TblSignAgency at this row; removing
			// it clears that link, so both sides of the relation agree.
			this._TblCriteriaValues = new EntitySet<TblCriteriaValue>(e => e.TblSignAgency = this, e => e.TblSignAgency = null);
		}

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CompanyId { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string AgencyName { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Notes { get; set; }

		[Association(Name="TblCompanyofUser_TblSignAgency", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get { return this._TblCompanyofUser.Entity; }
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// HasLoadedOrAssignedValue lets the first assignment through even when it equals
				// the current null. The old company loses this row before the new one gains it,
				// and assigning null stores CompanyId 0.
				if (previousValue != value || !this._TblCompanyofUser.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblSignAgencies.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if (value != null)
					{
						value.TblSignAgencies.Add(this);
						this.CompanyId = value.Id;
					}
					else
					{
						this.CompanyId = default(int);
					}
				}
			}
		}

		[Association(Name="TblSignAgency_TblCriteriaValue", Storage="_TblCriteriaValues", ThisKey="Id", OtherKey="AgencyID")]
		public EntitySet<TblCriteriaValue> TblCriteriaValues
		{
			get { return this._TblCriteriaValues; }
			set { this._TblCriteriaValues.Assign(value); }
		}
	}
}
