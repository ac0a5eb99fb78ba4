/*
 * Maps dbo.TblGuardrail rows, each tied to one TblProject and to two TblAlignmentInProject rows
 * through EdgeOfTravelWayId and MainAlignmentId. The two alignment links use separate storage
 * fields and separate collections on the alignment, TblGuardrails and TblGuardrails1. One
 * alignment can therefore be the edge for some guardrails and the main alignment for others
 * without the two lists mixing.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblGuardrail")]
	public class TblGuardrail
	{
		private EntityRef<TblProject> _TblProject;
		/// <summary>
		/// Both alignment references point at the same table; the 1 suffix keeps the main-alignment
		/// link apart from the edge link.
		/// </summary>
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject1;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int EdgeOfTravelWayId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int MainAlignmentId { get; set; }

		[Association(Name="TblProject_TblGuardrail", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProject.Entity = null;
						previousValue.TblGuardrails.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblGuardrails.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						this.ProjectId = default(int);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblGuardrail", Storage="_TblAlignmentInProject", ThisKey="EdgeOfTravelWayId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject
		{
			get { return this._TblAlignmentInProject.Entity; }
			set
			{
				TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
				// Assigning an alignment here updates only EdgeOfTravelWayId and the alignment's
				// TblGuardrails list. MainAlignmentId is untouched even when both links name the
				// same alignment.
				if (previousValue != value || !this._TblAlignmentInProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblAlignmentInProject.Entity = null;
						previousValue.TblGuardrails.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if (value != null)
					{
						value.TblGuardrails.Add(this);
						this.EdgeOfTravelWayId = value.Id;
					}
					else
					{
						this.EdgeOfTravelWayId = default(int);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblGuardrail1", Storage="_TblAlignmentInProject1", ThisKey="MainAlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject1
		{
			get { return this._TblAlignmentInProject1.Entity; }
			set
			{
				TblAlignmentInProject previousValue = this._TblAlignmentInProject1.Entity;
				// If the same alignment is both edge and main, this guardrail appears once in each
				// of its two collections.
				if (previousValue != value || !this._TblAlignmentInProject1.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblAlignmentInProject1.Entity = null;
						previousValue.TblGuardrails1.Remove(this);
					}
					this._TblAlignmentInProject1.Entity = value;
					if (value != null)
					{
						value.TblGuardrails1.Add(this);
						this.MainAlignmentId = value.Id;
					}
					else
					{
						// Both alignment keys are NOT NULL ints, so clearing either link writes 0,
						// not null, into the key.
						this.MainAlignmentId = default(int);
					}
				}
			}
		}
	}
}
