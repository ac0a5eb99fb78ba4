/*
 * Maps rows of dbo.TblIsometricShapeInTemplate for LINQ to SQL and links each row to one
 * TblCurbRampTemplate through TemplateId and to one TblIsometricShapeType through TypeId. Only the
 * template link has a setter, and that setter keeps TemplateId and the template's
 * TblIsometricShapeInTemplates collection in step with the stored reference.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblIsometricShapeInTemplate")]
	public class TblIsometricShapeInTemplate
	{
		private EntityRef<TblCurbRampTemplate> _TblCurbRampTemplate;
		private EntityRef<TblIsometricShapeType> _TblIsometricShapeType;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TemplateId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TypeId { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Description { get; set; }

		[Association(Name="TblCurbRampTemplate_TblIsometricShapeInTemplate", Storage="_TblCurbRampTemplate", ThisKey="TemplateId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRampTemplate TblCurbRampTemplate
		{
			get { return this._TblCurbRampTemplate.Entity; }
			set
			{
				TblCurbRampTemplate previousValue = this._TblCurbRampTemplate.Entity;
				if (previousValue != value || !this._TblCurbRampTemplate.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						// The reference is cleared before the row is removed from the old
						// template's collection. If that removal calls back into this setter with
						// null, the nested call finds nothing to change.
						this._TblCurbRampTemplate.Entity = null;
						previousValue.TblIsometricShapeInTemplates.Remove(this);
					}
					this._TblCurbRampTemplate.Entity = value;
					if (value != null)
					{
						value.TblIsometricShapeInTemplates.Add(this);
						this.TemplateId = value.Id;
					}
					else
					{
						this.TemplateId = default(int);
					}
				}
			}
		}

		[Association(Name="TblIsometricShapeType_TblIsometricShapeInTemplate", Storage="_TblIsometricShapeType", ThisKey="TypeId", OtherKey="Id", IsForeignKey=true)]
		public TblIsometricShapeType TblIsometricShapeType
		{
			get { return this._TblIsometricShapeType.Entity; }
		}
	}
}
